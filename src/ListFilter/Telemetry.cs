/*
 * Runs a caller's telemetry action under elevated privileges with a fresh Application Insights
 * client. Each client is tagged with farm and product properties that go out with everything it
 * tracks, and its configuration is disposed once the action returns. Any exception, including one
 * thrown by the action, is swallowed, so callers never see telemetry failures.
 */
using Microsoft.ApplicationInsights;
using Microsoft.ApplicationInsights.Extensibility;
using Microsoft.SharePoint;
using Microsoft.SharePoint.Administration;
using System;
using VALTERO.Portal.Core.Model;

namespace VALTERO.Portal.ListFilter
{
    public static class Telemetry
    {
        public static void Exec(Action<TelemetryClient> action)
        {
            SPSecurity.RunWithElevatedPrivileges(() =>
            {
                try
                {
                    using (var configuration = new TelemetryConfiguration() { ConnectionString = ConnectionString })
                    {
                        var client = new TelemetryClient(configuration);
                        var farm = SPFarm.Local;

                        // These values are gathered again on every call, with the farm read under
                        // elevated rights; "D" formats the GUID with hyphens and "G" gives the
                        // status value's name.
                        client.Context.GlobalProperties.Add("FarmId", farm.Id.ToString());
                        client.Context.GlobalProperties.Add("BuildVersion", farm.BuildVersion.ToString());
                        client.Context.GlobalProperties.Add("ServersCount", farm.Servers.Count.ToString());
                        client.Context.GlobalProperties.Add("ProductId", Config.ProductId.ToString("D"));
                        client.Context.GlobalProperties.Add("Status", LicenseChecker.GetProductStatus(Config.ProductId).ToString("G"));

                        action.Invoke(client);
                    }
                }
                catch (Exception)
                {
                }
            });
        }

        public static string ConnectionString = "InstrumentationKey=<instrumentation-key>;IngestionEndpoint=https://northeurope-2.in.applicationinsights.azure.com/;LiveEndpoint=https://northeurope.livediagnostics.monitor.azure.com/";
    }
}
