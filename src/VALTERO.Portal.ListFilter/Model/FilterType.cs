/*
 * Fourteen filter kinds, numbered by order from Text as 0 to SliderRange as 13, so an unset
 * FilterCondition.Type reads as Text.
 */
namespace VALTERO.Portal.ListFilter.Model
{
    public enum FilterType
    {
        Text,
        TextWithOptions,
        DropDownSingleValue,
        DropDownMultiValue,
        AutoComplete,
        Date,
        DateRange,
        PeoplePicker,
        PeoplePickerMulti,
        Boolean,
        TaxonomyTerm,
        TaxonomyMultiTerm,
        Slider,
        SliderRange
    }
}
