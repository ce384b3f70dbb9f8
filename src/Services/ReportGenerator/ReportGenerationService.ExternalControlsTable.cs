/*
 * Builds the external-control results section of the report: a headline table whose columns follow
 * the profile's ExternalControlsOverview switches, then legend lines under it.
 * CreateExternalControlsResultsTable gets a table scaffold from ReportHelper, adds grouping
 * columns, plain columns, plugin-specific columns and a hidden zero-width column, and then applies
 * border styles to every column. It moves the shared _currentHeight down by the scaffold's
 * standard height before calling AddLegendLabel. Each AddLegendLabel call places one label at the
 * current height in the report body and moves _currentHeight below it. The final height is both
 * stored in the field and returned.
 */
using Ident.Infrastructure.Events.ReportViewer;
using Ident.Infrastructure.Interfaces.ReportGenerator;
using Ident.Infrastructure.QiaReporting;
using Ident.Infrastructure.QiaReporting.QiaReportItems;
using Ident.Infrastructure.QiaReporting.QiaReportRegions;
using Ident.Infrastructure.QiaReporting.QiaReportStyles;
using Ident.ReportExport.Properties;
using Ident.ReportExport.Resources;
using Unity;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Qiagen.ApplicationFramework.Foundation.Utility;
using Qiagen.ApplicationFramework.Internationalization;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using CultureInfo = System.Globalization.CultureInfo;
using Path = System.IO.Path;
using TextAlignment = System.Windows.TextAlignment;

namespace Ident.ReportExport.Services.ReportGenerator
{
    public partial class ReportGenerationService : AsyncServiceBase, IReportGenerationService
    {
        private partial class ReportWorker : WorkerThreadBase<ReportGenerationCompletedEvent, ReportGenerationCompletedArgs, ReportGenerationProgressEvent, ReportGenerationProgressArgs>
        {
            #region Report Generation

