using Microsoft.SharePoint;
using System.Linq;
using System.Xml.Linq;

namespace VALTERO.Portal.ListFilter.Extensions
{
    public static class SPFieldExtensions
    {
        // The Value of the named Property in the field's Customization, as taxonomy fields keep TermSetId and SspId.
        public static string PropertyValue(this SPField field, string name)
        {
            return XElement.Parse(field.SchemaXml).Elements("Customization").Elements("ArrayOfProperty").Elements("Property")
                .FirstOrDefault(x => (string)x.Element("Name") == name)?.Element("Value")?.Value;
        }
    }
}
