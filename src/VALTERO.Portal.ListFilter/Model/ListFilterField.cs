/*
 * Describes one filter control: its field, caption, filter type, display position, and whether it
 * is required.
 */
namespace VALTERO.Portal.ListFilter.Model
{
    public class ListFilterField
    {
        public string InternalName { get; set;}
        public string Caption { get; set; }
        public FilterType Type { get; set; }
        public int Position { get; set; }
        public bool IsRequired { get; set; }
    }
}
