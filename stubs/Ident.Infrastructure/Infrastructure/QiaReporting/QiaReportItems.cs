// Stand-in for the host's report layout builder (Ident.Infrastructure.QiaReporting): the items of a report, each
// placed in centimetres, and how each is written into the RDLC definition.
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Ident.Infrastructure.QiaReporting.QiaReportStyles;

namespace Ident.Infrastructure.QiaReporting.QiaReportItems
{
    public enum MIMEType
    {
        png,
        bmp,
        jpeg
    }

    /// <summary>How an image fills its place.</summary>
    public enum Sizing
    {
        AutoSize,
        Fit,
        FitProportional,
        Clip
    }

    public class ImageStyles : CommonStyles
    {
        public Sizing Sizing { get; set; } = Sizing.FitProportional;
    }

    /// <summary>Where an item is placed, in centimetres.</summary>
    public class Extent
    {
        public Extent(double left, double top, double width, double height)
        {
            Left = left;
            Top = top;
            Width = width;
            Height = height;
        }

        public double Left { get; set; }

        public double Top { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }
    }

    public abstract class QiaReportItem
    {
        protected QiaReportItem(double left, double top, double width, double height)
        {
            Extent = new Extent(left, top, width, height);
        }

        public string Name { get; set; }

        public Extent Extent { get; }

        internal abstract XElement ToRdl(RdlWriter writer);

        /// <summary>The element with the item's name and place.</summary>
        internal XElement Placed(RdlWriter writer, string element, params object[] content)
        {
            return new XElement(writer.Ns + element, new XAttribute("Name", Name ?? writer.NextName(element)),
                content,
                new XElement(writer.Ns + "Top", RdlWriter.Cm(Extent.Top)),
                new XElement(writer.Ns + "Left", RdlWriter.Cm(Extent.Left)),
                new XElement(writer.Ns + "Height", RdlWriter.Cm(Extent.Height)),
                new XElement(writer.Ns + "Width", RdlWriter.Cm(Extent.Width)));
        }
    }

    /// <summary>A text, or an expression when it starts with "=".</summary>
    public class QiaReportLabel : QiaReportItem
    {
        public QiaReportLabel(double left, double top, double width, double height, string text)
            : base(left, top, width, height)
        {
            Text = text;
        }

        public string Text { get; set; }

        public LabelStyles Style { get; } = new LabelStyles();

        /// <summary>The entry of the document map that leads to this label.</summary>
        public string DocumentMapLabel { get; set; }

        internal override XElement ToRdl(RdlWriter writer)
        {
            var element = Placed(writer, "Textbox", writer.Textbox(Text, Style));
            if (DocumentMapLabel != null)
            {
                element.Add(new XElement(writer.Ns + "DocumentMapLabel", DocumentMapLabel));
            }
            return element;
        }
    }

    /// <summary>A box that holds other items, placed relative to it; without items it draws a filled area, such as a line.</summary>
    public class QiaReportRectangle : QiaReportItem
    {
        public QiaReportRectangle(double left, double top, double width, double height, Color backgroundColor)
            : base(left, top, width, height)
        {
            Style.BackgroundColor = backgroundColor;
        }

        public CommonStyles Style { get; } = new CommonStyles();

        public List<QiaReportItem> ReportItems { get; } = new List<QiaReportItem>();

        internal override XElement ToRdl(RdlWriter writer)
        {
            return Placed(writer, "Rectangle", writer.Items(ReportItems), new XElement(writer.Ns + "KeepTogether", Style.KeepTogether), writer.Style(Style));
        }
    }

    /// <summary>An image whose bytes a report variable holds as base-64 text.</summary>
    public class QiaReportImage : QiaReportItem
    {
        public QiaReportImage(double left, double top, double width, double height, MIMEType mimeType, string variableName)
            : base(left, top, width, height)
        {
            MimeType = mimeType;
            VariableName = variableName;
        }

        public MIMEType MimeType { get; }

        public string VariableName { get; }

        public ImageStyles Style { get; } = new ImageStyles();

        internal override XElement ToRdl(RdlWriter writer)
        {
            return Placed(writer, "Image",
                new XElement(writer.Ns + "Source", "Database"),
                new XElement(writer.Ns + "Value", "=System.Convert.FromBase64String(Variables!" + VariableName + ".Value)"),
                new XElement(writer.Ns + "MIMEType", "image/" + MimeType),
                new XElement(writer.Ns + "Sizing", Style.Sizing),
                writer.Style(Style));
        }
    }

    public class QiaTableColumn
    {
        internal QiaTableColumn(string header, string dataField, double width, bool isRelative)
        {
            Header = header;
            DataField = dataField;
            Width = width;
            IsRelative = isRelative;
        }

