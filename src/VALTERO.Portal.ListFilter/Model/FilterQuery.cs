/*
 * Builds a CAML Query XML string from a set of filter conditions that arrive as JSON with short
 * keys. GetCAMLPredicates turns each condition into either one predicate object, collected in
 * preds, or a ready-made CAML group string, collected in groups, and passes both to
 * CAMLGenerator.BuilderFieldQuery. Those results are joined with And or Or according to
 * JoinWithAnd, then Anded into the existing Where of a base query. The base query is the Query
 * text when one is given, otherwise the Query node of view ViewId in list ListId of
 * SPContext.Current.Web. FilterTermValue carries the taxonomy term whose Label the taxonomy
 * conditions match on.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Xml;
using Microsoft.SharePoint;
using Microsoft.SharePoint.Utilities;
using VALTERO.Portal.Core;
using VALTERO.Portal.ListFilter.Extensions;

namespace VALTERO.Portal.ListFilter.Model
{
    public class FilterQuery
    {
        /// <summary>
        /// Each property is serialized under a one- or two-letter JSON key, so changing a key
        /// changes the payload format. GetCAMLPredicates loops over Conditions without a null
        /// check, so it must be set, even if empty.
        /// </summary>
        [JsonProperty("c")]
        public FilterCondition[] Conditions
        {
            get;
            set;
        }

        /// <summary>
        /// GetCAMLPredicates reads ListId.Value, so this must be set before calling it or it throws
        /// InvalidOperationException.
        /// </summary>
        [JsonProperty("l")]
        public Guid? ListId
        {
            get;
            set;
        }

        /// <summary>
        /// Read with .Value only when Query is empty, because the view's schema then supplies the
        /// base query.
        /// </summary>
        [JsonProperty("v")]
        public Guid? ViewId
        {
            get;
            set;
        }

        /// <summary>
        /// Only true turns on diacritic expansion for Text and AutoComplete conditions; null and
        /// false both match the value as typed.
        /// </summary>
        [JsonProperty("d")]
        public bool? Diacritic
        {
            get;
            set;
        }

        /// <summary>
        /// True joins the generated filters with And; null or false joins them with Or.
        /// </summary>
        [JsonProperty("j")]
        public bool? JoinWithAnd
        {
            get;
            set;
        }

        /// <summary>
        /// When non-empty this CAML replaces the view's query as the base; the generated filter is
        /// merged into its Where.
        /// </summary>
        [JsonProperty("q")]
        public string Query
        {
            get;
            set;
        }

        /// <summary>
        /// Serialized as "f"; ListSettings exposes a dictionary of the same shape taken from the
        /// web part's connection filters.
        /// </summary>
        [JsonProperty("f")]
        public Dictionary<string, string> ConnectionFilters
        {
            get;
            set;
        }
        
        /// <summary>
        /// GetCAMLPredicates takes the folder as its rootFolder argument and does not read this
        /// property.
        /// </summary>
        [JsonProperty("rf")]
        public string RootFolder
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the Query element as XML, or null when the view schema has no root or no Query
        /// node. An empty rootFolder adds no folder restriction, and web is used only to parse Date
        /// and DateRange values.
        /// </summary>
        public string GetCAMLPredicates(string rootFolder = "",SPWeb web = null)
        {
            List<string> res = new List<string>();
            string dueDate;

            // Built before the loop and only Anded in later when rootFolder is non-empty.
            // SecurityElement.Escape keeps folder names with XML characters valid: "A & B" becomes
            // "A &amp; B".
            string defaultChildFolderPredicate = $"<Eq><FieldRef Name=\"FileDirRef\"/><Value Type=\"Text\">{SecurityElement.Escape(rootFolder)}</Value></Eq>";

            // groups holds finished CAML strings, usually an Or over several values, while preds
            // holds single predicates as data. BuilderFieldQuery receives both lists.
            List<string> groups = new List<string>();
            List<CAMLPredicateData> preds = new List<CAMLPredicateData>();            

            foreach (var condition in Conditions)
            {
                switch (condition.Type)
                {
                    case FilterType.Text:
                        // An empty search text adds nothing; continue moves on to the next
                        // condition rather than only leaving the switch.
                        if (string.IsNullOrEmpty(condition.Value))
                            continue;
                        if (Diacritic == true)
                        {
                            // Each variation returned by DiacriticVariations becomes its own
                            // Contains predicate, and they are ORed into one group. For example,
                            // two variations give Or(Contains v1, Contains v2).
                            var dd = condition.Value.DiacriticVariations().Select(x => new CAMLPredicateData
                            {
                                FieldType = CAMLFieldType.Text,
                                FeildInternalName = condition.Field,
                                IsLookupId = false,
                                Operator = CAMLOperator.Contains,
                                NodeValue = x
                            }).Select(x => x.ToString()).ToList();
                            var p = CAMLGenerator.JoinFilters(dd, "Or");
                            groups.Add(p);
                        }
                        else
                        {
                            preds.Add(new CAMLPredicateData
                            {
                                FieldType = CAMLFieldType.Text,
                                FeildInternalName = condition.Field,
                                IsLookupId = false,
                                Operator = CAMLOperator.Contains,
                                NodeValue = condition.Value
                            });
                        }
                        break;
                    case FilterType.TextWithOptions:
                        // Contains is the fallback for a missing or unknown option.
                        CAMLOperator txtOp = CAMLOperator.Contains;
                        // A null Option becomes empty and reaches the default case. ToUpper makes
                        // the match case-insensitive, so "beginsWith" selects BeginsWith.
                        switch ((condition.Option ?? string.Empty).ToUpper())
                        {
                            case "EQ":
                                txtOp = CAMLOperator.Eq;
                                break;
                            case "NEQ":
                                txtOp = CAMLOperator.Neq;
                                break;
                            case "BEGINSWITH":
                                txtOp = CAMLOperator.BeginsWith;
                                break;
                            case "CONTAINS":
                                txtOp = CAMLOperator.Contains;
                                break;
                            case "GT":
                                txtOp = CAMLOperator.Gt;
                                break;
                            case "GTE":
                                txtOp = CAMLOperator.Geq;
                                break;
                            case "LT":
                                txtOp = CAMLOperator.Lt;
                                break;
                            case "LTE":
                                txtOp = CAMLOperator.Leq;
                                break;
                            case "NULL":
                                txtOp = CAMLOperator.IsNull;
                                break;
                            case "NOTNULL":
                                txtOp = CAMLOperator.IsNotNull;
                                break;
                            default:
                                txtOp = CAMLOperator.Contains;
                                break;
                        }
                        // When a value is present, the chosen operator is used with it, including
                        // the null checks.
                        if (!string.IsNullOrEmpty(condition.Value))
                        {
                            preds.Add(new CAMLPredicateData
                            {
                                FieldType = CAMLFieldType.Text,
                                FeildInternalName = condition.Field,
                                IsLookupId = false,
                                Operator = txtOp,
                                NodeValue = condition.Value
                            });
                        }
                        else
                        {
                            // Without a value, only the null checks are kept because they need
                            // none. For example, option "EQ" with an empty Value adds no
                            // predicate.
                            if (txtOp == CAMLOperator.IsNull || txtOp == CAMLOperator.IsNotNull)
                                preds.Add(new CAMLPredicateData
                                {
                                    FieldType = CAMLFieldType.Text,
                                    FeildInternalName = condition.Field,
                                    IsLookupId = false,
                                    Operator = txtOp,
                                    NodeValue = null
                                });
                        }
                        break;
                    case FilterType.DropDownSingleValue:
                        // An empty value or "-2" skips the condition entirely.
                        if (string.IsNullOrEmpty(condition.Value) || condition.Value == "-2")
                            continue;
                        // "-1" produces an IsNull predicate instead of an equality match.
                        if(condition.Value == "-1")
                        {
                            preds.Add(new CAMLPredicateData
                            {
                                FieldType = CAMLFieldType.Text,
                                FeildInternalName = condition.Field,
                                IsLookupId = false,
                                Operator = CAMLOperator.IsNull,
                                NodeValue = condition.Value
                            });
                        }
                        else
                        {
                            preds.Add(new CAMLPredicateData
                            {
                                FieldType = CAMLFieldType.Text,
                                FeildInternalName = condition.Field,
                                IsLookupId = false,
                                Operator = CAMLOperator.Eq,
                                NodeValue = condition.Value
                            });
                        }
                        break;
                    case FilterType.DropDownMultiValue:
                        // Values is read without a null check. Each entry becomes an Eq predicate,
                        // and all of them are ORed into one group, so an item matches if it has
                        // any selected value.
                        var misPreds = condition.Values.Select(val => new CAMLPredicateData
                        {
                            FieldType = CAMLFieldType.Text,
                            FeildInternalName = condition.Field,
                            IsLookupId = false,
                            Operator = CAMLOperator.Eq,
                            NodeValue = val
                        }).Select(x => x.ToString()).ToList();

                        string orPredsDBM = CAMLGenerator.JoinFilters(misPreds, "Or");

                        groups.Add(orPredsDBM);
                        break;
                    case FilterType.AutoComplete:
                        if (string.IsNullOrEmpty(condition.Value))
                            continue;
                        if (Diacritic == true)
                        {
                            var ddAC = condition.Value.DiacriticVariations().Select(x => new CAMLPredicateData
                            {
                                FieldType = CAMLFieldType.Text,
                                FeildInternalName = condition.Field,
                                IsLookupId = false,
                                Operator = CAMLOperator.Contains,
                                NodeValue = x
                            }).Select(x => x.ToString()).ToList();
                            var p = CAMLGenerator.JoinFilters(ddAC, "Or");
                            groups.Add(p);
                        }
                        else
                        {
                            preds.Add(new CAMLPredicateData
                            {
                                FieldType = CAMLFieldType.Text,
                                FeildInternalName = condition.Field,
                                IsLookupId = false,
                                Operator = CAMLOperator.Contains,
                                NodeValue = condition.Value
                            });
                        }
                        break;
                    case FilterType.Date:
                        try
                        {
                            // Date parses the date using the given web and converts it to ISO 8601
                            // for a DateTime comparison. If parsing throws, the empty catch drops
                            // this predicate and the query is built without it.
                            dueDate = SPUtility.CreateISO8601DateTimeFromSystemDateTime(SPUtility.ParseDate(web, condition.Date, SPDateFormat.DateTime, true));
                            preds.Add(new CAMLPredicateData
                            {
                                FieldType = CAMLFieldType.DateTime,
                                FeildInternalName = condition.Field,
                                IsLookupId = false,
                                Operator = CAMLOperator.Eq,
                                NodeValue = dueDate
                            });
                        }
                        catch
                        {
                        }
                        break;
                    case FilterType.DateRange:
                        try
                        {
                            // The lower bound becomes Geq and the upper bound Leq. Each has its
                            // own try, so a bound that fails to parse is left out while the other
                            // still applies. For example, a valid DateFrom with a bad DateTo gives
                            // only Geq.
                            dueDate = SPUtility.CreateISO8601DateTimeFromSystemDateTime(SPUtility.ParseDate(web, condition.DateFrom, SPDateFormat.DateTime, true));
                            preds.Add(new CAMLPredicateData
                            {
                                FieldType = CAMLFieldType.DateTime,
                                FeildInternalName = condition.Field,
                                IsLookupId = false,
                                Operator = CAMLOperator.Geq,
                                NodeValue = dueDate
                            });
                        }
                        catch
                        {
                        }
                        try
                        {
                            dueDate = SPUtility.CreateISO8601DateTimeFromSystemDateTime(SPUtility.ParseDate(web, condition.DateTo, SPDateFormat.DateTime, true));
                            preds.Add(new CAMLPredicateData
                            {
                                FieldType = CAMLFieldType.DateTime,
                                FeildInternalName = condition.Field,
                                IsLookupId = false,
                                Operator = CAMLOperator.Leq,
                                NodeValue = dueDate
                            });
                        }
                        catch
                        {
                        }
                        break;
                    case FilterType.PeoplePicker:
                        // Only a resolved user is used. A null User counts as unresolved through
                        // the ?. and ?? false.
                        if (!(condition.User?.IsResolved ?? false))
                            continue;
                        {
                            // EnsureUser turns the picker key into the site user's numeric ID, and
                            // the predicate compares by lookup ID (IsLookupId true). This uses
                            // SPContext.Current.Web, not the web argument.
                            var id = SPContext.Current.Web.EnsureUser(condition.User.Key).ID;
                            preds.Add(new CAMLPredicateData
                            {
                                FieldType = CAMLFieldType.User,
                                FeildInternalName = condition.Field,
                                IsLookupId = true,
                                Operator = CAMLOperator.Eq,
                                NodeValue = id.ToString()
                            });
                        }
                        break;
                    case FilterType.PeoplePickerMulti:
                        if (condition.Users == null || condition.Users.Length == 0)
                            continue;
                        {
                            // Unresolved entries are dropped before EnsureUser runs. Each
                            // remaining user becomes an Eq on its ID, and all of them are ORed
                            // into one group.
                            var userPreds = condition.Users.Where(x => x.IsResolved).
                                Select(x => SPContext.Current.Web.EnsureUser(x.Key)).
                                Select(val => new CAMLPredicateData
                                {
                                    FieldType = CAMLFieldType.User,
                                    FeildInternalName = condition.Field,
                                    IsLookupId = true,
                                    Operator = CAMLOperator.Eq,
                                    NodeValue = val.ID.ToString()
                                }).Select(x => x.ToString()).ToList();

                            string orPreds = CAMLGenerator.JoinFilters(userPreds, "Or");

                            groups.Add(orPreds);
                        }
                        break;
                    case FilterType.Boolean:
                        // Uses the same sentinels as DropDownSingleValue: empty or "-2" skips the
                        // condition, and "-1" asks for IsNull.
                        if (string.IsNullOrEmpty(condition.Value) || condition.Value == "-2")
                            continue;
                        if (condition.Value == "-1")
                        {
                            preds.Add(new CAMLPredicateData
                            {
                                FieldType = CAMLFieldType.Boolean,
                                FeildInternalName = condition.Field,
                                IsLookupId = false,
                                Operator = CAMLOperator.IsNull,
                                NodeValue = condition.Value
                            });
                        }
                        else
                        {
                            preds.Add(new CAMLPredicateData
                            {
                                FieldType = CAMLFieldType.Boolean,
                                FeildInternalName = condition.Field,
                                IsLookupId = false,
                                Operator = CAMLOperator.Eq,
                                NodeValue = condition.Value
                            });
                        }
                        break;
                    case FilterType.TaxonomyTerm:
                        // Terms are matched by Label. The term Id is not used in the predicate.
                        if (condition.Term == null)
                            continue;
                        preds.Add(
                            new CAMLPredicateData
                            {
                                FeildInternalName = condition.Field,
                                FieldType = CAMLFieldType.TaxonomyField,
                                IsLookupId = false,
                                Operator = CAMLOperator.Eq,
                                NodeValue = condition.Term.Label
                            }
                        );
                        break;
                    case FilterType.TaxonomyMultiTerm:
                        if (condition.Terms == null || condition.Terms.Length == 0)
                            continue;
                        {
                            // Each selected term becomes an Eq on its label, and the terms are
                            // ORed so that any one of them matches.
                            var termsPreds = condition.Terms.Select(val => new CAMLPredicateData
                            {
                                FeildInternalName = condition.Field,
                                FieldType = CAMLFieldType.TaxonomyFieldMultiValue,
                                IsLookupId = false,
                                Operator = CAMLOperator.Eq,
                                NodeValue = val.Label
                            }).Select(x => x.ToString()).ToList();

                            string orPredsTTerms = CAMLGenerator.JoinFilters(termsPreds, "Or");

                            groups.Add(orPredsTTerms);
                        }
                        break;
                    case FilterType.Slider:
                        // A single slider value is matched with Eq against the given string.
                        if (string.IsNullOrEmpty(condition.Value))
                            continue;
                        preds.Add(
                            new CAMLPredicateData
                            {
                                FieldType = CAMLFieldType.Text,
                                FeildInternalName = condition.Field,
                                IsLookupId = false,
                                Operator = CAMLOperator.Eq,
                                NodeValue = condition.Value
                            }
                        );
                        break;
                    case FilterType.SliderRange:
                        // With neither bound set, nothing is added. With only one bound set, only
                        // that bound's predicate is used, so the ?? 0 fallback on the other one
                        // never reaches the query.
                        if (!condition.Min.HasValue && !condition.Max.HasValue)
                            continue;
                        var predMin = new CAMLPredicateData
                        {
                            FieldType = CAMLFieldType.Text,
                            FeildInternalName = condition.Field,
                            IsLookupId = false,
                            Operator = CAMLOperator.Geq,
                            NodeValue = (condition.Min ?? 0).ToString(),
                        };
                        var predMax = new CAMLPredicateData
                        {
                            FieldType = CAMLFieldType.Text,
                            FeildInternalName = condition.Field,
                            IsLookupId = false,
                            Operator = CAMLOperator.Leq,
                            NodeValue = (condition.Max ?? 0).ToString(),
                        };
                        // Both bounds give And(Geq Min, Leq Max); for example, Min 10 and Max 20
                        // matches 10 through 20. With one bound, that single predicate is still
                        // passed through JoinFilters before it is added to groups.
                        if (condition.Min.HasValue && condition.Max.HasValue)
                        {
                            var predSr = CAMLGenerator.JoinFilters(new string[]
                            {
                                predMin.ToString(),
                                predMax.ToString()
                            }, "And");
                            groups.Add(predSr);
                        }
                        else if (condition.Min.HasValue)
                        {
                            var predSr = CAMLGenerator.JoinFilters(new string[]
                            {
                                predMin.ToString()
                            }, "And");
                            groups.Add(predSr);
                        }
                        else
                        {
                            var predSr = CAMLGenerator.JoinFilters(new string[]
                            {
                                predMax.ToString()
                            }, "And");
                            groups.Add(predSr);
                        }
                        break;
                    default:
                        break;
                }

            }

            // BuilderFieldQuery combines the single predicates and the prebuilt groups into the
            // list of CAML fragments joined below.
            res = CAMLGenerator.BuilderFieldQuery(preds, groups).ToList();

            // The list is looked up from the current context's web, and ListId must be set for
            // this call.
            var list = SPContext.Current.Web.Lists.GetList(ListId.Value, true);
            var q = new XmlDocument();
            // Picks the base query: the view's stored query when Query is empty, otherwise the
            // caller's Query text.
            if (string.IsNullOrEmpty(Query))
            {
                // ViewId.Value throws if ViewId is unset, and this is the only place it is needed.
                var view = list.Views[ViewId.Value];
                q.LoadXml(view.SchemaXml);
                if (q.DocumentElement == null)
                    return null;
                // Looks for the Query element as a direct child of the view's root element.
                var vq = q.DocumentElement.SelectSingleNode("Query");
                if (vq != null)
                {
                    var where = vq.SelectSingleNode("Where");
                    // With no existing Where, one is created and filled only with the generated
                    // filter, plus the folder predicate when one is given.
                    if (where == null)
                    {
                        where = q.CreateNode(XmlNodeType.Element, "Where", String.Empty);
                        vq.AppendChild(where);
                        string preCond = CAMLGenerator.JoinFilters(res, JoinWithAnd == true ? "And" : "Or");
                        if (!string.IsNullOrEmpty(rootFolder))
                            preCond = CAMLGenerator.JoinFilters(new[] { preCond, defaultChildFolderPredicate }, "And");
                        where.InnerXml = preCond;
                    }
                    else
                    {
                        // merge with old one
                        var tmpPreds = new List<string> { where.InnerXml };
                        // The existing Where content is Anded with the generated filter so the
                        // base query's own filter still applies. For example, a view Where of Eq
                        // Status and a generated Contains Title give And(Eq Status, Contains
                        // Title).
                        tmpPreds.Add(CAMLGenerator.JoinFilters(res, JoinWithAnd == true ? "And" : "Or"));
                        string preCond = CAMLGenerator.JoinFilters(tmpPreds, "And");
                        if (!string.IsNullOrEmpty(rootFolder))
                            preCond = CAMLGenerator.JoinFilters(new[] { preCond, defaultChildFolderPredicate }, "And");
                        where.InnerXml = preCond;
                    }
                    // Only the Query element is returned, not the whole view schema.
                    return vq.OuterXml;
                }
                // A view schema without a Query node yields null, and the generated filters are
                // not used.
                return null;

            }
            else
            {
                // LoadXml throws on text that is not well-formed XML.
                q.LoadXml(Query);
                // A root other than Query is wrapped, so "<Where>…</Where>" becomes
                // "<Query><Where>…</Where></Query>" before the Where lookup.
                if (q.DocumentElement == null)
                    q.LoadXml("<Query></Query>");
                else if (q.DocumentElement.Name != "Query")
                    q.LoadXml("<Query>" + Query + "</Query>");

                // The merge rules match the view path: create the Where if it is missing,
                // otherwise And the existing content with the new filter.
                var where = q.DocumentElement.SelectSingleNode("Where");
                if (where == null)
                {

                    where = q.CreateNode(XmlNodeType.Element, "Where", String.Empty);
                    q.DocumentElement.AppendChild(where);
                    string preCond = CAMLGenerator.JoinFilters(res, JoinWithAnd == true ? "And" : "Or");
                    if (!string.IsNullOrEmpty(rootFolder))
                        preCond = CAMLGenerator.JoinFilters(new[] { preCond, defaultChildFolderPredicate }, "And");
                    where.InnerXml = preCond;
                }
                else
                {
                    // merge with old one
                    var tmpPreds = new List<string> { where.InnerXml };
                    tmpPreds.Add(CAMLGenerator.JoinFilters(res, JoinWithAnd == true ? "And" : "Or"));
                    string preCond = CAMLGenerator.JoinFilters(tmpPreds, "And");
                    if (!string.IsNullOrEmpty(rootFolder))
                        preCond = CAMLGenerator.JoinFilters(new[] { preCond, defaultChildFolderPredicate }, "And");
                    where.InnerXml = preCond;
                }
                // Returns the Query element's XML.
                return q.DocumentElement.OuterXml;
            }
        }        
    }

    /// <summary>
    /// Taxonomy conditions put Label into their predicates; GetCAMLPredicates does not read Id.
    /// </summary>
    public class FilterTermValue
    {
        public Guid? Id { get; set; }
        public string Label { get; set; }
    }
}
