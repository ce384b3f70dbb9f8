using System.Drawing;
using Ident.Infrastructure.QiaReporting;
using Ident.Infrastructure.QiaReporting.QiaReportItems;
using Ident.Infrastructure.QiaReporting.QiaReportStyles;
using Ident.ReportExport.Resources;

namespace Ident.ReportExport.Services.ReportGenerator
{
    /// <summary>
    /// Helper class containing all required standard properties, functions for customer IPC ident reports (IPA, ISH, ...).
    /// Based on Titles.cs from IPC 2.
    /// </summary>
    public static class ReportHelper
    {
        #region Standard font properties

        /// <summary>
        /// Standard report font, RIGHT not to use "SansSerif" (font will become illegible if transformed to .pdf)
        /// </summary>
        public const string StandardFont = "Arial";

        /// <summary>
        /// Used by all HeadlineTables defined in the script library
        /// </summary>
        public const int HeadlineFontSize = 12;

        /// <summary>
        /// A new Color value is built on every call, so callers cannot change the shared colour.
        /// </summary>
        public static Color HeadlineColor
        {
            get { return Color.FromArgb(18, 77, 127); }
        }

        #endregion

        #region Standard element properties

        /// <summary>
        /// PDF-page-format
        /// </summary>
        public static readonly SizeF PageSize = new SizeF(21, 29.7f);

        /// <summary>
        /// Margins of the printout. Must also be set in the AX report file
        /// </summary>
        public static readonly PrintMargins PrintMargins = new PrintMargins(2.0, 0.5);

        /// <summary>
        /// All tables from the script library touch the top border of its container
        /// </summary>
        public const double Top = 1.0;

        /// <summary>
        /// Used to join values within a single report field.
        /// </summary>
        public const string CommaSeparator = ", ";

        /// <summary>
        /// A bare line feed, with no carriage return.
        /// </summary>
        public const string NewLine = "\n";

        /// <summary>
        /// Used for StandardTableWithHeadline to be able to distinct an empty 
        /// rectangles from a table's end which has no table line.
        /// </summary>
        public const string Spacer = " ";

        /// <summary>
        /// Height of the rectangle created by CreateStandardTableWithHeadline
        /// </summary>
        public const double StandardTableWithHeadlineHeight = 1.5;

        /// <summary>
        /// Height of the rectangle created by CreateStandardTableWithHeadlineFooter
        /// </summary>
        public const double StandardTableWithHeadlineFooterHeight = 2.5;

        public static double AvailablePageWidth
        {
            // Usable width is the 21 page width minus both side margins. It changes whenever
            // PageSize or PrintMargins change.
            get { return PageSize.Width - PrintMargins.Left - PrintMargins.Right; }
        }

        #endregion

        #region Standard colours and links

        /// <summary>
        /// Background color of even rows in tables
        /// </summary>
        public const string GrayShade = "#F2F2F2";

        /// <summary>
        /// Frame color of the standard table
        /// </summary>
        public const string GrayLine = "#808080";

        /// <summary>
        /// Frame color of even lines in tables with table lines ((customer request, 22683)  BLUE and not gray)
        /// </summary>
        public const string LightGrayLine = "#C6D1D8";

        /// <summary>
        /// Frame color of tables for which the has table line
        /// </summary>
        public const string BlueLine = "#365F91";

        /// <summary>
        /// Frame color of tables for which the has no table line
        /// </summary>
        public const string WhiteLine = "#FFFFFF";

        /// <summary>
        /// Background color of column headers
        /// </summary>
        public const string ColumnHeaderBackground = "#C4D1D9";

        public static Color DarkBlue
        {
            get { return Color.FromArgb(0, 50, 104); }
        }

        public static Color StandardBlue
        {
            get { return Color.FromArgb(54, 95, 145); }
        }

        public static Color StandardWhite
        {
            get { return Color.FromArgb(255, 255, 255); }
        }

        /// <summary>
        /// The font weight comes from the resource strings rather than a constant, so it is read
        /// from Labels each time it is used.
        /// </summary>
        public static string FontWeight
        {
            get { return Labels.lbl_Report_FontWeight; }
        }

        #endregion

        #region Standartized StandardTableWithHeadline

        /// <summary>
        /// Creates a rectangle with a headline and a standard table and adds it to the report body.
        /// </summary>
        /// <param name="report">Report instance</param>
        /// <param name="left">X-coordinate</param>
        /// <param name="top">Y-coordinate</param>
        /// <param name="width">Width of the enclosing rectangle</param>
        /// <param name="headline">Table title</param>
        /// <param name="tableLine">Is there a black line on top of the table to be displayed or not?</param>
        /// <returns>Rectangle that contains the title + table with title ("rectangle in a rectangle")</returns>
        public static QiaReportRectangle CreateStandardTableWithHeadline(QiaReport report, double left, double top,
            double width, string headline, bool tableLine)
        {
            const double headlineHeight = 0.8;

            // KeepTogether keeps the headline, the optional divider and the table on one page, so
            // a headline is never split from its table.
            QiaReportRectangle rectangle =
                new QiaReportRectangle(left, top, width, StandardTableWithHeadlineHeight, Color.Transparent)
                {
                    Style = { KeepTogether = true }
                };

            QiaReportLabel lblHeadline = CreateStandardHeadline(0, 0, width, headlineHeight, headline);
            // Using the headline as the document map label gives each titled table its own entry
            // in the report's document map.
            lblHeadline.DocumentMapLabel = headline;

            rectangle.ReportItems.Add(lblHeadline);

            // If the table shall have a table line --> most of the tables in the data section.
            // If the table shall not have a table line --> most of the tables in the recommendations section.
            if (tableLine)
            {
                // The divider sits exactly at the headline's bottom edge (0.8) and is only 0.01
                // high. It is a filled rectangle used as a line.
                QiaReportRectangle line = new QiaReportRectangle(0, headlineHeight, width, 0.01, DarkBlue);
                rectangle.ReportItems.Add(line);
            }

            // The table starts 0.1 below the headline and is 1.5 - 0.8 - 0.5 = 0.2 high. It
            // therefore spans 0.9 to 1.1 and leaves 0.4 free at the bottom of the rectangle. If
            // StandardTableWithHeadlineHeight changes, this height changes with it.
            QiaReportTable table = GetStandardTable(0, headlineHeight + 0.1, width,
                StandardTableWithHeadlineHeight - headlineHeight - 0.5, tableLine);

            rectangle.ReportItems.Add(table);
            // The rectangle is added to the body before it is returned, so callers must not add it
            // to the body a second time. They fill the returned rectangle's table instead.
            report.Body.Items.Add(rectangle);
            return rectangle;
        }

