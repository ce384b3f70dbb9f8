// Stand-in for the host's report layout builder (Ident.Infrastructure.QiaReporting): the regions of a report.
using System.Collections.Generic;
using Ident.Infrastructure.QiaReporting.QiaReportItems;
using Ident.Infrastructure.QiaReporting.QiaReportStyles;

namespace Ident.Infrastructure.QiaReporting.QiaReportRegions
{
    /// <summary>A part of the report that holds items.</summary>
    public class BasicReportRegion
    {
        public List<QiaReportItem> Items { get; } = new List<QiaReportItem>();

        public QiaReportLabel AddLabel(double left, double top, double width, double height, string text)
        {
            var label = new QiaReportLabel(left, top, width, height, text);
            Items.Add(label);
            return label;
        }

        public QiaReportImage AddImage(double left, double top, double width, double height, MIMEType mimeType, string variableName)
        {
            var image = new QiaReportImage(left, top, width, height, mimeType, variableName);
            Items.Add(image);
            return image;
        }
    }

    /// <summary>A region printed on every page, with its own height and style.</summary>
    public class PageRegion : BasicReportRegion
    {
        /// <summary>Centimetres.</summary>
        public double Height { get; set; } = 1;

        public CommonStyles Style { get; } = new CommonStyles();
    }

    public class PageHeader : PageRegion
    {
    }

    public class PageFooter : PageRegion
    {
    }
}
