// Stand-in for VALTERO.Portal.Core (the maker's shared library, which can't be had here): CAML comparison predicates.
using System.Security;

namespace VALTERO.Portal.Core
{
    public enum CAMLFieldType
    {
        Text,
        DateTime,
        User,
        Boolean,
        TaxonomyField,
        TaxonomyFieldMultiValue
    }

    public enum CAMLOperator
    {
        Eq,
        Neq,
        Contains,
        BeginsWith,
        Gt,
        Geq,
        Lt,
        Leq,
        IsNull,
        IsNotNull
    }

    public class CAMLPredicateData
    {
        public CAMLFieldType FieldType { get; set; }
        public string FeildInternalName { get; set; }
        public bool IsLookupId { get; set; }
        public CAMLOperator Operator { get; set; }
        public string NodeValue { get; set; }

        public override string ToString()
        {
            var fieldRef = $"<FieldRef Name=\"{SecurityElement.Escape(FeildInternalName)}\"{(IsLookupId ? " LookupId=\"TRUE\"" : string.Empty)}/>";
            if (Operator == CAMLOperator.IsNull || Operator == CAMLOperator.IsNotNull)
                return $"<{Operator}>{fieldRef}</{Operator}>";
            return $"<{Operator}>{fieldRef}<Value Type=\"{ValueType}\">{SecurityElement.Escape(NodeValue)}</Value></{Operator}>";
        }

        private string ValueType
        {
            get
            {
                switch (FieldType)
                {
                    case CAMLFieldType.TaxonomyField:
                        return "TaxonomyFieldType";
                    case CAMLFieldType.TaxonomyFieldMultiValue:
                        return "TaxonomyFieldTypeMulti";
                    default:
                        return FieldType.ToString();
                }
            }
        }
    }
}