        public string Header { get; }

        public string DataField { get; }

        /// <summary>Centimetres, or a share of the width left over when IsRelative.</summary>
        public double Width { get; }

        public bool IsRelative { get; }

        public LabelStyles ColumnHeaderStyle { get; } = new LabelStyles();

        public DataFieldStyles DataCellStyle { get; } = new DataFieldStyles();
    }

    /// <summary>A column whose repeated values belong to one group of rows, such as the targets of one sample.</summary>
    public class QiaGroupingColumn : QiaTableColumn
    {
        internal QiaGroupingColumn(string header, string dataField, string groupField, double width, bool isRelative)
            : base(header, dataField, width, isRelative)
        {
            GroupField = groupField;
        }

        public string GroupField { get; }
    }

    /// <summary>A table that lists the rows of a data set, one column per field.</summary>
    public class QiaReportTable : QiaReportItem
    {
        public QiaReportTable(double left, double top, double width, double height)
            : base(left, top, width, height)
        {
        }

        public LabelStyles Style { get; } = new LabelStyles();

        public List<QiaTableColumn> Columns { get; } = new List<QiaTableColumn>();

        public double HeaderHeight { get; set; } = 0.6;

        public bool HeaderCanGrow { get; set; } = true;

        public double RowHeight { get; set; } = 0.6;

        public bool RepeatColumnHeader { get; set; }

        public QiaTableColumn AddColumnFixedWidth(double width, string header, string dataField)
        {
            return Add(new QiaTableColumn(header, dataField, width, false));
        }

        public QiaTableColumn AddColumnRelativeWidth(double share, string header, string dataField)
        {
            return Add(new QiaTableColumn(header, dataField, share, true));
        }

        public QiaGroupingColumn AddGroupingColumnFixedWidth(double width, string header, string dataField, string groupField)
        {
            return Add(new QiaGroupingColumn(header, dataField, groupField, width, false));
        }

        public QiaGroupingColumn AddGroupingColumnRelativeWidth(double share, string header, string dataField, string groupField)
        {
            return Add(new QiaGroupingColumn(header, dataField, groupField, share, true));
        }

        private T Add<T>(T column) where T : QiaTableColumn
        {
            Columns.Add(column);
            return column;
        }

        /// <summary>The widths in centimetres: fixed columns as given, the rest of the table's width shared by weight.</summary>
        private IEnumerable<double> ColumnWidths()
        {
            var left = Extent.Width - Columns.Where(c => !c.IsRelative).Sum(c => c.Width);
            var shares = Columns.Where(c => c.IsRelative).Sum(c => c.Width);
            return Columns.Select(c => c.IsRelative ? (shares > 0 ? left * c.Width / shares : 0) : c.Width);
        }

        internal override XElement ToRdl(RdlWriter writer)
        {
            var ns = writer.Ns;
            var header = new XElement(ns + "TablixRow", new XElement(ns + "Height", RdlWriter.Cm(HeaderHeight)),
                new XElement(ns + "TablixCells", Columns.Select(c => Cell(writer, c.Header, c.ColumnHeaderStyle))));
            var data = new XElement(ns + "TablixRow", new XElement(ns + "Height", RdlWriter.Cm(RowHeight)),
                new XElement(ns + "TablixCells", Columns.Select(c => Cell(writer, "=Fields!" + c.DataField + ".Value", c.DataCellStyle))));
            var groups = Columns.OfType<QiaGroupingColumn>().Where(c => !string.IsNullOrEmpty(c.GroupField)).Select(c => c.GroupField).Distinct().ToList();
            return Placed(writer, "Tablix",
                new XElement(ns + "TablixBody",
                    new XElement(ns + "TablixColumns", ColumnWidths().Select(w => new XElement(ns + "TablixColumn", new XElement(ns + "Width", RdlWriter.Cm(w))))),
                    new XElement(ns + "TablixRows", header, data)),
                new XElement(ns + "TablixColumnHierarchy", new XElement(ns + "TablixMembers", Columns.Select(c => new XElement(ns + "TablixMember")))),
                new XElement(ns + "TablixRowHierarchy", new XElement(ns + "TablixMembers",
                    new XElement(ns + "TablixMember", new XElement(ns + "KeepWithGroup", "After"), new XElement(ns + "RepeatOnNewPage", RepeatColumnHeader)),
                    new XElement(ns + "TablixMember", new XElement(ns + "Group", new XAttribute("Name", writer.NextName("Details")),
                        groups.Count == 0 ? null : new XElement(ns + "GroupExpressions", groups.Select(g => new XElement(ns + "GroupExpression", "=Fields!" + g + ".Value"))))))),
                new XElement(ns + "DataSetName", Style.DataSetName),
                writer.Style(Style));
        }

