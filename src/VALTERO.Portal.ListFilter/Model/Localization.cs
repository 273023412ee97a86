/*
 * Maps each UI text the list filter needs to a localized string that SharePoint resolves at the
 * moment the property is read. Every property is a read-only getter. It passes the same three
 * things to SPUtility.GetLocalizedString: a "$Resources:" expression naming one key, the resource
 * file name "ZSListFilter", and the LCID of the calling thread's CultureInfo.CurrentUICulture. The
 * class keeps no fields and caches nothing, so the language of the returned text follows the
 * thread's UI culture at the time of each read. No property depends on another, so they can be
 * read in any order.
 */
using Microsoft.SharePoint.Utilities;
using System;
using System.Globalization;

namespace VALTERO.Portal.ListFilter.Model
{
    /// <summary>
    /// Static holder for the localized strings. It has no constructor logic and no state, so
    /// reading any property has no side effect on the others. Adding a text means adding one more
    /// getter with the same three-argument lookup and a new key. The key text must match an entry
    /// in the "ZSListFilter" resources exactly, because nothing here checks or maps it.
    /// </summary>
    public static class Localization
    {
        /// <summary>
        /// Unlike most properties below, this key has no prefix or underscore, so the key and the
        /// property name are spelled the same: "AllowMultiValue".
        /// </summary>
        public static String AllowMultiValue
        {
            get
            {
                // The three arguments are the resource expression, the resource file name and the
                // language id. CultureInfo.LCID is an int and the method takes an unsigned value,
                // hence the cast. On a thread whose UI culture is en-US the LCID is 1033, which is
                // passed as 1033u. Under de-DE it would be 1031.
                return SPUtility.GetLocalizedString("$Resources: AllowMultiValue", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// First of four Boolean_ keys. Each property name is its key with the underscore dropped,
        /// so "Boolean_All" becomes BooleanAll. The same naming rule holds for Empty, No and Yes
        /// below.
        /// </summary>
        public static String BooleanAll
        {
            get
            {
                // The lookup runs again on every read. Two reads made under different UI cultures,
                // for example in two requests, can return different languages for this same
                // property.
                return SPUtility.GetLocalizedString("$Resources: Boolean_All", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Boolean_Empty". It is a separate key from Boolean_All, so each text can be
        /// translated on its own.
        /// </summary>
        public static String BooleanEmpty
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Boolean_Empty", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Boolean_No". This is a different resource entry from Label_No further down,
        /// even though the names look alike.
        /// </summary>
        public static String BooleanNo
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Boolean_No", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Boolean_Yes". It is distinct from Label_Yes, which is looked up under its own
        /// key.
        /// </summary>
        public static String BooleanYes
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Boolean_Yes", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Start of the Button_ group, which has 17 getters in a row, from ButtonApply down to
        /// ButtonShare. Each uses the key "Button_" plus the part of the name after "Button".
        /// </summary>
        public static String ButtonApply
        {
            get
            {
                // Here the key passed is "$Resources: Button_Apply". The text after the colon,
                // including the leading space, goes to SharePoint exactly as written.
                return SPUtility.GetLocalizedString("$Resources: Button_Apply", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// ButtonApplyFilter and ButtonApply read two different keys, "Button_ApplyFilter" and
        /// "Button_Apply". Changing the translation of one leaves the other unchanged.
        /// </summary>
        public static String ButtonApplyFilter
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Button_ApplyFilter", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String ButtonBuy
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Button_Buy", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Button_Cancel". Like every getter here, it asks for the current thread's UI
        /// culture rather than a fixed language.
        /// </summary>
        public static String ButtonCancel
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Button_Cancel", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Button_ClearFilter". The name is the key with its single underscore removed.
        /// </summary>
        public static String ButtonClearFilter
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Button_ClearFilter", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String ButtonClose
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Button_Close", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String ButtonConfigure
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Button_Configure", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String ButtonDownload
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Button_Download", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Button_EditColumns". Its text is a separate entry from the ConfigColumns keys
        /// further down.
        /// </summary>
        public static String ButtonEditColumns
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Button_EditColumns", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Button_Export and Button_ExportToExcel (next getter) are independent keys with no
        /// fallback from one to the other.
        /// </summary>
        public static String ButtonExport
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Button_Export", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String ButtonExportToExcel
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Button_ExportToExcel", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Button_Fields". It is not the same entry as Dialog_Fields, which has its own
        /// getter below.
        /// </summary>
        public static String ButtonFields
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Button_Fields", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String ButtonFilter
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Button_Filter", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Button_Refresh". The culture is read again on each access, so the value is
        /// never fixed when the class first loads.
        /// </summary>
        public static String ButtonRefresh
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Button_Refresh", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String ButtonSave
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Button_Save", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Button_Settings". Dialog_Settings and Label_Settings are two further,
        /// separate keys for similar words.
        /// </summary>
        public static String ButtonSettings
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Button_Settings", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Last of the 17 Button_ getters. It reads key "Button_Share".
        /// </summary>
        public static String ButtonShare
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Button_Share", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Start of the five ConfigColumns getters, whose keys have no underscore. Each key is
        /// therefore identical to its property name, as with AllowMultiValue.
        /// </summary>
        public static String ConfigColumnsCaption
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: ConfigColumnsCaption", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String ConfigColumnsCount
        {
            get
            {
                // Reads key "ConfigColumnsCount". Any number shown with this text is combined by
                // the caller, since the getter returns only the resource string.
                return SPUtility.GetLocalizedString("$Resources: ConfigColumnsCount", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String ConfigColumnsField
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: ConfigColumnsField", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "ConfigColumnsOrder". It is separate from Dialog_Fields_Field_Order, so the
        /// two can be translated differently.
        /// </summary>
        public static String ConfigColumnsOrder
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: ConfigColumnsOrder", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String ConfigColumnsVisible
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: ConfigColumnsVisible", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Start of the six Control getters, from ControlAutocomplete to ControlToggle. Like
        /// ConfigColumns, their keys carry no underscore and match the property name exactly.
        /// </summary>
        public static String ControlAutocomplete
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: ControlAutocomplete", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "ControlDateRange". Compare FieldType_DateRange and
        /// Placeholder_SelectDateRange, which are looked up under their own keys.
        /// </summary>
        public static String ControlDateRange
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: ControlDateRange", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "ControlDropDown". The capital D in the middle must match the resource entry's
        /// spelling.
        /// </summary>
        public static String ControlDropDown
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: ControlDropDown", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "ControlPersonOrGroup". The name and key are the same, so there is nothing to
        /// translate between them.
        /// </summary>
        public static String ControlPersonOrGroup
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: ControlPersonOrGroup", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String ControlText
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: ControlText", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Last Control getter. It reads key "ControlToggle".
        /// </summary>
        public static String ControlToggle
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: ControlToggle", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// DateRange_From and DateRange_To form a pair. Their keys each have one underscore, which
        /// the property names drop: "DateRange_From" becomes DateRangeFrom.
        /// </summary>
        public static String DateRangeFrom
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: DateRange_From", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "DateRange_To". It is separate from Strings_to, which has a lowercase key and
        /// its own getter near the end.
        /// </summary>
        public static String DateRangeTo
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: DateRange_To", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Start of the Dialog_Fields keys. Here the key has several underscores and all of them
        /// are removed in the name. For example, "Dialog_Fields_Field_Caption" becomes
        /// DialogFieldsFieldCaption.
        /// </summary>
        public static String DialogFields
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Dialog_Fields", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Dialog_Fields_Field_Caption". The repeated "Field" in the property name comes
        /// straight from the key.
        /// </summary>
        public static String DialogFieldsFieldCaption
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Dialog_Fields_Field_Caption", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String DialogFieldsFieldControl
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Dialog_Fields_Field_Control", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Dialog_Fields_Field_Field". The double "Field" in DialogFieldsFieldField is
        /// simply how this key is spelled.
        /// </summary>
        public static String DialogFieldsFieldField
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Dialog_Fields_Field_Field", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String DialogFieldsFieldOrder
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Dialog_Fields_Field_Order", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Dialog_Fields_Field_Required". This is the last getter of the Dialog_Fields
        /// group.
        /// </summary>
        public static String DialogFieldsFieldRequired
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Dialog_Fields_Field_Required", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Start of the Dialog_Settings keys. Most sections come as a heading key plus "_Checkbox"
        /// and/or "_Description" keys, and each is its own getter.
        /// </summary>
        public static String DialogSettings
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Dialog_Settings", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Heading for the Diacritic section. The next two getters read
        /// "Dialog_Settings_Diacritic_Checkbox" and "Dialog_Settings_Diacritic_Description".
        /// </summary>
        public static String DialogSettingsDiacritic
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Dialog_Settings_Diacritic", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String DialogSettingsDiacriticCheckbox
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Dialog_Settings_Diacritic_Checkbox", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String DialogSettingsDiacriticDescription
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Dialog_Settings_Diacritic_Description", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// The Excel section has a heading and a "_Checkbox" key only. There is no Description
        /// getter for it.
        /// </summary>
        public static String DialogSettingsExcel
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Dialog_Settings_Excel", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String DialogSettingsExcelCheckbox
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Dialog_Settings_Excel_Checkbox", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// The Filtering section has a heading plus the "_And" and "_Or" keys that follow. It has
        /// no Checkbox or Description key.
        /// </summary>
        public static String DialogSettingsFiltering
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Dialog_Settings_Filtering", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String DialogSettingsFilteringAnd
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Dialog_Settings_Filtering_And", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String DialogSettingsFilteringOr
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Dialog_Settings_Filtering_Or", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// The Layout section has a heading plus "_Flexible" and "_Grid" option keys. For example,
        /// "Dialog_Settings_Layout_Grid" becomes DialogSettingsLayoutGrid.
        /// </summary>
        public static String DialogSettingsLayout
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Dialog_Settings_Layout", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String DialogSettingsLayoutFlexible
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Dialog_Settings_Layout_Flexible", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String DialogSettingsLayoutGrid
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Dialog_Settings_Layout_Grid", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// The PreventView section has a heading, a Checkbox key and a Description key, read by
        /// three separate getters.
        /// </summary>
        public static String DialogSettingsPreventView
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Dialog_Settings_PreventView", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String DialogSettingsPreventViewCheckbox
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Dialog_Settings_PreventView_Checkbox", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String DialogSettingsPreventViewDescription
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Dialog_Settings_PreventView_Description", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// The Sharing section has the same three keys as PreventView: heading, "_Checkbox" and
        /// "_Description".
        /// </summary>
        public static String DialogSettingsSharing
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Dialog_Settings_Sharing", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String DialogSettingsSharingCheckbox
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Dialog_Settings_Sharing_Checkbox", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Last Dialog_Settings getter. It reads key "Dialog_Settings_Sharing_Description".
        /// </summary>
        public static String DialogSettingsSharingDescription
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Dialog_Settings_Sharing_Description", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Start of the four Error_ keys. "Error_Expired" is a different entry from Status_Expired
        /// and Text_Expired further down, so all three can differ.
        /// </summary>
        public static String ErrorExpired
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Error_Expired", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String ErrorGeneral
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Error_General", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Error_OopsSomethingWentWrong". The name is the key with the underscore
        /// removed.
        /// </summary>
        public static String ErrorOopsSomethingWentWrong
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Error_OopsSomethingWentWrong", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Error_OperatorNotValid". This is the last Error_ getter.
        /// </summary>
        public static String ErrorOperatorNotValid
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Error_OperatorNotValid", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Feature_WebPart_ keys are kept apart from the WebPart_ keys at the end of the class.
        /// FeatureWebPartName and WebPartName each read their own entry.
        /// </summary>
        public static String FeatureWebPartDescription
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Feature_WebPart_Description", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String FeatureWebPartName
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Feature_WebPart_Name", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Start of the FieldType_ group, 14 getters from Autocomplete to UserMulti. Each key is
        /// "FieldType_" followed by the part of the name after "FieldType".
        /// </summary>
        public static String FieldTypeAutocomplete
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: FieldType_Autocomplete", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "FieldType_Checkbox". It is separate from the Dialog_Settings "_Checkbox" keys
        /// above.
        /// </summary>
        public static String FieldTypeCheckbox
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: FieldType_Checkbox", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String FieldTypeDate
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: FieldType_Date", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "FieldType_DateRange". The single underscore is the only difference from the
        /// property name.
        /// </summary>
        public static String FieldTypeDateRange
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: FieldType_DateRange", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String FieldTypeList
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: FieldType_List", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "FieldType_ListMultiValue". It is not the same entry as AllowMultiValue at the
        /// top of the class.
        /// </summary>
        public static String FieldTypeListMultiValue
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: FieldType_ListMultiValue", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String FieldTypeSlider
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: FieldType_Slider", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// FieldType_Slider and FieldType_SliderRange are separate keys, so each can carry its own
        /// text.
        /// </summary>
        public static String FieldTypeSliderRange
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: FieldType_SliderRange", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String FieldTypeTaxonomy
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: FieldType_Taxonomy", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "FieldType_TaxonomyMulti". It pairs with FieldType_Taxonomy just above.
        /// </summary>
        public static String FieldTypeTaxonomyMulti
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: FieldType_TaxonomyMulti", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String FieldTypeText
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: FieldType_Text", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "FieldType_TextWithOptions". It is a different entry from FieldType_Text just
        /// above.
        /// </summary>
        public static String FieldTypeTextWithOptions
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: FieldType_TextWithOptions", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String FieldTypeUser
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: FieldType_User", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Last FieldType_ getter. It reads key "FieldType_UserMulti".
        /// </summary>
        public static String FieldTypeUserMulti
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: FieldType_UserMulti", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Start of the Label_ group, running up to LabelYes. Each key is "Label_" plus the rest of
        /// the property name.
        /// </summary>
        public static String LabelDefault
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Label_Default", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Label_ExpiredInDays". The getter returns the raw resource string and does no
        /// formatting.
        /// </summary>
        public static String LabelExpiredInDays
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Label_ExpiredInDays", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String LabelExportingToExcel
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Label_ExportingToExcel", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String LabelLoading
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Label_Loading", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Label_Maximum and Label_Minimum (below) are separate from Strings_max and Strings_min
        /// near the end. They are four distinct keys.
        /// </summary>
        public static String LabelMaximum
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Label_Maximum", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Label_MicrosoftExcelSpreadsheet". The name is the key with the underscore
        /// removed.
        /// </summary>
        public static String LabelMicrosoftExcelSpreadsheet
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Label_MicrosoftExcelSpreadsheet", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String LabelMinimum
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Label_Minimum", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String LabelMultipleSelection
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Label_MultipleSelection", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Label_No". It is separate from Boolean_No, so the same word can be translated
        /// differently in each place.
        /// </summary>
        public static String LabelNo
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Label_No", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Label_ProductName is its own key, distinct from Product_Name, which has its own getter,
        /// ProductName.
        /// </summary>
        public static String LabelProductName
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Label_ProductName", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String LabelProductVersion
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Label_ProductVersion", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Label_Settings", one of three "Settings" keys together with Button_Settings
        /// and Dialog_Settings.
        /// </summary>
        public static String LabelSettings
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Label_Settings", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String LabelSupport
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Label_Support", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Last Label_ getter. It reads key "Label_Yes".
        /// </summary>
        public static String LabelYes
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Label_Yes", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Start of the five ModerationStatus_ getters: Approved, Draft, Pending, Rejected and
        /// Scheduled. Each reads its own key, "ModerationStatus_" plus the suffix.
        /// </summary>
        public static String ModerationStatusApproved
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: ModerationStatus_Approved", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String ModerationStatusDraft
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: ModerationStatus_Draft", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String ModerationStatusPending
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: ModerationStatus_Pending", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String ModerationStatusRejected
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: ModerationStatus_Rejected", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Last ModerationStatus_ getter. It reads key "ModerationStatus_Scheduled".
        /// </summary>
        public static String ModerationStatusScheduled
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: ModerationStatus_Scheduled", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Start of the Operator_ group, the longest in the class, running through OperatorToday.
        /// Each key is "Operator_" followed by the rest of the property name.
        /// </summary>
        public static String OperatorAfter
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_After", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorBefore
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_Before", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorBeginsWith
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_BeginsWith", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorBetween
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_Between", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// The lowercase "contains" in the name follows the key "Operator_contains" exactly, so a
        /// new key with different casing needs its own matching getter.
        /// </summary>
        public static String Operatorcontains
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_contains", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Operator_ContainsData". It is a separate entry from Operator_contains above.
        /// </summary>
        public static String OperatorContainsData
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_ContainsData", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Operator_DoesNotBeginsWith". The name keeps the key's wording unchanged.
        /// </summary>
        public static String OperatorDoesNotBeginsWith
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_DoesNotBeginsWith", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorDoesNotContain
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_DoesNotContain", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorDoesNotContainData
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_DoesNotContainData", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorDoesNotEndWith
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_DoesNotEndWith", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorDoesNotEqual
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_DoesNotEqual", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorEndsWith
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_EndsWith", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorEquals
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_Equals", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Operator_IsCurrentUser and Operator_IsNotCurrentUser (further down) are two separate
        /// keys.
        /// </summary>
        public static String OperatorIsCurrentUser
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_IsCurrentUser", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorIsGreaterThan
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_IsGreaterThan", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Operator_IsGreaterThanOrEqual". It is separate from Operator_IsGreaterThan
        /// just above.
        /// </summary>
        public static String OperatorIsGreaterThanOrEqual
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_IsGreaterThanOrEqual", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorIsLessThan
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_IsLessThan", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorIsLessThanOrEqual
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_IsLessThanOrEqual", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorIsNotCurrentUser
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_IsNotCurrentUser", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Start of the relative "Last" operators. Operator_Last7Days is a fixed-span key, distinct
        /// from Operator_LastXDays further down.
        /// </summary>
        public static String OperatorLast7Days
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_Last7Days", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorLastMonth
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_LastMonth", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorLastWeek
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_LastWeek", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Start of the LastX keys: Days, Hours, Months, Weeks and Years. Each has its own getter
        /// and key.
        /// </summary>
        public static String OperatorLastXDays
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_LastXDays", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorLastXHours
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_LastXHours", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }

        public static String OperatorLastXMonths
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_LastXMonths", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorLastXWeeks
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_LastXWeeks", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Operator_LastXYears". It is distinct from Operator_LastYear in the next
        /// getter.
        /// </summary>
        public static String OperatorLastXYears
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_LastXYears", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorLastYear
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_LastYear", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Start of the "Next" operators. They mirror the "Last" ones key for key, for example
        /// "Operator_Next7Days" alongside "Operator_Last7Days".
        /// </summary>
        public static String OperatorNext7Days
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_Next7Days", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorNextMonth
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_NextMonth", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorNextWeek
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_NextWeek", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Start of the NextX keys for Days, Hours, Months, Weeks and Years, each read separately.
        /// </summary>
        public static String OperatorNextXDays
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_NextXDays", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorNextXHours
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_NextXHours", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }

        public static String OperatorNextXMonths
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_NextXMonths", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorNextXWeeks
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_NextXWeeks", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorNextXYears
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_NextXYears", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Operator_NextYear". It is separate from Operator_NextXYears above.
        /// </summary>
        public static String OperatorNextYear
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_NextYear", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Operator_On and Operator_NotOn are independent keys. So are Operator_OnOrAfter and
        /// Operator_OnOrBefore, which follow.
        /// </summary>
        public static String OperatorNotOn
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_NotOn", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorOn
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_On", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorOnOrAfter
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_OnOrAfter", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String OperatorOnOrBefore
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_OnOrBefore", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Last Operator_ getter. It reads key "Operator_Today".
        /// </summary>
        public static String OperatorToday
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Operator_Today", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Start of the three Placeholder_ getters. Each reads "Placeholder_" plus the rest of the
        /// name.
        /// </summary>
        public static String PlaceholderSelectDate
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Placeholder_SelectDate", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String PlaceholderSelectDateFromPicker
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Placeholder_SelectDateFromPicker", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Placeholder_SelectDateRange". This is the last Placeholder_ getter.
        /// </summary>
        public static String PlaceholderSelectDateRange
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Placeholder_SelectDateRange", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Product_ keys, read as Product_Description and then Product_Name, each through its own
        /// getter.
        /// </summary>
        public static String ProductDescription
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Product_Description", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String ProductName
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Product_Name", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Start of the four Status_ getters: Activated, Expired, Suspeneded and Trial, each with
        /// its own key.
        /// </summary>
        public static String StatusActivated
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Status_Activated", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String StatusExpired
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Status_Expired", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// The property name StatusSuspeneded and its key "Status_Suspeneded" are spelled the same,
        /// so both must be changed together.
        /// </summary>
        public static String StatusSuspeneded
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Status_Suspeneded", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String StatusTrial
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Status_Trial", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Start of the Strings_ group. Several of its keys are lowercase after the underscore,
        /// such as "Strings_from", and the property names keep that casing.
        /// </summary>
        public static String StringsFieldsEmpty
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Strings_FieldsEmpty", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Strings_from". Its pair, Strings_to, comes further down, after other Strings_
        /// entries.
        /// </summary>
        public static String Stringsfrom
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Strings_from", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String StringsHelp
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Strings_Help", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Strings_max and Strings_min (next) are separate from Label_Maximum and Label_Minimum.
        /// </summary>
        public static String Stringsmax
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Strings_max", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String Stringsmin
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Strings_min", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Strings_placeholder". It is lowercase and distinct from the Placeholder_ keys
        /// above.
        /// </summary>
        public static String Stringsplaceholder
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Strings_placeholder", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String StringsQR
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Strings_QR", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Strings_SaveComplete". Capital letters follow the key exactly as written.
        /// </summary>
        public static String StringsSaveComplete
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Strings_SaveComplete", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        public static String Stringsto
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Strings_to", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Strings_Url". This is the last Strings_ getter.
        /// </summary>
        public static String StringsUrl
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Strings_Url", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Reads key "Text_Expired". It is the third "Expired" entry, along with Error_Expired and
        /// Status_Expired, and each can be translated on its own.
        /// </summary>
        public static String TextExpired
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: Text_Expired", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// WebPart_Description and WebPart_Name are separate from the Feature_WebPart_ keys, though
        /// the wording is similar.
        /// </summary>
        public static String WebPartDescription
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: WebPart_Description", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
        /// <summary>
        /// Last getter in the class. It reads key "WebPart_Name" in the calling thread's UI
        /// culture, like every property above.
        /// </summary>
        public static String WebPartName
        {
            get
            {
                return SPUtility.GetLocalizedString("$Resources: WebPart_Name", "ZSListFilter", (UInt32)CultureInfo.CurrentUICulture.LCID);
            }
        }
    }
}
