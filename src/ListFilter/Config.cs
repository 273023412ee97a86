/*
 * Supplies the product's identity: a GUID parsed from a constant string on every read, and a
 * four-part version.
 */
using Microsoft.SharePoint;
using Microsoft.SharePoint.Administration;
using System;


namespace VALTERO.Portal.ListFilter
{
    public static class Config
    {
        public static Guid ProductId { get { return new Guid(_id); } }

        public static Version Version = new Version(5, 6, 1, 0);

        private static readonly string _id = "AEF58C60-46EB-48FA-8DF2-05E5682C8B78";
    }
}
