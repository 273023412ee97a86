/*
 * Covers the pieces around the tool pane: rendering the About part, resource lookup with its
 * fallbacks, and telemetry. The constructor rebuilds the site before each test. Program.Render
 * turns a control into HTML, and the checks look for the text just before the closing tags.
 */
using Microsoft.ApplicationInsights;
using Microsoft.SharePoint.Administration;
using Microsoft.SharePoint.Utilities;
using System;
using System.Globalization;
using VALTERO.Portal.ListFilter.Host;
using VALTERO.Portal.ListFilter.Model;
using VALTERO.Portal.ListFilter.ToolParts;
using Xunit;

namespace VALTERO.Portal.ListFilter.Tests
{
    public class ToolPaneTests
    {
        public ToolPaneTests()
        {
            Program.CreateSite();
        }

        [Fact]
        public void AboutShowsLocalizedLabelsNameAndVersion()
        {
            // The labels are expected in English, next to the product name and version passed in.
            var html = Program.Render(new AboutToolPart { ProductName = Localization.ProductName, Version = Config.Version });

            Assert.Contains(">Product</label>", html);
            Assert.Contains(">List Filter</div>", html);
            Assert.Contains(">Version</label>", html);
            Assert.Contains(">5.6.1.0</div>", html);
        }

        [Fact]
        public void LocalizationFallsBackToEnglishAndToTheTextAsked()
        {
            var culture = CultureInfo.CurrentUICulture;
            try
            {
                // Under sk-SK the English text is expected.
                CultureInfo.CurrentUICulture = new CultureInfo("sk-SK");
                Assert.Equal("Export to Excel", Localization.ButtonExportToExcel);
            }
            finally
            {
                // Restored in finally so that a failed assertion does not leave Slovak set for the
                // tests that follow, which run in the same process without parallelism.
                CultureInfo.CurrentUICulture = culture;
            }
            // An unknown resource key comes back unchanged.
            Assert.Equal("$Resources: Missing", SPUtility.GetLocalizedString("$Resources: Missing", "ZSListFilter", 1033));
        }

        [Fact]
        public void TelemetryReportsFarmAndLicenceAndSwallowsErrors()
        {
            TelemetryClient reported = null;
            Telemetry.Exec(client => reported = client);
            // This action throws, and Exec must not let the exception escape or the test would
            // fail here.
            Telemetry.Exec(client => throw new InvalidOperationException());

            // The properties are read from the client handed to the first action. Status Expired
            // matches LicenseChecker.GetProductStatus, which returns Expired for any product id.
            var properties = reported.Context.GlobalProperties;
            Assert.Equal(SPFarm.Local.Id.ToString(), properties["FarmId"]);
            Assert.Equal("16.0.10417.20018", properties["BuildVersion"]);
            Assert.Equal("2", properties["ServersCount"]);
            Assert.Equal("aef58c60-46eb-48fa-8df2-05e5682c8b78", properties["ProductId"]);
            Assert.Equal("Expired", properties["Status"]);
        }
    }
}
