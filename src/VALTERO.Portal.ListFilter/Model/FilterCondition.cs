/*
 * Holds one filter as settable properties: Type picks its FilterType kind, and the rest carry
 * single, multiple, date, user, term or numeric values; nothing here checks which of them are
 * filled.
 */
namespace VALTERO.Portal.ListFilter.Model
{
    public class FilterCondition
    {
        public FilterType Type { get; set; }
        public string Field { get; set; }
        public string Value { get; set; }
        public string Option { get; set; }
        public string[] Values { get; set; }
        public string Date { get; set; }
        public string DateFrom { get; set; }
        public string DateTo { get; set; }
        public FilterUserValue User { get; set; }
        public FilterUserValue[] Users { get; set; }
        public FilterTermValue Term { get; set; }
        public FilterTermValue[] Terms { get; set; }
        public double? Min { get; set; }
        public double? Max { get; set; }
    }
}
