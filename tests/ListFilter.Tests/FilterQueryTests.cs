/*
 * Checks the CAML that FilterQuery.GetCAMLPredicates builds from conditions posted as JSON. Before
 * each test the constructor rebuilds the site, and most cases go through Caml, which binds a query
 * to that site's list and view. The tests cover each filter type, the skipping of empty
 * conditions, And/Or joining, diacritic expansion, and merging with a given query or a root
 * folder. Parallel runs are turned off for the whole assembly because every test rebuilds the same
 * site and reads it back through SPContext.Current.
 */
using Microsoft.SharePoint;
using Newtonsoft.Json;
using System.Linq;
using VALTERO.Portal.ListFilter.Extensions;
using VALTERO.Portal.ListFilter.Host;
using VALTERO.Portal.ListFilter.Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VALTERO.Portal.ListFilter.Tests
{
    public class FilterQueryTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so this resets the site before every one.
        /// </summary>
        public FilterQueryTests()
        {
            Program.CreateSite();
        }

        /// <summary>
        /// Deserializes the JSON and sets the list and view to the ones CreateSite made, so the
        /// JSON need not carry them. It swaps double quotes for single ones so that expectations
        /// fit in C# strings. With the default empty rootFolder, the expected results carry no
        /// FileDirRef clause.
        /// </summary>
        private static string Caml(string json, string rootFolder = "")
        {
            var query = JsonConvert.DeserializeObject<FilterQuery>(json);
            query.ListId = Program.ListId;
            query.ViewId = Program.ViewId;
            return query.GetCAMLPredicates(rootFolder, SPContext.Current.Web).Replace('"', '\'');
        }

        [Fact]
        public void FilterFromTheWebPartMergesWithTheViewsWhere()
        {
            // The Neq on Status is nowhere in this JSON, so in the expected result it comes from
            // outside the posted conditions. It is ANDed ahead of the web part's BeginsWith.
            var json = "{c:[{Type:'TextWithOptions',Field:'Title',Value:'roof',Option:'beginswith'}],l:'" + Program.ListId + "',v:'" + Program.ViewId
                + "',d:false,j:true,q:null,f:{},rf:null}";
            var query = JsonConvert.DeserializeObject<FilterQuery>(json);

            // Unlike Caml, this compares the raw output, so the quotes stay double.
            Assert.Equal("<Query><Where><And><Neq><FieldRef Name=\"Status\" /><Value Type=\"Text\">Cancelled</Value></Neq>"
                + "<BeginsWith><FieldRef Name=\"Title\" /><Value Type=\"Text\">roof</Value></BeginsWith></And></Where></Query>",
                query.GetCAMLPredicates(string.Empty, SPContext.Current.Web));

            // There is only one condition, yet the top element is still And, so that And joins the
            // outside Where rather than following JoinWithAnd.
            query.JoinWithAnd = false;
            Assert.StartsWith("<Query><Where><And><Neq>", query.GetCAMLPredicates(string.Empty, SPContext.Current.Web));
        }

        /// <summary>
        /// Each row is one condition with its expected Where body. Text gives Contains and escapes
        /// &amp; as &amp;amp;, and a dropdown value of -1 gives IsNull. Dates are read month first
        /// and come out as midnight UTC in ISO form. An unparsable DateTo leaves only the Geq.
        /// People become lookup ids, and an unresolved user is dropped. Slider values go out as
        /// Text, and a range becomes Geq and Leq under And.
        /// </summary>
        [Theory]
        [InlineData("{Type:'Text',Field:'Title',Value:'a&b'}", "<Contains><FieldRef Name='Title' /><Value Type='Text'>a&amp;b</Value></Contains>")]
        [InlineData("{Type:'TextWithOptions',Field:'Title',Option:'notnull'}", "<IsNotNull><FieldRef Name='Title' /></IsNotNull>")]
        [InlineData("{Type:'DropDownSingleValue',Field:'Status',Value:'-1'}", "<IsNull><FieldRef Name='Status' /></IsNull>")]
        [InlineData("{Type:'DropDownMultiValue',Field:'Status',Values:['Active','Done']}",
            "<Or><Eq><FieldRef Name='Status' /><Value Type='Text'>Active</Value></Eq><Eq><FieldRef Name='Status' /><Value Type='Text'>Done</Value></Eq></Or>")]
        [InlineData("{Type:'Date',Field:'DueDate',Date:'3/15/2026'}", "<Eq><FieldRef Name='DueDate' /><Value Type='DateTime'>2026-03-15T00:00:00Z</Value></Eq>")]
        [InlineData("{Type:'DateRange',Field:'DueDate',DateFrom:'1/1/2026',DateTo:'x'}", "<Geq><FieldRef Name='DueDate' /><Value Type='DateTime'>2026-01-01T00:00:00Z</Value></Geq>")]
        [InlineData("{Type:'PeoplePicker',Field:'Owner',User:{Key:'i:0#.w|contoso\\\\eva',IsResolved:true}}", "<Eq><FieldRef Name='Owner' LookupId='TRUE' /><Value Type='User'>2</Value></Eq>")]
        [InlineData("{Type:'PeoplePickerMulti',Field:'Owner',Users:[{Key:'new',IsResolved:true},{Key:'x',IsResolved:false}]}", "<Eq><FieldRef Name='Owner' LookupId='TRUE' /><Value Type='User'>3</Value></Eq>")]
        [InlineData("{Type:'Boolean',Field:'Approved',Value:'1'}", "<Eq><FieldRef Name='Approved' /><Value Type='Boolean'>1</Value></Eq>")]
        [InlineData("{Type:'TaxonomyTerm',Field:'Department',Term:{Label:'Finance'}}", "<Eq><FieldRef Name='Department' /><Value Type='TaxonomyFieldType'>Finance</Value></Eq>")]
        [InlineData("{Type:'TaxonomyMultiTerm',Field:'Department',Terms:[{Label:'Finance'}]}", "<Eq><FieldRef Name='Department' /><Value Type='TaxonomyFieldTypeMulti'>Finance</Value></Eq>")]
        [InlineData("{Type:'Slider',Field:'Budget',Value:'5000'}", "<Eq><FieldRef Name='Budget' /><Value Type='Text'>5000</Value></Eq>")]
        [InlineData("{Type:'SliderRange',Field:'Budget',Min:10,Max:20}",
            "<And><Geq><FieldRef Name='Budget' /><Value Type='Text'>10</Value></Geq><Leq><FieldRef Name='Budget' /><Value Type='Text'>20</Value></Leq></And>")]
        public void EachFilterTypeGivesItsCaml(string condition, string where)
        {
            // q is an empty Query, so the Where holds only the condition's own CAML.
            Assert.Equal("<Query><Where>" + where + "</Where></Query>", Caml("{q:'<Query/>',c:[" + condition + "]}"));
        }

        [Fact]
        public void ConditionsWithoutAValueAreSkipped()
        {
            // None of these conditions has a usable value: empty text, -2 on a dropdown and on a
            // boolean (-1 would give IsNull), an unresolved user, and an unparsable date. The
            // Where is therefore left empty and serialized as a self-closing element.
            Assert.Equal("<Query><Where /></Query>", Caml("{q:'<Query/>',c:[{Type:'Text',Field:'Title',Value:''},{Type:'DropDownSingleValue',Field:'Status',Value:'-2'},"
                + "{Type:'Boolean',Field:'Approved',Value:'-2'},{Type:'PeoplePicker',Field:'Owner',User:{Key:'x',IsResolved:false}},{Type:'Date',Field:'DueDate',Date:'soon'}]}"));
        }

        [Fact]
        public void ConditionsJoinWithAndOrOr()
        {
            // The two conditions are on different fields, so the first element inside Where shows
            // which join was used.
            var conditions = ",c:[{Type:'Slider',Field:'Budget',Value:'1'},{Type:'Slider',Field:'Status',Value:'2'}]}";
            Assert.StartsWith("<Query><Where><And><Eq><FieldRef Name='Budget' />", Caml("{q:'<Query/>',j:true" + conditions));
            Assert.StartsWith("<Query><Where><Or><Eq><FieldRef Name='Budget' />", Caml("{q:'<Query/>',j:false" + conditions));
        }

        [Fact]
        public void DiacriticSettingMatchesEachAccentedSpelling()
        {
            // Worked example: the typed "Žel" comes first, then the plain "Zel", then Z with its
            // marks in code point order (Ź, Ż, and Ž again, which Distinct drops). After those
            // come nine spellings for e and three for l, 16 in all.
            var spellings = "Žel".DiacriticVariations().ToList();

            Assert.Equal(new[] { "Žel", "Zel", "Źel", "Żel" }, spellings.Take(4));
            Assert.Contains("Zél", spellings);
            Assert.Contains("Zeľ", spellings);
            Assert.Equal(spellings.Distinct(), spellings);
            // The 0 is StringSplitOptions.None, so empty pieces still count. Splitting on
            // <Contains> gives one more piece than there are Contains elements, and each spelling
            // should have exactly one.
            Assert.Equal(spellings.Count, Caml("{q:'<Query/>',d:true,c:[{Type:'AutoComplete',Field:'Title',Value:'Žel'}]}").Split(new[] { "<Contains>" }, 0).Length - 1);
        }

        [Fact]
        public void GivenQueryIsMergedAndRootFolderRestrictsToItsItems()
        {
            // The given Where and the condition are ANDed first. The root folder then adds an Eq
            // on FileDirRef, which wraps both in an outer And.
            Assert.Equal("<Query><Where><And><And><IsNull><FieldRef Name='Status' /></IsNull><Eq><FieldRef Name='Budget' /><Value Type='Text'>1</Value></Eq></And>"
                + "<Eq><FieldRef Name='FileDirRef' /><Value Type='Text'>Lists/Projects</Value></Eq></And></Where></Query>",
                Caml("{q:\"<Where><IsNull><FieldRef Name='Status'/></IsNull></Where>\",j:true,c:[{Type:'Slider',Field:'Budget',Value:'1'}]}", "Lists/Projects"));
            // With j false and one condition, the given Where is still joined by And, not Or.
            Assert.StartsWith("<Query><Where><And><IsNull>", Caml("{q:\"<Where><IsNull><FieldRef Name='Status'/></IsNull></Where>\",j:false,c:[{Type:'Slider',Field:'Budget',Value:'1'}]}"));
        }
    }
}
