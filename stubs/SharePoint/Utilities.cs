// Stand-in for SharePoint Server, which can't run here: dates and localized strings as SPUtility gives them.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.SharePoint.Utilities
{
    public enum SPDateFormat
    {
        DateOnly = 0,
        DateTime = 1
    }

    public static class SPUtility
    {
        /// <summary>
        /// dtf and bClientTimeZone are ignored and only the web's locale applies; SharePoint also
        /// uses the format and, when asked, the client time zone.
        /// </summary>
        public static DateTime ParseDate(SPWeb web, string strDate, SPDateFormat dtf, bool bClientTimeZone)
        {
            return DateTime.Parse(strDate, new CultureInfo((int)web.RegionalSettings.LocaleId));
        }

        public static string CreateISO8601DateTimeFromSystemDateTime(DateTime dtIn)
        {
            return dtIn.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);
        }

        // Reads "$Resources: Key" from Resources/<file>.<culture>.resx, else Resources/<file>.resx, beside the program.
        public static string GetLocalizedString(string source, string defaultResourceFile, uint language)
        {
            var key = source.Substring(source.IndexOf(':') + 1).Trim();
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources");
            var files = new[] { $"{defaultResourceFile}.{new CultureInfo((int)language).Name}.resx", defaultResourceFile + ".resx" };
            foreach (var file in files.Select(x => Path.Combine(folder, x)).Where(File.Exists))
            {
                var value = XDocument.Load(file).Root.Elements("data").FirstOrDefault(x => (string)x.Attribute("name") == key)?.Element("value");
                if (value != null)
                    return value.Value;
            }
            return source;
        }
    }
}
