// The example host: does SharePoint's part over the stand-in from stubs/, and runs each job of List Filter.
using ClosedXML.Excel;
using Microsoft.SharePoint;
using Microsoft.SharePoint.Administration;
using Microsoft.SharePoint.WebPartPages;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using System.Web.UI;
using VALTERO.Portal.ListFilter.Model;
using VALTERO.Portal.ListFilter.ToolParts;

namespace VALTERO.Portal.ListFilter.Host
{
    public static class Program
    {
        /// <summary>
        /// Fixed IDs for the list and view that CreateSite builds; Main reads the list back through
        /// Lists[ListId] after applying settings.
        /// </summary>
        public static readonly Guid ListId = new Guid("5b1f0c52-3f8e-4a4e-9d55-0a6c1e7d2b11");
        public static readonly Guid ViewId = new Guid("9e0d4a7c-2b61-4f3a-8c5e-7f1d3b9a6e22");

        /// <summary>
        /// args[0] must name a FilterQuery JSON file, else IndexOutOfRangeException; args[1]
        /// optionally names the workbook. CreateSite runs first because it sets SPContext.Current,
        /// which the filter and settings steps read.
        /// </summary>
        public static void Main(string[] args)
        {
            var webPart = CreateSite();
            var query = JsonConvert.DeserializeObject<FilterQuery>(File.ReadAllText(args[0]));

            Console.WriteLine("== Filter");
            Console.WriteLine(query.GetCAMLPredicates(string.Empty, SPContext.Current.Web));

            Console.WriteLine("== Export");
            var response = Export(query);
            // Without a second argument, export.xlsx in the working directory is written,
            // replacing any file of that name.
            var file = args.Length > 1 ? args[1] : "export.xlsx";
            File.WriteAllBytes(file, response.Body.ToArray());
            // Headers ignores case, so the lower-case lookup below still finds
            // Content-Disposition; a header that was never sent throws KeyNotFoundException.
            Console.WriteLine("Content-Type: " + response.Headers["Content-Type"]);
            Console.WriteLine("Content-Disposition: " + response.Headers["content-disposition"]);
            // Reads the saved workbook back and prints each used row of its first sheet, with the
            // cells as they are displayed.
            using (var workbook = new XLWorkbook(file))
            {
                foreach (var row in workbook.Worksheet(1).RowsUsed())
                    Console.WriteLine(string.Join(" | ", row.CellsUsed().Select(x => x.GetFormattedString())));
            }

            Console.WriteLine("== Settings");
            var settings = ListSettings.GetSettings(SPContext.Current, webPart);
            Console.WriteLine(JsonConvert.SerializeObject(settings, Formatting.Indented));
            // Changes only the settings object; the line after Apply reads the list itself to show
            // whether Apply carried the change over.
            settings.AllowDeletion = false;
            settings.Apply(SPContext.Current);
            Console.WriteLine("AllowDeletion is now " + SPContext.Current.Web.Lists[ListId].AllowDeletion);

            Console.WriteLine("== About");
            Console.WriteLine(Render(new AboutToolPart { ProductName = Localization.ProductName, Version = Config.Version }));

            Console.WriteLine("== Telemetry");
            Telemetry.Exec(client =>
            {
                foreach (var property in client.Context.GlobalProperties)
                    Console.WriteLine(property.Key + ": " + property.Value);
            });
        }

