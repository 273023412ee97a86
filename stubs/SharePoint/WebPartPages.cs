// Stand-in for SharePoint Server, which can't run here: the tool pane's part and the list view web part.
using System;
using System.Collections.Generic;
using System.Web.UI;

namespace Microsoft.SharePoint.WebPartPages
{
    public abstract class ToolPart : Control
    {
        // The tool pane makes the part's child controls and renders them.
        protected override void Render(HtmlTextWriter writer)
        {
            EnsureChildControls();
            RenderChildren(writer);
        }
    }

    public class XsltListViewWebPart
    {
        public Guid ListId { get; set; }
        public SPView View { get; set; }
        public Dictionary<string, string> ConnectionFilters { get; set; }
    }
}