        /// <summary>
        /// Creates a rectangle with a headline, a standard table and a footer and adds it to the report body.
        /// </summary>
        /// <param name="report">Report instance</param>
        /// <param name="left">The X-coordinate.</param>
        /// <param name="top">The Y-coordinate.</param>
        /// <param name="width">Width of the enclosing rectangle.</param>
        /// <param name="headline">The table title.</param>
        /// <param name="footer">Footer text of the standard rtf-editor.</param>
        /// <param name="tableLine">If set to <c>true</c> there is a black line on top of the table to be displayed and <c>false</c> otherwise.</param>
        /// <returns>
        /// Rectangle that contains the title + table with title + footer ("rectangle in a rectangle")
        /// </returns>
        public static QiaReportRectangle CreateStandardTableWithHeadlineFooter(QiaReport report, double left, double top,
            double width, string headline, string footer, bool tableLine)
        {
            const double headlineHeight = 0.8;

            // KeepTogether keeps the headline, divider, table and footer on one page.
            QiaReportRectangle rectangle =
                new QiaReportRectangle(left, top, width, StandardTableWithHeadlineFooterHeight, Color.Transparent)
                {
                    Style = { KeepTogether = true }
                };

            // The headline label here is 10 wide regardless of the width argument, while the
            // divider and table below use the full width.
            QiaReportLabel lblHeadline = CreateStandardHeadline(0, 0, 10, headlineHeight, headline);
            lblHeadline.DocumentMapLabel = headline;

            rectangle.ReportItems.Add(lblHeadline);

            // If the table shall have a table line --> most of the tables in the data section.
            // If the table shall not have a table line --> most of the tables in the recommendations section.
            if (tableLine)
            {
                lblHeadline.Style.Font.Color = DarkBlue;
                
                QiaReportRectangle line = new QiaReportRectangle(0, headlineHeight, width, 0.01, DarkBlue);
                rectangle.ReportItems.Add(line);
            }

            // The table starts at 0.9 and is 2.5 - 0.8 - 0.5 - 0.8 = 0.4 high, so it ends at 1.3.
            // The extra 0.8 subtracted here is the height given to the footer label.
            QiaReportTable table = GetStandardTable(0, headlineHeight + 0.1, width,
                StandardTableWithHeadlineFooterHeight - headlineHeight - 0.5 - 0.8, tableLine);

            rectangle.ReportItems.Add(table);

            // The footer label takes the last 0.8 of the rectangle: it is placed at 2.5 - 0.8 = 1.7.
            QiaReportLabel lblFooter = new QiaReportLabel(0, StandardTableWithHeadlineFooterHeight - 0.8, width, 0.8, footer);

            rectangle.ReportItems.Add(lblFooter);

            report.Body.Items.Add(rectangle);
            return rectangle;
        }

        /// <summary>
        /// Creates a table with the standard border style.
        /// </summary>
        /// <param name="left">X-coordinate</param>
        /// <param name="top">Y-coordinate</param>
        /// <param name="width">Width of the enclosing rectangle</param>
        /// <param name="height">Height of the enclosing rectangle</param>
        /// <param name="tableLine">Is there a black line on top of the table to be displayed or not?</param>
        /// <returns>Returns an ObjectModel-Table with the standard style according to the customer layout</returns>
        public static QiaReportTable GetStandardTable(double left, double top, double width, double height,
            bool tableLine)
        {
            QiaReportTable table = new QiaReportTable(left, top, width, height);
            // Every table gets dashed 0.25-wide borders. Only the border colour depends on
            // tableLine.
            table.Style.Border.Default.Style = BorderStyle.Dashed;
            table.Style.Border.Default.Width = 0.25;

            // With a divider above the table, the dashed borders are white so they disappear
            // against the background. Without a divider they are drawn in StandardBlue.
            if (tableLine)
                table.Style.Border.Default.Color = StandardWhite;
            else
                table.Style.Border.Default.Color = StandardBlue;

            return table;
        }

        /// <summary>
        /// Creates a headline label in the standard headline style.
        /// </summary>
        public static QiaReportLabel CreateStandardHeadline(double left, double top, double width, double height, string headline)
        {
            return new QiaReportLabel(left, top, width, height, headline)
            {
                Style =
                {
                    Font = {
                        FontFamily = StandardFont, 
                        FontSize = HeadlineFontSize,
                        Color = DarkBlue,
                        FontWeight = FontWeight
                    },
                    Padding = { Bottom = 0, Top = 0 }
                }
            };
        }
        #endregion
    }
}
