/*
 * Captures a list's settings, its non-hidden fields and the view behind an XsltListViewWebPart,
 * and writes the editable settings back. GetSettings opens the site and web again under elevated
 * privileges and builds the snapshot from the list the web part shows. Apply opens them the same
 * way, finds the list by the stored ListId, copies the editable flags and calls Update.
 * RequestAccessLocked is worked out in the constructor and decides whether Apply may change
 * RequestAccessEnabled.
 */
using Microsoft.SharePoint;
using Microsoft.SharePoint.Administration;
using Microsoft.SharePoint.WebPartPages;
using System;
using System.Linq;
using System.Collections.Generic;

namespace VALTERO.Portal.ListFilter.Model
{
    public class ListSettings
    {
        public bool Hidden { get; set; }
        public bool ReadOnlyUI { get; set; }
        public bool HideUser { get; set; }
        public bool Throttling { get; set; }
        public bool RequestAccessEnabled { get; set; }
        public bool RequestAccessLocked { get; set; }
        public bool Followable { get; set; }
        public bool AllowDeletion { get; set; }
        public bool HasExternalDataSource { get; set; }
        public bool EmailServerAvailable { get; set; }
        public bool WebRequestAccessEnabled { get; set; }
        public bool HasUniqueRoleAssignments { get; set; }
        public Guid ListId { get; set; }
        public Guid ViewId { get; set; }
        public List<ListField> Fields { get; set; }

        private string[] IgnoreFields;

        public ListSettings(SPList list, XsltListViewWebPart listView)
        {
            // These internal names are excluded from Fields in addition to every hidden field.
            IgnoreFields = new string[] { "LinkFilename", "LinkFilenameNoMenu", "AppAuthor", "AppEditor",
                "Edit", "_CopySource", "DocIcon", "_UIVersionString", "FileSizeDisplay", "ParentLeafName",
                "ParentVersionString", "ComplianceAssetId", "_LikeCount", "_CommentCount", "FolderChildCount", "ItemChildCount" };
            // Calendar, locale and Hijri adjustment come from the parent web's regional settings;
            // CalendarType is cast to SPCalendarType and LocaleId is converted to int.
            var regionalSettings = list.ParentWeb.RegionalSettings;
            Calendar = (SPCalendarType)regionalSettings.CalendarType;
            LocaleId = Convert.ToInt32(regionalSettings.LocaleId);
            HijriAdjustment = regionalSettings.AdjustHijriDays;
            Hidden = list.Hidden;
            ReadOnlyUI = list.ReadOnlyUI;
            // Stored as the inverse of ShowUser; Apply inverts it back when writing.
            HideUser = !list.ShowUser;
            Throttling = list.EnableThrottling;
            RequestAccessEnabled = list.RequestAccessEnabled;            
            Followable = list.Followable;
            AllowDeletion = list.AllowDeletion;
            HasExternalDataSource = list.HasExternalDataSource;
            // Hidden fields and names in IgnoreFields are filtered out, and each remaining field
            // is wrapped in a ListField.
            Fields = list.Fields.Cast<SPField>().ToList()
                .Where(f => !f.Hidden)
                .Where(f => !IgnoreFields.Contains(f.InternalName)).Select(f => new ListField(f)).ToList();

            ListId = list.ID;
            var view = listView.View;
            ViewId = view.ID;
            // ViewQuery holds the CAML of the web part's view, and ConnectionFilters holds the web
            // part's connection filters.
            ViewQuery = view.Query;            
            ConnectionFilters = listView.ConnectionFilters;
            var parentWeb = list.ParentWeb;
            // True only when the outbound mail server address is non-empty and the farm's web
            // service has CreateActiveDirectoryAccounts set. A missing mail service instance
            // yields null through ?., which counts as empty.
            EmailServerAvailable = !string.IsNullOrEmpty(parentWeb.Site.WebApplication.OutboundMailServiceInstance?.Server.Address)
                && parentWeb.Site.WebApplication.Farm.Services.GetValue<SPWebService>().CreateActiveDirectoryAccounts;
            WebRequestAccessEnabled = parentWeb.RequestAccessEnabled;
            HasUniqueRoleAssignments = list.HasUniqueRoleAssignments;
            // Locked when email is unavailable, when access requests are off for the web, or when
            // the list has unique permissions. For example, unique permissions alone lock it.
            RequestAccessLocked = !EmailServerAvailable || !WebRequestAccessEnabled || HasUniqueRoleAssignments;
        }

        public Dictionary<string,string> ConnectionFilters
        {
            get;
            set;
        }

        public string ViewQuery
        {
            get;
            set;
        }        

        public short HijriAdjustment { get; set; }

        public int LocaleId { get; set; }
        public SPCalendarType Calendar { get; set; }

        /// <summary>
        /// A null context does nothing. Otherwise the write runs under RunWithElevatedPrivileges on
        /// newly opened SPSite and SPWeb objects, which are disposed afterwards.
        /// </summary>
        public void Apply(SPContext ctx)
        {
            if (ctx == null)
                return;
            SPSecurity.RunWithElevatedPrivileges(() =>
            {
                using (var site = new SPSite(ctx.Site.ID))
                {
                    using (var web = site.OpenWeb(ctx.Web.ID))
                    {
                        // AllowUnsafeUpdates lets list.Update run on this web object without a
                        // form digest check.
                        web.AllowUnsafeUpdates = true;
                        var list = web.Lists[ListId];
                        list.Hidden = Hidden;
                        list.ReadOnlyUI = ReadOnlyUI;                        
                        list.ShowUser = !HideUser;
                        list.EnableThrottling = Throttling;
                        list.Followable = Followable;                        
                        list.AllowDeletion = AllowDeletion;
                        // While RequestAccessLocked is true, the RequestAccessEnabled value held
                        // here is not written.
                        if (!RequestAccessLocked)
                        {
                            list.RequestAccessEnabled = RequestAccessEnabled;
                        }
                        // Update is the step that saves the changed list properties.
                        list.Update();
                    }
                }
            });
        }

        /// <summary>
        /// Returns null for a null context; otherwise it builds the snapshot under elevated
        /// privileges from the list with the web part's ListId.
        /// </summary>
        public static ListSettings GetSettings(SPContext ctx, XsltListViewWebPart listView)
        {
            ListSettings settings = null;
            if (ctx == null)
                return null;
            SPSecurity.RunWithElevatedPrivileges(() =>
            {
                using (var site = new SPSite(ctx.Site.ID))
                {
                    using (var web = site.OpenWeb(ctx.Web.ID))
                    {
                        var list = web.Lists[listView.ListId];
                        settings = new ListSettings(list,listView);
                    }
                }
            });
            return settings;
        }

        /// <summary>
        /// Applies the same IgnoreFields test that the constructor uses when it builds Fields.
        /// </summary>
        private bool FilterFields(SPField f)
        {
            return !IgnoreFields.Contains(f.InternalName);
        }
    }
}