            /// <summary>
            /// Returns the vertical position just below the table, its legend lines and a trailing
            /// gap, so the next section can start there.
            /// </summary>
            [SuppressMessage("Microsoft.Naming", "CA2204", Justification = "AB: The spelling of the token 'SamplePluginColumns' is correct.")]
            private double CreateExternalControlsResultsTable()
            {
                // The quantitative check decides three linked things: the scaffold variant,
                // whether header.ReportItems[3] exists as a footer label further down, and which
                // standard height is added to _currentHeight. Keep all three in step when changing
                // it.
                QiaReportRectangle header = ControlSample.IsQuantitative
                    ? ReportHelper.CreateStandardTableWithHeadlineFooter(_qiaReport, leftPositionOfSectiononPage, _currentHeight, DefaultTableWidth, Labels.lbl_ExternalControlResults, Labels.lbl_Report_OverviewTable_Footer, true)
                    : ReportHelper.CreateStandardTableWithHeadline(_qiaReport, leftPositionOfSectiononPage, _currentHeight, DefaultTableWidth, Labels.lbl_ExternalControlResults, true);

                // add headline under table
                QiaReportLabel sampleApprovalHeadline = new QiaReportLabel(10, 0.1, 6, 0.8, Labels.lbl_Report_Sample_Approval_Headline);
                sampleApprovalHeadline.Style.Font.FontFamily = "Tahoma";
                sampleApprovalHeadline.Style.Font.FontSize = 7;
                sampleApprovalHeadline.Style.TextAlign = TextAlign.Right;
                // The headline sits inside the header rectangle at x = 10, y = 0.1, so it is
                // positioned relative to the rectangle and not to the page.
                header.ReportItems.Add(sampleApprovalHeadline);

                // The cast depends on the helper having put the table at index 2 of the
                // rectangle's items. Any other layout fails here with a cast or index error.
                QiaReportTable table = (QiaReportTable)header.ReportItems[2];
                table.Style.DataSetName = "ExternalControlResults";
                table.RepeatColumnHeader = true;
                table.HeaderHeight = 0.5;
                table.RowHeight = 0.5;

                // now create new columns, if you like
                QiaGroupingColumn myColumn = table.AddGroupingColumnFixedWidth(0, string.Empty, "SampleLegendValue", string.Empty);
                // This zero-width grouping column is added in every case, whatever the profile
                // flags, so the optional columns below always come after it.
                myColumn.DataCellStyle.BackgroundColor = Color.FromName("Transparent");
                SetColumnHeaderBorderStyle(myColumn.ColumnHeaderStyle);
                SetDataCellBorderStyle(myColumn.DataCellStyle);

                // Each optional block runs only when its profile switch is set. Skipping one does
                // not change the relative order of the columns that remain.
                if (ReportProfile.ExternalControlsOverview.ShowPosition)
                {
                    myColumn = table.AddGroupingColumnFixedWidth(0.92, Labels.lbl_ExternalDetails_SamplePosition, "SamplePosition", "SamplePosition");
                    myColumn.DataCellStyle.BackgroundColor = Color.FromName("Transparent");
                    SetColumnHeaderBorderStyle(myColumn.ColumnHeaderStyle);
                    // Position is the only grouping column that centers its header text as well as
                    // its cells.
                    myColumn.ColumnHeaderStyle.TextAlign = TextAlign.Center;
                    SetDataCellBorderStyle(myColumn.DataCellStyle);
                    myColumn.DataCellStyle.TextAlign = TextAlign.Center;
                }

                if (ReportProfile.ExternalControlsOverview.ShowColor)
                {
                    // VERTICAL_DISTANCE_IN_CM serves here as a column width, so changing that
                    // constant also resizes the color and style columns.
                    myColumn = table.AddGroupingColumnFixedWidth(VERTICAL_DISTANCE_IN_CM, string.Empty, "SampleColor", Labels.lbl_Report_ColorBox);

                    // "Transparent" background so that the Microsoft helper can draw a line, in case the sample result cells should have the gray background.
                    myColumn.DataCellStyle.BackgroundColor = Color.FromName("Transparent");
                    myColumn.DataCellStyle.Font.FontFamily = Labels.lbl_Report_ColorBox_FontFamily;
                    myColumn.DataCellStyle.Font.FontSize = 14;
                    // The font color is set by the name "SampleColor", the same name as the data
                    // field and as the hidden column added near the end of the method.
                    myColumn.DataCellStyle.Font.Color = Color.FromName("SampleColor");
                    myColumn.DataCellStyle.TextAlign = TextAlign.Center;

                    SetColumnHeaderBorderStyle(myColumn.ColumnHeaderStyle);
                    SetDataCellBorderStyle(myColumn.DataCellStyle);
                }

                if (ReportProfile.ExternalControlsOverview.ShowStyle)
                {
                    // The style column uses the same narrow width as the color column, and it
                    // shows symbols in the symbol font at size 14.
                    myColumn = table.AddGroupingColumnFixedWidth(VERTICAL_DISTANCE_IN_CM, string.Empty, "SampleStyle", "SampleStyle");
                    myColumn.DataCellStyle.BackgroundColor = Color.FromName("Transparent");
                    myColumn.DataCellStyle.Font.FontFamily = Labels.lbl_Report_Symbol_FontFamily;
                    myColumn.DataCellStyle.Font.FontSize = 14;
                    myColumn.DataCellStyle.TextAlign = TextAlign.Center;
                    SetColumnHeaderBorderStyle(myColumn.ColumnHeaderStyle);
                    SetDataCellBorderStyle(myColumn.DataCellStyle);
                }

                if (ReportProfile.ExternalControlsOverview.ShowSampleID)
                {
                    myColumn = table.AddGroupingColumnFixedWidth(1.5, Labels.lbl_ExternalDetails_SampleId, "SampleId", "SampleId");
                    myColumn.DataCellStyle.BackgroundColor = Color.FromName("Transparent");
                    SetColumnHeaderBorderStyle(myColumn.ColumnHeaderStyle);
                    SetDataCellBorderStyle(myColumn.DataCellStyle);
                }

                // Both conditions must hold: the profile must ask for the sample result, and the
                // report service must support it. Otherwise the column is left out.
                if (ReportProfile.ExternalControlsOverview.ShowSampleResult && ReportService.IsSampleResultSupported())
                {
                    myColumn = table.AddGroupingColumnFixedWidth(2, Labels.lbl_Report_ExternalControl_SampleResult, "SampleResult", "SampleResult");
                    // Result cells get the gray #DADADA background, unlike the transparent cells
                    // around them. The target result column further down uses the same gray.
                    myColumn.DataCellStyle.BackgroundColor = Color.FromName("#DADADA");
                    SetColumnHeaderBorderStyle(myColumn.ColumnHeaderStyle);
                    SetDataCellBorderStyle(myColumn.DataCellStyle);
                }

                if (this.ReportProfile.ExternalControlsOverview.ShowComment)
                {
                    // Comment is the only grouping column with a relative width. Every other
                    // grouping column has a fixed width in centimeters.
                    myColumn = table.AddGroupingColumnRelativeWidth(3, Labels.lbl_Report_ExternalControl_SampleComment, "SampleComment", "SampleComment");
                    myColumn.DataCellStyle.BackgroundColor = Color.FromName("Transparent");
                    SetColumnHeaderBorderStyle(myColumn.ColumnHeaderStyle);
                    SetDataCellBorderStyle(myColumn.DataCellStyle);
                }

                if (ReportProfile.ExternalControlsOverview.ShowApproval)
                {
                    myColumn = table.AddGroupingColumnFixedWidth(1.2, Labels.lbl_Report_ExternalControl_Approval, "Approval", "Approval");
                    myColumn.DataCellStyle.BackgroundColor = Color.FromName("Transparent");
                    myColumn.DataCellStyle.TextAlign = TextAlign.Center;
                    myColumn.DataCellStyle.VerticalAlign = VerticalAlign.Middle;
                    myColumn.DataCellStyle.Font.FontFamily = Labels.lbl_Report_Symbol_FontFamily;
                    myColumn.DataCellStyle.Font.FontSize = 10;
                    myColumn.ColumnHeaderStyle.TextAlign = TextAlign.Center;
                    SetColumnHeaderBorderStyle(myColumn.ColumnHeaderStyle);
                    SetDataCellBorderStyle(myColumn.DataCellStyle);
                }

                if (ReportProfile.ExternalControlsOverview.ShowTarget)
                {
                    // From here on the columns are plain table columns, not grouping columns.
                    // Target is created without its own border calls because the loop over all
                    // columns styles it later.
                    QiaTableColumn targetColumn = table.AddColumnRelativeWidth(3, Labels.lbl_Report_ExternalControl_Target, "Target");
                    targetColumn.DataCellStyle.BackgroundColor = Color.FromName("Transparent");
                }

                // i is a zero-based index that goes into each plugin column's field expression.
                // For example, the third plugin header is bound with i = 2, formatted with the
                // invariant culture so the digits do not depend on the user's locale.
                int i = 0;
                foreach (KeyValuePair<string, int> columnHeaderCountPair in ReportService.GetPluginSpecificColumnHeadersForExternalControlResult(ReportProfile.ExternalControlsOverview))
                {
                    // Each plugin column has a fixed width of 1.2. The dictionary key becomes the
                    // header text.
                    QiaTableColumn tableColumn = table.AddColumnFixedWidth(1.2, columnHeaderCountPair.Key, StringFormatter.Format(CultureInfo.InvariantCulture, Messages.ReportProfile_SamplePluginColumnValue, i));
                    tableColumn.DataCellStyle.BackgroundColor = Color.FromName("Transparent");
                    tableColumn.DataCellStyle.TextAlign = TextAlign.Right;
                    tableColumn.ColumnHeaderStyle.TextAlign = TextAlign.Right;
                    i++;
                }

                // Like the sample result, this column needs both the profile switch and support
                // from the report service. Its relative width of 6 is the largest among the
                // relative-width columns.
                if (ReportProfile.ExternalControlsOverview.ShowTargetResult && ReportService.IsTargetResultSupported())
                {
                    QiaTableColumn tableColumn = table.AddColumnRelativeWidth(6, Labels.lbl_Report_ExternalControl_Result, "Result");
                    tableColumn.DataCellStyle.BackgroundColor = Color.FromName("#DADADA");
                    tableColumn.DataCellStyle.TextAlign = TextAlign.Right;
                    tableColumn.ColumnHeaderStyle.TextAlign = TextAlign.Right;
                }

                if (ReportProfile.ExternalControlsOverview.ShowFlags)
                {
                    QiaTableColumn flagColumn = table.AddColumnFixedWidth(0.55, Labels.lbl_Report_TargetWithFlagSymbol, "Flag");
                    flagColumn.DataCellStyle.BackgroundColor = Color.FromName("Transparent");
                    flagColumn.DataCellStyle.TextAlign = TextAlign.Center;
                    flagColumn.DataCellStyle.Font.FontFamily = Labels.lbl_Report_Symbol_FontFamily;
                    // The header uses the symbol font as well, because its text is the flag symbol
                    // label and not a plain word.
                    flagColumn.ColumnHeaderStyle.Font.FontFamily = Labels.lbl_Report_Symbol_FontFamily;
                    flagColumn.ColumnHeaderStyle.TextAlign = TextAlign.Center;
                    SetColumnHeaderBorderStyle(flagColumn.ColumnHeaderStyle);
                    SetDataCellBorderStyle(flagColumn.DataCellStyle);
                }

                // invisible column for ColorMapping
                QiaTableColumn tableColumnN = table.AddColumnFixedWidth(0, "SampleColor", "SampleColor");
                // It is added after the plugin, result and flag columns, so it always ends up as
                // the last column.
                tableColumnN.DataCellStyle.BackgroundColor = Color.FromName("Transparent");

                // This loop sets borders on every column, including the plain columns that never
                // got them individually: Target, plugin, Result and the hidden column. Grouping
                // columns receive the same styles a second time.
                foreach (QiaTableColumn myTableColumn in table.Columns)
                {
                    SetColumnHeaderBorderStyle(myTableColumn.ColumnHeaderStyle);
                    SetDataCellBorderStyle(myTableColumn.DataCellStyle);
                }

                if (ControlSample.IsQuantitative)
                {
                    // Index 3 exists only in the footer variant of the scaffold, which is why this
                    // cast sits inside the quantitative branch.
                    QiaReportLabel footer = (QiaReportLabel)header.ReportItems[3];
                    // The footer text comes from _externalControlsFooterText and uses the helper's
                    // font weight.
                    LabelStyles standardCurveStyles = new LabelStyles { Text = _externalControlsFooterText, Font = { FontWeight = ReportHelper.FontWeight } };
                    footer.Style.RichText.Add(standardCurveStyles);

                    // The height is added before any legend is drawn, so the legend lines start
                    // directly below the table scaffold.
                    _currentHeight += ReportHelper.StandardTableWithHeadlineFooterHeight;
                }
                else
                {
                    _currentHeight += ReportHelper.StandardTableWithHeadlineHeight;
                }

                // Adds one legend line per approval status entry. These lines pass an empty
                // symbol, so AddLegendLabel shifts each of them 0.1 to the left.
                foreach (KeyValuePair<int, string> value in m_externalControlApprovalStatus)
                {
                    this.AddLegendLabel(string.Empty, value.Value);
                }

                // The flag legend appears only when flagged external control results were
                // recorded. It passes the flag symbol so that the symbol appears before the note.
                if (m_hasExternalControlsResultFlags)
                {
                    this.AddLegendLabel(Labels.lbl_Report_TargetWithFlagSymbol, Labels.lbl_Report_Sample_TargetSymbolFlag_Note);
                }

                // Leaves a gap of VERTICAL_DISTANCE_IN_CM minus 0.3 after the last legend line.
                // For example, with a height of 10 and a distance d, the result is 10 + d − 0.3.
                _currentHeight = _currentHeight + VERTICAL_DISTANCE_IN_CM - 0.3;

                return _currentHeight;
            }

