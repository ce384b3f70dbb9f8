// Stand-in for the host's report layout builder (Ident.Infrastructure.QiaReporting): the styles of report items.
using System.Collections.Generic;
using System.Drawing;

namespace Ident.Infrastructure.QiaReporting.QiaReportStyles
{
    public enum BorderStyle
    {
        None,
        Solid,
        Dashed,
        Dotted
    }

    public enum TextAlign
    {
        General,
        Left,
        Center,
        Right
    }

    public enum VerticalAlign
    {
        Top,
        Middle,
        Bottom
    }

    public class BorderLine
    {
        public BorderStyle Style { get; set; } = BorderStyle.None;

        public Color Color { get; set; } = Color.Black;

        /// <summary>Width in points.</summary>
        public double Width { get; set; } = 1;
    }

    public class Border
    {
        public BorderLine Default { get; } = new BorderLine();

        public BorderLine Top { get; } = new BorderLine();

        public BorderLine Bottom { get; } = new BorderLine();

        public BorderLine Left { get; } = new BorderLine();

        public BorderLine Right { get; } = new BorderLine();
    }

    public class Padding
    {
        /// <summary>Points.</summary>
        public double Top { get; set; } = 2;

        public double Bottom { get; set; } = 2;

        public double Left { get; set; } = 2;

        public double Right { get; set; } = 2;
    }

    public class Font
    {
        public string FontFamily { get; set; } = "Arial";

        /// <summary>Points.</summary>
        public double FontSize { get; set; } = 10;

        /// <summary>"Normal", "Bold", ... as the report definition names them.</summary>
        public string FontWeight { get; set; } = "Normal";

        public string FontStyle { get; set; } = "Normal";

        public bool IsBold
        {
            get { return FontWeight == "Bold"; }
            set { FontWeight = value ? "Bold" : "Normal"; }
        }

        public Color Color { get; set; } = Color.Black;
    }

    /// <summary>The style every report item has: background, border and whether it stays on one page.</summary>
    public class CommonStyles
    {
        public Color BackgroundColor { get; set; } = Color.Transparent;

        public Border Border { get; } = new Border();

        public bool KeepTogether { get; set; }

        /// <summary>The data set whose rows a table lists.</summary>
        public string DataSetName { get; set; }
    }

    /// <summary>The style of items that show text.</summary>
    public class LabelStyles : CommonStyles
    {
        public Font Font { get; } = new Font();

        public Padding Padding { get; } = new Padding();

        public TextAlign TextAlign { get; set; } = TextAlign.General;

        public VerticalAlign VerticalAlign { get; set; } = VerticalAlign.Top;

        /// <summary>Centimetres of space above and below the text.</summary>
        public double SpaceBefore { get; set; }

        public double SpaceAfter { get; set; }

        /// <summary>The text of a run that follows the item's own text.</summary>
        public string Text { get; set; }

        /// <summary>Further runs of text, each in its own style, after the item's own text.</summary>
        public List<LabelStyles> RichText { get; } = new List<LabelStyles>();
    }

    /// <summary>The style of the data cells of a table.</summary>
    public class DataFieldStyles : LabelStyles
    {
    }
}
