/*
 * Exports the items of a list view to an Excel workbook streamed to the HTTP response. The filter
 * CAML is built under the calling user, then site and web are reopened by ID with elevated rights,
 * the list is read page by page into a DataTable, and ClosedXML writes it as a styled table on a
 * sheet named after the list.
 */
using ClosedXML.Excel;
using Microsoft.SharePoint;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Xml.Linq;
using VALTERO.Portal.ListFilter.Model;

namespace VALTERO.Portal.ListFilter
{
    public class ListAdapter
    {
        private SPContext _ctx = null;

        private ListAdapter(SPContext ctx)
        {
            _ctx = ctx;
        }

        private SPWeb Web
        {
            get { return _ctx.Web; }
        }

        /// <summary>
        /// Builds a new adapter around the request's current context on each read; the constructor
        /// is private, so this is the only way to get one.
        /// </summary>
        public static ListAdapter Current
        {
            get
            {
                return new ListAdapter(SPContext.Current);
            }
        }

        public static void GetExcel(FilterQuery query, HttpContext context)
        {
            var ctx = SPContext.Current;
            // Built before elevation, so the predicates come from the user's own web; the string
            // must be XML with one root element for the parse below.
            var filterCaml = query.GetCAMLPredicates(string.Empty, ctx.Web);

            SPSecurity.RunWithElevatedPrivileges(() =>
            {
                // Objects opened here carry the elevated identity; the ctx objects still belong to
                // the calling user, so they supply only IDs.
                using (var site = new SPSite(ctx.Site.ID))
                using (var web = site.OpenWeb(ctx.Web.ID))
                using (var workbook = new XLWorkbook())
                {
                    var list = web.Lists.GetList(query.ListId.Value, false);
                    var listView = list.Views[query.ViewId.Value];

                    var fields = listView.ViewFields.ToStringCollection().Cast<string>().ToList();
                    var shared = fields.GroupBy(x => x).Where(x => x.Count() > 1).Select(x => x.Key).ToList();
                   
                    if (shared.Any())
                    {
                        for (var i = 0; i < fields.Count; i++)
                        {
                            var item = fields[i];

                            if (shared.Contains(item))
                            {
                                item = item + "_" + i;
                            }
                        }
                    }

                    workbook.Author = "Renbevio List Filter";
                    workbook.Properties.Title = listView.Title;

                    var sheet = workbook.Worksheets.Add(list.Title);
                    // Only the Where child of the root is kept; when it is absent the query has no
                    // filter and returns every item in scope.
                    var where = XElement.Parse(filterCaml).Element("Where");
                    var spQuery = new SPQuery()
                    {
                        Query = where != null ? where.ToString() : string.Empty,
                        ViewFields = string.Join(string.Empty, fields.Select(x => "<FieldRef Name='" + x + "'/>").ToArray()),
                        RowLimit = 5000
                    };

                    // If the folder path cannot be resolved, the exception is swallowed and the
                    // query runs from the list root.
                    if (!string.IsNullOrEmpty(query.RootFolder))
                    {
                        try
                        {
                            spQuery.Folder = web.GetFolder(query.RootFolder);
                        }
                        catch (Exception)
                        {
                        }
                    }

                    var options = SPListGetDataTableOptions.UseBooleanDataType | SPListGetDataTableOptions.RetrieveLookupIdsOnly;
                    SPListItemCollectionPosition position;
                    // Each call returns at most 5000 rows plus a position for the next page; the
                    // loop appends pages until the position is null, so 12000 items take three
                    // calls.
                    var data = list.GetDataTable(spQuery, options, out position);

                    while (position != null)
                    {
                        spQuery.ListItemCollectionPosition = position;
                        list.AppendDataTable(spQuery, options, data, out position);
                    }

                    // When no table comes back, the sheet stays empty but the workbook is still
                    // sent.
                    if (data != null)
                    {
                        var table = sheet.Cell(1, 1).InsertTable(data, list.Title, true);

                        sheet.Columns().AdjustToContents(5, 28);

                        table.Theme = XLTableTheme.TableStyleMedium2;
                    }

                    var response = context.Response;

                    // Clearing first drops any page output already buffered, so the body holds
                    // only the workbook bytes.
                    response.Clear();
                    response.ContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                    response.AddHeader("content-disposition", "attachment; filename=" + list.Title + ".xlsx");

                    workbook.SaveAs(response.OutputStream);
                }
            });
        }
    }
}
