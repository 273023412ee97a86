// Stand-in for SharePoint Server, which can't run here: lists, fields, views and items, held in memory.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.SharePoint
{
    public class SPListCollection : List<SPList>
    {
        public SPList this[Guid id]
        {
            get { return this.First(x => x.ID == id); }
        }

        /// <summary>
        /// fetchMetadata is ignored and the whole in-memory list is returned; in SharePoint the
        /// flag decides whether the list's metadata is fetched.
        /// </summary>
        public SPList GetList(Guid listId, bool fetchMetadata)
        {
            return this[listId];
        }
    }

    public class SPList
    {
        public SPList(SPWeb web)
        {
            ParentWeb = web;
            web.Lists.Add(this);
        }

        public Guid ID { get; set; } = Guid.NewGuid();
        public string Title { get; set; }
        public SPWeb ParentWeb { get; private set; }
        public SPFolder RootFolder { get; set; } = new SPFolder();
        public List<SPField> Fields { get; } = new List<SPField>();
        public SPViewCollection Views { get; } = new SPViewCollection();
        public List<SPListItem> Items { get; } = new List<SPListItem>();
        public bool Hidden { get; set; }
        public bool ReadOnlyUI { get; set; }
        public bool ShowUser { get; set; } = true;
        public bool EnableThrottling { get; set; }
        public bool RequestAccessEnabled { get; set; }
        public bool Followable { get; set; }
        public bool AllowDeletion { get; set; } = true;
        public bool HasExternalDataSource { get; set; }
        public bool HasUniqueRoleAssignments { get; set; }

        // The list is held in memory, so its changes stand already.
        public void Update()
        {
        }

        public DataTable GetDataTable(SPQuery query, SPListGetDataTableOptions options, out SPListItemCollectionPosition position)
        {
            var table = new DataTable(Title);
            AppendDataTable(query, options, table, out position);
            return table.Rows.Count > 0 ? table : null;
        }

        // Adds the next RowLimit items that lie directly in the query's folder and meet its Where.
        public void AppendDataTable(SPQuery query, SPListGetDataTableOptions options, DataTable table, out SPListItemCollectionPosition position)
        {
            var folder = (query.Folder ?? RootFolder).Url.Trim('/');
            var where = XElement.Parse("<Query>" + query.Query + "</Query>").Element("Where")?.Elements().FirstOrDefault();
            var found = Items.Where(x => string.Equals(Value(x, "FileDirRef", false).ToString().Trim('/'), folder, StringComparison.OrdinalIgnoreCase))
                .Where(x => where == null || Meets(x, where)).ToList();
            var start = query.ListItemCollectionPosition?.Next ?? 0;
            var page = found.Skip(start).Take(query.RowLimit == 0 ? found.Count : (int)query.RowLimit).ToList();
            position = start + page.Count < found.Count ? new SPListItemCollectionPosition { Next = start + page.Count } : null;

            var names = XElement.Parse("<ViewFields>" + query.ViewFields + "</ViewFields>").Elements("FieldRef")
                .Select(x => (string)x.Attribute("Name")).Distinct().ToList();
            var rows = page.Select(item => names.Select(name => Cell(Value(item, name, options.HasFlag(SPListGetDataTableOptions.RetrieveLookupIdsOnly)), options)).ToArray()).ToList();
            for (var i = 0; i < names.Count; i++)
            {
                if (!table.Columns.Contains(names[i]))
                    table.Columns.Add(names[i], rows.Select(x => x[i]).FirstOrDefault(x => x != null)?.GetType() ?? typeof(string));
            }
            foreach (var row in rows)
                table.Rows.Add(row.Select(x => x ?? DBNull.Value).ToArray());
        }

        private object Value(SPListItem item, string name, bool lookupId)
        {
            var value = item[name];
            if (value is SPUser user)
                return lookupId ? (object)user.ID : user.Name;
            return name == "FileDirRef" ? value ?? RootFolder.Url : value;
        }

        private static object Cell(object value, SPListGetDataTableOptions options)
        {
            if (value is bool flag && !options.HasFlag(SPListGetDataTableOptions.UseBooleanDataType))
                return flag ? "1" : "0";
            return value;
        }

        private bool Meets(SPListItem item, XElement node)
        {
            switch (node.Name.LocalName)
            {
                case "And":
                    // And and Or take any number of children in this stub; SharePoint's CAML
                    // expects exactly two under each.
                    return node.Elements().All(x => Meets(item, x));
                case "Or":
                    return node.Elements().Any(x => Meets(item, x));
            }
            var fieldRef = node.Element("FieldRef");
            var stored = Value(item, (string)fieldRef.Attribute("Name"), string.Equals((string)fieldRef.Attribute("LookupId"), "TRUE", StringComparison.OrdinalIgnoreCase));
            var text = Convert.ToString(Cell(stored, SPListGetDataTableOptions.None), CultureInfo.InvariantCulture) ?? string.Empty;
            var value = (string)node.Element("Value") ?? string.Empty;
            switch (node.Name.LocalName)
            {
                case "IsNull":
                    return text.Length == 0;
                case "IsNotNull":
                    return text.Length > 0;
                case "Contains":
                    return text.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
                case "BeginsWith":
                    return text.StartsWith(value, StringComparison.OrdinalIgnoreCase);
            }
            var compared = Compare(stored, text, value);
            switch (node.Name.LocalName)
            {
                case "Eq":
                    return compared == 0;
                case "Neq":
                    return compared != 0;
                case "Gt":
                    return compared > 0;
                case "Geq":
                    return compared >= 0;
                case "Lt":
                    return compared < 0;
                case "Leq":
                    return compared <= 0;
            }
            // Here, a Where element outside And, Or, IsNull, IsNotNull, Contains, BeginsWith and
            // the six comparisons throws NotSupportedException; SharePoint's CAML also evaluates
            // In, Includes and DateRangesOverlap.
            throw new NotSupportedException(node.Name.LocalName);
        }

        // As a number, a date (without its time, as a DateTime Value without IncludeTimeValue) or text.
        private static int Compare(object stored, string text, string value)
        {
            if (stored is DateTime date)
                return date.Date.CompareTo(DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal).Date);
            if (stored is int || stored is double || stored is decimal)
                return Convert.ToDouble(stored).CompareTo(double.Parse(value, CultureInfo.InvariantCulture));
            return string.Compare(text, value, StringComparison.OrdinalIgnoreCase);
        }
    }

    public class SPListItem
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public object this[string fieldName]
        {
            // An unset or unknown field name gives null here; SharePoint throws ArgumentException
            // for a field the list doesn't have.
            get { return values.TryGetValue(fieldName, out var value) ? value : null; }
            set { values[fieldName] = value; }
        }
    }

    public class SPField
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public bool Hidden { get; set; }
        public bool ReadOnlyField { get; set; }
        public string Description { get; set; }
        public string TypeAsString { get; set; }
        public string Title { get; set; }
        public bool Sortable { get; set; } = true;
        public bool Filterable { get; set; } = true;
        public string InternalName { get; set; }
        public string SchemaXml { get; set; }
    }

    public class SPViewCollection : List<SPView>
    {
        public SPView this[Guid id]
        {
            get { return this.First(x => x.ID == id); }
        }
    }

    public class SPView
    {
        public Guid ID { get; set; } = Guid.NewGuid();
        public string Title { get; set; }
        public string Query { get; set; }
        public SPViewFieldCollection ViewFields { get; } = new SPViewFieldCollection();

        public string SchemaXml
        {
            // Only Name, as the braced ID, and Query are given; SharePoint's view schema also
            // carries ViewFields, RowLimit and the view's other attributes.
            get { return $"<View Name=\"{ID:B}\"><Query>{Query}</Query></View>"; }
        }
    }

    public class SPViewFieldCollection : List<string>
    {
        public StringCollection ToStringCollection()
        {
            var names = new StringCollection();
            names.AddRange(ToArray());
            return names;
        }
    }

    public class SPQuery
    {
        public string Query { get; set; }
        public string ViewFields { get; set; }
        public uint RowLimit { get; set; }
        public SPFolder Folder { get; set; }
        public SPListItemCollectionPosition ListItemCollectionPosition { get; set; }
    }

    public class SPListItemCollectionPosition
    {
        /// <summary>
        /// An item index in this stub; SharePoint's position holds a PagingInfo string instead.
        /// </summary>
        internal int Next { get; set; }
    }

    [Flags]
    public enum SPListGetDataTableOptions
    {
        None = 0,
        RetrieveLookupIdsOnly = 1,
        UseBooleanDataType = 2
    }
}
