/*
 * Shows the product name and version in a tool part pane as a fixed HTML block whose labels come
 * from localized resources.
 */
using Microsoft.SharePoint.WebPartPages;
using System;
using System.Web.UI;
using VALTERO.Portal.ListFilter.Model;

namespace VALTERO.Portal.ListFilter.ToolParts
{
    public class AboutToolPart : ToolPart
    {
        public string ProductName { get; set; }

        public Version Version { get; set; }

        /// <summary>
        /// Values are captured into the markup when child controls are built, so ProductName and
        /// Version must be set before then; a null value prints as empty text.
        /// </summary>
        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            // Doubled braces escape the CSS rule's braces inside the interpolated string; the rule
            // stretches the tool pane border to full width.
            Controls.Add(new LiteralControl($@"
                <style>.ms-TPBorder{{Width:100% !important}}</style>
                <div>
                    <div class=""UserSectionHead""><label style=""font-weight:500;"">{Localization.LabelProductName}</label></div>
                    <div class=""UserSectionBody"">
                        <div class=""UserControlGroup"">{ProductName}</div>
                    </div>
                </div>
                <div>
                    <div class=""UserSectionHead""><label style=""font-weight:500;"">{Localization.LabelProductVersion}</label></div>
                    <div class=""UserSectionBody"">
                        <div class=""UserControlGroup"">{Version}</div>
                    </div>
                </div>
                <div>
                    <div class=""UserSectionHead""><label style=""font-weight:500;"">{Localization.LabelProductVersion}</label></div>
                    <div class=""UserSectionBody"">
                        <div class=""UserControlGroup"">{Version}</div>
                    </div>
                </div>"));
        }
    }
}
