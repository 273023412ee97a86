// Stand-in for SharePoint Server, which can't run here: the context, site, web and users, held in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SharePoint.Administration;

namespace Microsoft.SharePoint
{
    public delegate void CodeToRunElevated();

    public static class SPSecurity
    {
        /// <summary>
        /// Runs the code at once as the current user; SharePoint runs it under the application
        /// pool's identity.
        /// </summary>
        public static void RunWithElevatedPrivileges(CodeToRunElevated code)
        {
            code();
        }
    }

    public class SPContext
    {
        public static SPContext Current { get; set; }
        public SPWeb Web { get; set; }
        public SPSite Site { get { return Web.Site; } }
    }

    public class SPSite : IDisposable
    {
        private static readonly List<SPSite> made = new List<SPSite>();

        public SPSite()
        {
            ID = Guid.NewGuid();
            made.Add(this);
        }

        // Opens the site made earlier with that ID, as SharePoint opens it from its content database.
        public SPSite(Guid id)
        {
            var site = made.Last(x => x.ID == id);
            ID = id;
            WebApplication = site.WebApplication;
            AllWebs = site.AllWebs;
        }

        public Guid ID { get; set; }
        public SPWebApplication WebApplication { get; set; }
        public List<SPWeb> AllWebs { get; private set; } = new List<SPWeb>();

        public SPWeb OpenWeb(Guid id)
        {
            return AllWebs.First(x => x.ID == id);
        }

        public void Dispose()
        {
        }
    }

    public class SPWeb : IDisposable
    {
        public SPWeb(SPSite site)
        {
            Site = site;
            site.AllWebs.Add(this);
        }

        public Guid ID { get; set; } = Guid.NewGuid();
        public SPSite Site { get; private set; }
        public SPListCollection Lists { get; } = new SPListCollection();
        public List<SPUser> SiteUsers { get; } = new List<SPUser>();
        public SPRegionalSettings RegionalSettings { get; set; } = new SPRegionalSettings();
        public bool RequestAccessEnabled { get; set; }
        public bool AllowUnsafeUpdates { get; set; }

        public SPFolder GetFolder(string url)
        {
            return new SPFolder { Url = url };
        }

        /// <summary>
        /// Any logon name becomes a new user here, with Name equal to it; SharePoint resolves the
        /// name through its authentication provider and throws when it can't.
        /// </summary>
        public SPUser EnsureUser(string logonName)
        {
            var user = SiteUsers.FirstOrDefault(x => string.Equals(x.LoginName, logonName, StringComparison.OrdinalIgnoreCase));
            if (user == null)
            {
                user = new SPUser { ID = SiteUsers.Select(x => x.ID).DefaultIfEmpty().Max() + 1, LoginName = logonName, Name = logonName };
                SiteUsers.Add(user);
            }
            return user;
        }

        public void Dispose()
        {
        }
    }

    public class SPUser
    {
        public int ID { get; set; }
        public string LoginName { get; set; }
        public string Name { get; set; }
    }

    public class SPRegionalSettings
    {
        public short CalendarType { get; set; } = 1;
        public uint LocaleId { get; set; } = 1033;
        public short AdjustHijriDays { get; set; }
    }

    public enum SPCalendarType
    {
        None = 0,
        Gregorian = 1
    }

    public class SPFolder
    {
        public string Url { get; set; }
    }
}
