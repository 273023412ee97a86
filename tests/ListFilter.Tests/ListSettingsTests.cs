/*
 * Checks ListSettings, which reads a list's settings for the web part from SPContext and writes
 * them back with Apply. Request access is expected to be locked when the list has unique
 * permissions or the web application has no outbound mail server.
 */
using Microsoft.SharePoint;
using Microsoft.SharePoint.WebPartPages;
using System;
using System.Linq;
using VALTERO.Portal.ListFilter.Host;
using VALTERO.Portal.ListFilter.Model;
using Xunit;

namespace VALTERO.Portal.ListFilter.Tests
{
    public class ListSettingsTests
    {
        /// <summary>
        /// Field initializers run in textual order for each test instance, so the site is rebuilt
        /// before the next line looks the list up in it.
        /// </summary>
        private readonly XsltListViewWebPart webPart = Program.CreateSite();
        private readonly SPList list = SPContext.Current.Web.Lists[Program.ListId];

        [Fact]
        public void SettingsGiveTheListsVisibleFieldsAndRegionalSettings()
        {
            var settings = ListSettings.GetSettings(SPContext.Current, webPart);
            var department = settings.Fields.Single(x => x.InternalName == "Department");

            Assert.Equal(new[] { "Title", "Status", "DueDate", "Owner", "Approved", "Budget", "Department" }, settings.Fields.Select(x => x.InternalName));
            // The expected term set and store ids belong to the Department taxonomy field.
            Assert.Equal(new Guid("7d4e2a1b-6c3f-4e8d-b5a9-1f2e3d4c5b6a"), department.TermSetId);
            Assert.Equal(new Guid("0c7b3e5a-1d2f-4b6e-9a8c-3e5f7a9b1c2d"), department.SspId);
            Assert.False(department.AllowMultipleValues);
            Assert.Equal(1033, settings.LocaleId);
            Assert.Equal(Program.ViewId, settings.ViewId);
            Assert.False(settings.RequestAccessLocked);
        }

        [Fact]
        public void RequestAccessIsLockedWithoutMailServerOrWithUniquePermissions()
        {
            // Unique permissions alone lock request access.
            list.HasUniqueRoleAssignments = true;
            Assert.True(ListSettings.GetSettings(SPContext.Current, webPart).RequestAccessLocked);

            list.HasUniqueRoleAssignments = false;
            // With inherited permissions restored, removing the outbound mail server alone locks
            // it again.
            SPContext.Current.Site.WebApplication.OutboundMailServiceInstance = null;
            Assert.True(ListSettings.GetSettings(SPContext.Current, webPart).RequestAccessLocked);
        }

        [Fact]
        public void ApplyWritesSettingsBackAndRequestAccessOnlyWhileUnlocked()
        {
            var settings = ListSettings.GetSettings(SPContext.Current, webPart);
            settings.HideUser = true;
            settings.RequestAccessEnabled = true;
            settings.Apply(SPContext.Current);

            // HideUser is written back inverted, as ShowUser.
            Assert.False(list.ShowUser);
            Assert.True(list.RequestAccessEnabled);

            // While locked, Apply leaves RequestAccessEnabled as it was, so the false set here
            // does not reach the list.
            settings.RequestAccessLocked = true;
            settings.RequestAccessEnabled = false;
            settings.Apply(SPContext.Current);

            Assert.True(list.RequestAccessEnabled);
        }
    }
}
