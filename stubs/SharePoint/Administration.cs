// Stand-in for SharePoint Server, which can't run here: the farm and its web application, held in memory.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.SharePoint.Administration
{
    public class SPFarm
    {
        /// <summary>
        /// Settable and null until set in this stub; in SharePoint, Local is read-only and gives
        /// the farm the server is joined to.
        /// </summary>
        public static SPFarm Local { get; set; }
        public Guid Id { get; set; } = Guid.NewGuid();
        public Version BuildVersion { get; set; }
        public List<SPServer> Servers { get; } = new List<SPServer>();
        public SPServiceCollection Services { get; } = new SPServiceCollection();
    }

    public class SPServer
    {
        public string Address { get; set; }
    }

    public class SPService
    {
    }

    public class SPServiceCollection : List<SPService>
    {
        public T GetValue<T>() where T : SPService
        {
            return this.OfType<T>().FirstOrDefault();
        }
    }

    public class SPWebService : SPService
    {
        public bool CreateActiveDirectoryAccounts { get; set; }
    }

    public class SPOutboundMailServiceInstance
    {
        public SPServer Server { get; set; }
    }

    public class SPWebApplication
    {
        public SPFarm Farm { get; set; }
        public SPOutboundMailServiceInstance OutboundMailServiceInstance { get; set; }
    }
}
