/*
 * Copies the filter-relevant properties of a SharePoint field into a JSON-serializable snapshot.
 * For the two taxonomy field types it also records whether multiple terms are allowed and reads
 * TermSetId and SspId from the field's properties. The nullable extras are omitted from JSON while
 * null, so ordinary fields serialize without them.
 */
using Microsoft.SharePoint;
using Newtonsoft.Json;
using System;
using VALTERO.Portal.ListFilter.Extensions;

namespace VALTERO.Portal.ListFilter.Model
{
    public class ListField
    {
        public ListField(SPField field)
        {
            Id = field.Id;
            Hidden = field.Hidden;
            ReadOnlyField = field.ReadOnlyField;
            Description = field.Description;
            TypeAsString = field.TypeAsString;
            Title = field.Title;
            Sortable = field.Sortable;
            Filterable = field.Filterable;
            InternalName = field.InternalName;                        
            // The type name is compared case-insensitively. The single-term and multi-term
            // branches differ only in the value given to AllowMultipleValues.
            if (field.TypeAsString.Equals("TaxonomyFieldType", StringComparison.InvariantCultureIgnoreCase))
            {
                AllowMultipleValues = false;
                // TryParse leaves TermSetId null, rather than throwing, when the property is
                // missing or is not a GUID. SspId below follows the same rule.
                var termSetIdString = field.PropertyValue("TermSetId");
                Guid termSetId = Guid.Empty;
                if (Guid.TryParse(termSetIdString, out termSetId))
                {
                    TermSetId = termSetId;
                }
                var sspIdString = field.PropertyValue("SspId");
                Guid sspId = Guid.Empty;
                if (Guid.TryParse(sspIdString, out sspId))
                {
                    SspId = sspId;
                }
            }
            else if (field.TypeAsString.Equals("TaxonomyFieldTypeMulti", StringComparison.InvariantCultureIgnoreCase))
            {
                AllowMultipleValues = true;
                var termSetIdString = field.PropertyValue("TermSetId");
                Guid termSetId = Guid.Empty;
                if (Guid.TryParse(termSetIdString, out termSetId))
                {
                    TermSetId = termSetId;
                }
                var sspIdString = field.PropertyValue("SspId");
                Guid sspId = Guid.Empty;
                if (Guid.TryParse(sspIdString, out sspId))
                {
                    SspId = sspId;
                }
            }
        }

        /// <summary>
        /// DefaultValueHandling.Ignore drops null, the default of bool?, from the JSON. A false
        /// value for single-term taxonomy fields is still written.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool? AllowMultipleValues { get; set; }
        
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool? IsKeyword { get; set; }
        
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public Guid? TermSetId { get; set; }
        
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public Guid? SspId { get; set; }
        public bool Hidden { get; set; }
        public bool ReadOnlyField { get; set; }
        public string Description { get; set; }
        public string InternalName { get; set; }
        public string TypeAsString { get; set; }
        public string Title { get; set; }
        public bool Sortable { get; set; }
        public bool Filterable { get; set; }
        public Guid Id { get; set; }
    }
}