            #endregion

            /// <summary>
            /// Places one label at the current height, as wide as the table, with the symbol in the
            /// symbol font followed by non-bold legend text. It then moves _currentHeight below the
            /// label so that repeated calls stack the labels downward.
            /// </summary>
            private QiaReportLabel AddLegendLabel(string legendSymbol, string legendText)
            {
                double left = leftPositionOfSectiononPage;
                // A null or empty symbol triggers the left shift. For example, a section left of
                // 2.0 becomes 1.9.
                if (string.IsNullOrEmpty(legendSymbol))
                {
                    left -= 0.1; // using the same ALIGNMENT for the text as in the other report children changes the look & feel a lot, so we are using little correction value. That's okay. 
                }

                QiaReportLabel label = new QiaReportLabel(left, this._currentHeight, DefaultTableWidth, 0.8, legendSymbol);
                label.Style.Font.FontFamily = Labels.lbl_Report_Symbol_FontFamily;
                LabelStyles legendPart = new LabelStyles { Text = legendText };
                legendPart.Font.IsBold = false;
                // The legend text is added as a rich-text part after the symbol text, so the
                // symbol and the explanation appear on the same label.
                label.Style.RichText.Add(legendPart);
                label.Style.TextAlign = TextAlign.Left;
                this._qiaReport.Body.Items.Add(label);
                // The label's own Extent.Height is added, not the 0.8 passed to the constructor,
                // so the next label starts exactly below this one.
                this._currentHeight += label.Extent.Height;

                // The label is returned, but the callers in this method do not use the return
                // value.
                return label;
            }
        }
    }
}