        private static XElement Cell(RdlWriter writer, string text, LabelStyles style)
        {
            var ns = writer.Ns;
            return new XElement(ns + "TablixCell", new XElement(ns + "CellContents",
                new XElement(ns + "Textbox", new XAttribute("Name", writer.NextName("Cell")), writer.Textbox(text, style))));
        }
    }

    /// <summary>Writes items and styles as RDLC elements, naming each item uniquely.</summary>
    internal class RdlWriter
    {
        private int _names;

        public XNamespace Ns { get; } = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition";

        public string NextName(string kind)
        {
            return kind + (++_names).ToString(CultureInfo.InvariantCulture);
        }

        public static string Cm(double value)
        {
            return value.ToString("0.###", CultureInfo.InvariantCulture) + "cm";
        }

        public static string Pt(double value)
        {
            return value.ToString("0.###", CultureInfo.InvariantCulture) + "pt";
        }

        public static string Rgb(Color color)
        {
            return color.A == 0 ? "Transparent" : "#" + color.R.ToString("X2", CultureInfo.InvariantCulture) + color.G.ToString("X2", CultureInfo.InvariantCulture) + color.B.ToString("X2", CultureInfo.InvariantCulture);
        }

        public XElement Items(IEnumerable<QiaReportItem> items)
        {
            return new XElement(Ns + "ReportItems", items.Select(i => i.ToRdl(this)));
        }

        /// <summary>The paragraphs of a text box and its style.</summary>
        public object[] Textbox(string text, LabelStyles style)
        {
            var font = style.Font;
            var run = new XElement(Ns + "TextRun", new XElement(Ns + "Value", text ?? string.Empty),
                new XElement(Ns + "Style",
                    new XElement(Ns + "FontFamily", font.FontFamily),
                    new XElement(Ns + "FontSize", Pt(font.FontSize)),
                    new XElement(Ns + "FontWeight", font.FontWeight),
                    new XElement(Ns + "FontStyle", font.FontStyle),
                    new XElement(Ns + "Color", Rgb(font.Color))));
            var runs = new[] { run }.Concat(style.RichText.Select(part => new XElement(Ns + "TextRun", new XElement(Ns + "Value", part.Text ?? string.Empty),
                new XElement(Ns + "Style", new XElement(Ns + "FontFamily", part.Font.FontFamily), new XElement(Ns + "FontSize", Pt(part.Font.FontSize)),
                    new XElement(Ns + "FontWeight", part.Font.FontWeight), new XElement(Ns + "Color", Rgb(part.Font.Color))))));
            var paragraph = new XElement(Ns + "Paragraph", new XElement(Ns + "TextRuns", runs),
                new XElement(Ns + "Style", new XElement(Ns + "TextAlign", style.TextAlign)));
            var boxStyle = Style(style);
            boxStyle.Add(new XElement(Ns + "VerticalAlign", style.VerticalAlign),
                new XElement(Ns + "PaddingLeft", Pt(style.Padding.Left)),
                new XElement(Ns + "PaddingRight", Pt(style.Padding.Right)),
                new XElement(Ns + "PaddingTop", Pt(style.Padding.Top + style.SpaceBefore * 72 / 2.54)),
                new XElement(Ns + "PaddingBottom", Pt(style.Padding.Bottom + style.SpaceAfter * 72 / 2.54)));
            return new object[] { new XElement(Ns + "CanGrow", true), new XElement(Ns + "Paragraphs", paragraph), boxStyle };
        }

        public XElement Style(CommonStyles style)
        {
            var border = style.Border;
            return new XElement(Ns + "Style",
                new XElement(Ns + "BackgroundColor", Rgb(style.BackgroundColor)),
                Line("Border", border.Default),
                Side("TopBorder", border.Top),
                Side("BottomBorder", border.Bottom),
                Side("LeftBorder", border.Left),
                Side("RightBorder", border.Right));
        }

        /// <summary>A side is written only where it was given a line, so that the default border holds elsewhere.</summary>
        private XElement Side(string element, BorderLine line)
        {
            return line.Style == BorderStyle.None ? null : Line(element, line);
        }

        private XElement Line(string element, BorderLine line)
        {
            return new XElement(Ns + element,
                new XElement(Ns + "Color", Rgb(line.Color)),
                new XElement(Ns + "Style", line.Style),
                new XElement(Ns + "Width", Pt(line.Width)));
        }
    }
}