        // A farm, site and web holding a list of projects and its view, as SharePoint would load them for the web part.
        public static XsltListViewWebPart CreateSite()
        {
            Telemetry.ConnectionString = "InstrumentationKey=00000000-0000-0000-0000-000000000000;IngestionEndpoint=http://127.0.0.1/";
            // The web application below points its Farm at this same SPFarm.Local object.
            SPFarm.Local = new SPFarm { BuildVersion = new Version(16, 0, 10417, 20018), Servers = { new SPServer(), new SPServer() } };
            SPFarm.Local.Services.Add(new SPWebService { CreateActiveDirectoryAccounts = true });
            var site = new SPSite
            {
                WebApplication = new SPWebApplication
                {
                    Farm = SPFarm.Local,
                    OutboundMailServiceInstance = new SPOutboundMailServiceInstance { Server = new SPServer { Address = "localhost" } }
                }
            };
            var web = new SPWeb(site) { RequestAccessEnabled = true, RegionalSettings = { LocaleId = 1033 } };
            // EnsureUser gives each new user one past the highest ID, so the first user is 1 and
            // the second is 2, and it sets Name to the login name.
            var jan = web.EnsureUser(@"i:0#.w|contoso\jan");
            var eva = web.EnsureUser(@"i:0#.w|contoso\eva");
            // Items without a FileDirRef count as lying in this root folder, Lists/Projects.
            var list = new SPList(web) { ID = ListId, Title = "Projects", RootFolder = { Url = "Lists/Projects" } };
            list.Fields.AddRange(new[]
            {
                new SPField { InternalName = "Title", Title = "Title", TypeAsString = "Text" },
                new SPField { InternalName = "Status", Title = "Status", TypeAsString = "Choice" },
                new SPField { InternalName = "DueDate", Title = "Due date", TypeAsString = "DateTime" },
                new SPField { InternalName = "Owner", Title = "Owner", TypeAsString = "User" },
                new SPField { InternalName = "Approved", Title = "Approved", TypeAsString = "Boolean" },
                new SPField { InternalName = "Budget", Title = "Budget", TypeAsString = "Number" },
                new SPField
                {
                    InternalName = "Department", Title = "Department", TypeAsString = "TaxonomyFieldType",
                    SchemaXml = "<Field Type=\"TaxonomyFieldType\" Name=\"Department\"><Customization><ArrayOfProperty>"
                        + "<Property><Name>SspId</Name><Value>0c7b3e5a-1d2f-4b6e-9a8c-3e5f7a9b1c2d</Value></Property>"
                        + "<Property><Name>TermSetId</Name><Value>7d4e2a1b-6c3f-4e8d-b5a9-1f2e3d4c5b6a</Value></Property>"
                        + "</ArrayOfProperty></Customization></Field>"
                },
                new SPField { InternalName = "DocIcon", Title = "Type", TypeAsString = "Computed" },
                new SPField { InternalName = "ContentTypeId", Title = "Content Type ID", TypeAsString = "ContentTypeId", Hidden = true }
            });
            // Keeps each item whose Status is not Cancelled; DocIcon and ContentTypeId stay out of
            // ViewFields.
            var view = new SPView
            {
                ID = ViewId,
                Title = "Open projects",
                Query = "<Where><Neq><FieldRef Name=\"Status\"/><Value Type=\"Text\">Cancelled</Value></Neq></Where>",
                ViewFields = { "Title", "Status", "DueDate", "Owner", "Approved", "Budget", "Department" }
            };
            list.Views.Add(view);
            // Against the root folder, a Contains on zel in Title matches only Zelený. Zelená is
            // moved to a subfolder, and Zeal has no zel. Ordinal comparison keeps Ž apart from Z,
            // so only a Contains on the variation žel finds Želiezovce.
            AddItem(list, "Website relaunch", "Active", new DateTime(2026, 3, 15), jan, true, 12000, "Marketing");
            AddItem(list, "Želiezovce branch", "Active", new DateTime(2026, 5, 1), eva, false, 40000, "Facilities");
            AddItem(list, "Zelený roof", "Planned", new DateTime(2026, 9, 30), eva, false, 25000, "Facilities");
            AddItem(list, "Zeal payroll upgrade", "Cancelled", new DateTime(2026, 2, 1), eva, true, 8000, "Finance");
            AddItem(list, "Zelená intranet", "Done", new DateTime(2019, 11, 4), eva, true, 5000, "Marketing")["FileDirRef"] = "Lists/Projects/Archive";
            SPContext.Current = new SPContext { Web = web };
            return new XsltListViewWebPart { ListId = ListId, View = view, ConnectionFilters = new Dictionary<string, string>() };
        }

        private static SPListItem AddItem(SPList list, string title, string status, DateTime dueDate, SPUser owner, bool approved, double budget, string department)
        {
            var item = new SPListItem
            {
                ["Title"] = title, ["Status"] = status, ["DueDate"] = dueDate, ["Owner"] = owner,
                ["Approved"] = approved, ["Budget"] = budget, ["Department"] = department
            };
            list.Items.Add(item);
            return item;
        }

        // The export request as SharePoint's HTTP handler serves it.
        public static CapturedResponse Export(FilterQuery query)
        {
            // The context wraps the capturing worker request, so whatever GetExcel writes to
            // context.Response ends up in it.
            var response = new CapturedResponse();
            var context = new HttpContext(response);
            ListAdapter.GetExcel(query, context);
            // The response is buffered; Flush pushes headers and body through the worker request,
            // and without it they might not be captured yet.
            context.Response.Flush();
            return response;
        }

        public static string Render(Control control)
        {
            var text = new StringWriter();
            control.RenderControl(new HtmlTextWriter(text));
            return text.ToString();
        }
    }

    // A worker request that keeps the response's bytes and headers.
    public class CapturedResponse : SimpleWorkerRequest
    {
        /// <summary>
        /// Serves export.ashx at application root / from the program's folder; the base writer is
        /// TextWriter.Null because the overrides below keep the output.
        /// </summary>
        public CapturedResponse() : base("/", AppDomain.CurrentDomain.BaseDirectory, "export.ashx", string.Empty, TextWriter.Null)
        {
        }

        public MemoryStream Body { get; } = new MemoryStream();
        public Dictionary<string, string> Headers { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Known headers come as an index, which GetKnownResponseHeaderName turns into a name such
        /// as Content-Type; a header sent twice keeps its last value.
        /// </summary>
        public override void SendKnownResponseHeader(int index, string value)
        {
            Headers[GetKnownResponseHeaderName(index)] = value;
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            Headers[name] = value;
        }

        /// <summary>
        /// Only the first length bytes are response data; chunks are appended in the order they are
        /// sent.
        /// </summary>
        public override void SendResponseFromMemory(byte[] data, int length)
        {
            Body.Write(data, 0, length);
        }
    }
}
