/*
 * Exercises the Excel export. Query rebuilds the site and builds a diacritic-insensitive Title
 * filter on "zel" in And mode, with an optional root folder. Program.Export runs it and captures
 * the response, and Sheet opens the response body as a ClosedXML workbook and takes its first
 * sheet.
 */
using ClosedXML.Excel;
using System.Linq;
using VALTERO.Portal.ListFilter.Host;
using VALTERO.Portal.ListFilter.Model;
using Xunit;

namespace VALTERO.Portal.ListFilter.Tests
{
    public class ListAdapterTests
    {
        private static FilterQuery Query(string rootFolder)
        {
            Program.CreateSite();
            return new FilterQuery
            {
                ListId = Program.ListId,
                ViewId = Program.ViewId,
                Diacritic = true,
                JoinWithAnd = true,
                RootFolder = rootFolder,
                Conditions = new[] { new FilterCondition { Type = FilterType.Text, Field = "Title", Value = "zel" } }
            };
        }

        private static IXLWorksheet Sheet(CapturedResponse response)
        {
            return new XLWorkbook(response.Body).Worksheet(1);
        }

        [Fact]
        public void ExportSendsTheFilteredViewAsWorkbook()
        {
            var response = Program.Export(Query(null));
            var sheet = Sheet(response);

            Assert.Equal("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", response.Headers["Content-Type"]);
            Assert.Equal("attachment; filename=Projects.xlsx", response.Headers["content-disposition"]);
            Assert.Equal("Projects", sheet.Name);
            // The header row lists the view's fields in order.
            Assert.Equal(new[] { "Title", "Status", "DueDate", "Owner", "Approved", "Budget", "Department" }, sheet.Row(1).CellsUsed().Select(x => x.GetString()));
            // Skip(1) passes over the header. Both accented titles match "zel", and the item under
            // Archive is not among them.
            Assert.Equal(new[] { "Želiezovce branch", "Zelený roof" }, sheet.Column(1).CellsUsed().Skip(1).Select(x => x.GetString()));
        }

        [Fact]
        public void ExportOfRootFolderGivesItsRows()
        {
            var sheet = Sheet(Program.Export(Query("Lists/Projects/Archive")));

            // Restricting to the Archive folder leaves the header and only that folder's item.
            Assert.Equal(new[] { "Title", "Zelená intranet" }, sheet.Column(1).CellsUsed().Select(x => x.GetString()));
        }
    }
}
