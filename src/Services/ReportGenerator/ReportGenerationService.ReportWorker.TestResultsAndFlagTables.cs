/*
 * Two ReportWorker methods build report tables one below the other at the shared vertical offset
 * _currentHeight. Each asks ReportHelper for a headed table rectangle, takes the table it holds
 * and binds it to a named data set. It then adds grouping columns and plain columns in a fixed
 * order, as the ReportProfile flags allow, and closes with a zero-width final column before
 * applying border styles to every column. Both methods advance _currentHeight and return it, so
 * the order of calls decides the order of the tables down the page. The test results table also
 * fills a footer for quantitative samples and adds legend labels.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using Ident.Infrastructure.Events.ReportViewer;
using Ident.Infrastructure.QiaReporting;
using Ident.Infrastructure.QiaReporting.QiaReportItems;
using Ident.Infrastructure.QiaReporting.QiaReportStyles;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Ident.ReportExport.Resources;
using Qiagen.ApplicationFramework.Internationalization;

namespace Ident.ReportExport.Services.ReportGenerator
{
    public partial class ReportGenerationService
    {
        private partial class ReportWorker : WorkerThreadBase<ReportGenerationCompletedEvent, ReportGenerationCompletedArgs,
            ReportGenerationProgressEvent, ReportGenerationProgressArgs>
        {
            /// <summary>
            /// Builds the test results overview table, its footer and its legend, and returns the
            /// advanced vertical offset. TestSample.IsQuantitative is read twice, once here to
            /// choose the rectangle layout and again to fill the footer. Both reads must agree,
            /// because the footer label only exists in the footer layout.
            /// </summary>
            private double CreateTestSampleResultsTable()
            {
                // Both branches below assign this, so the null only holds until the if/else runs.
                QiaReportRectangle tableRectangle = null;

                // Quantitative samples get the headline-and-footer layout, which also decides
                // which height constant is added to the offset later.
                if (TestSample.IsQuantitative)
                {
                    tableRectangle = ReportHelper.CreateStandardTableWithHeadlineFooter(_qiaReport, leftPositionOfSectiononPage,
                        _currentHeight, DefaultTableWidth, Labels.lbl_TestResultsOverview,
                        Labels.lbl_Report_OverviewTable_Footer, true);
                }
                else
                {
                    tableRectangle = ReportHelper.CreateStandardTableWithHeadline(_qiaReport, leftPositionOfSectiononPage,
                        _currentHeight, DefaultTableWidth, Labels.lbl_TestResultsOverview, true);
                }

                // The approval headline sits inside the rectangle at x 10 and y 0.1, 6 wide and
                // 0.8 high. Being right-aligned, its text ends at 10 + 6 = 16 in the rectangle's
                // units.
                QiaReportLabel labelApproval = new QiaReportLabel(10, 0.1, 6, 0.8,
                    Labels.lbl_Report_Sample_Approval_Headline);
                // The headline is drawn in the Segoe MDL2 Assets symbol font at size 7, not in the
                // report's normal font.
                labelApproval.Style.Font.FontFamily = "Segoe MDL2 Assets";
                labelApproval.Style.Font.FontSize = 7;
                labelApproval.Style.TextAlign = TextAlign.Right;
                tableRectangle.ReportItems.Add(labelApproval);

                // The cast takes for granted that the helper placed the table at index 2 of the
                // rectangle's items. If that item is not a QiaReportTable, the cast throws.
                QiaReportTable table = (QiaReportTable)tableRectangle.ReportItems[2];
                // Data field names given to the columns below are read from the data set named
                // here.
                table.Style.DataSetName = "TestResultOverviewTableResults";
                // Column headers repeat on every page the table spans. Header and rows are each
                // 0.5 high.
                table.RepeatColumnHeader = true;
                table.HeaderHeight = 0.5;
                table.RowHeight = 0.5;

                // This zero-width grouping column with an empty header is always added first, so
                // the table has a grouping level even when every optional grouping column is
                // switched off.
                var groupingColumns = table.AddGroupingColumnFixedWidth(0, string.Empty, "DummyTestResultOverviewGroup", string.Empty);
                groupingColumns.DataCellStyle.BackgroundColor = Color.FromName("AliceBlue");
                SetColumnHeaderBorderStyle(groupingColumns.ColumnHeaderStyle);
                SetDataCellBorderStyle(groupingColumns.DataCellStyle);

                // Each optional grouping column is added only when its profile flag is set. The
                // order of these blocks is the left-to-right order of the columns in the table:
                // position, color, style, sample ID, sample result, comment and approval.
                if (ReportProfile.TestResultsOverview.ShowPosition)
                {
                    // The variable is reused. Each call returns a new column, and the earlier one
                    // stays in the table.
                    groupingColumns = table.AddGroupingColumnFixedWidth(0.92,
                        Labels.lbl_TestSampleDetails_SamplePosition, "DummyTestSamplePosition",
                        "DummyTestSamplePosition");
                    groupingColumns.DataCellStyle.BackgroundColor = Color.FromName("Lavender");

                    SetColumnHeaderBorderStyle(groupingColumns.ColumnHeaderStyle);
                    groupingColumns.ColumnHeaderStyle.TextAlign = TextAlign.Center;
                    SetDataCellBorderStyle(groupingColumns.DataCellStyle);
                    groupingColumns.DataCellStyle.TextAlign = TextAlign.Center;
                }

                if (ReportProfile.TestResultsOverview.ShowColor)
                {
                    // The color column takes its width from the VERTICAL_DISTANCE_IN_CM spacing
                    // constant and has no header text.
                    groupingColumns =
                        table.AddGroupingColumnFixedWidth(VERTICAL_DISTANCE_IN_CM, string.Empty, "DummyColor",
                            Labels.lbl_Report_ColorBox);
                    groupingColumns.DataCellStyle.BackgroundColor = Color.FromName("Lavender");
                    // The cell shows a symbol in the font named by the label resource at size 14,
                    // so its look depends on the font color set on the next lines.
                    groupingColumns.DataCellStyle.Font.FontFamily = Labels.lbl_Report_ColorBox_FontFamily;
                    groupingColumns.DataCellStyle.Font.FontSize = 14;
                    // The font color is built from the name string exactly as written.
                    groupingColumns.DataCellStyle.Font.Color = Color.FromName("DummyColor");
                    groupingColumns.DataCellStyle.TextAlign = TextAlign.Center;
                    SetColumnHeaderBorderStyle(groupingColumns.ColumnHeaderStyle);
                    SetDataCellBorderStyle(groupingColumns.DataCellStyle);
                }

                if (ReportProfile.TestResultsOverview.ShowStyle)
                {
                    // The style column has the same width as the color column and uses the
                    // report's symbol font.
                    groupingColumns = table.AddGroupingColumnFixedWidth(VERTICAL_DISTANCE_IN_CM, string.Empty,
                        "DummyColorAndStyle", "DummyColorAndStyle");
                    groupingColumns.DataCellStyle.BackgroundColor = Color.FromName("Lavender");
                    groupingColumns.DataCellStyle.Font.FontFamily = Labels.lbl_Report_Symbol_FontFamily;
                    groupingColumns.DataCellStyle.Font.FontSize = 14;
                    groupingColumns.DataCellStyle.TextAlign = TextAlign.Center;
                    SetColumnHeaderBorderStyle(groupingColumns.ColumnHeaderStyle);
                    SetDataCellBorderStyle(groupingColumns.DataCellStyle);
                }

                if (ReportProfile.TestResultsOverview.ShowSampleID)
                {
                    // The sample ID column is 1.5 wide with a FloralWhite background, unlike the
                    // Lavender of its neighbors.
                    var groupingColumnSampleId = table.AddGroupingColumnFixedWidth(1.5,
                        Labels.lbl_Report_TestResultTable_ID, "NameSampleId", "NameSampleId");
                    groupingColumnSampleId.DataCellStyle.BackgroundColor = Color.FromName("FloralWhite");
                    SetColumnHeaderBorderStyle(groupingColumnSampleId.ColumnHeaderStyle);
                    SetDataCellBorderStyle(groupingColumnSampleId.DataCellStyle);
                }

                // The sample result column needs both the profile flag and support reported by
                // ReportService. If either is false, the column is left
                // out.
                if (ReportProfile.TestResultsOverview.ShowSampleResult && ReportService.IsSampleResultSupported())
                {
                    var groupingColumns2 =
                        table.AddGroupingColumnFixedWidth(2.0, Labels.lbl_Report_ExternalControl_SampleResult,
                            "DummySampleResult", "DummySampleResult");
                    groupingColumns2.DataCellStyle.BackgroundColor = Color.FromName("WhiteSmoke");
                    SetColumnHeaderBorderStyle(groupingColumns2.ColumnHeaderStyle);
                    SetDataCellBorderStyle(groupingColumns2.DataCellStyle);
                }

                if (ReportProfile.TestResultsOverview.ShowComment)
                {
                    // Of the grouping columns, only the comment column has a relative width of 3.
                    // It takes a share of the table width rather than a fixed size.
                    QiaGroupingColumn groupingColumnSampleComment = table.AddGroupingColumnRelativeWidth(3,
                        Labels.lbl_Report_TestSampleDetails_SampleComment, "Comment", "Comment");
                    groupingColumnSampleComment.DataCellStyle.BackgroundColor = Color.FromName("Lavender");
                    SetColumnHeaderBorderStyle(groupingColumnSampleComment.ColumnHeaderStyle);
                    SetDataCellBorderStyle(groupingColumnSampleComment.DataCellStyle);
                }

                if (ReportProfile.TestResultsOverview.ShowApproval)
                {
                    // The approval column shows a size 10 symbol, centered both ways in a 1.2 wide
                    // cell.
                    QiaGroupingColumn approvalColumn = table.AddGroupingColumnFixedWidth(1.2,
                        Labels.lbl_Report_TestSampleDetails_Approval, "ApprovalSymbol",
                        "ApprovalSymbol");
                    approvalColumn.DataCellStyle.BackgroundColor = Color.FromName("Lavender");
                    approvalColumn.DataCellStyle.TextAlign = TextAlign.Center;
                    approvalColumn.DataCellStyle.VerticalAlign = VerticalAlign.Middle;
                    approvalColumn.DataCellStyle.Font.FontFamily = Labels.lbl_Report_Symbol_FontFamily;
                    approvalColumn.DataCellStyle.Font.FontSize = 10;
                    approvalColumn.ColumnHeaderStyle.TextAlign = TextAlign.Center;

                    SetColumnHeaderBorderStyle(approvalColumn.ColumnHeaderStyle);
                    SetDataCellBorderStyle(approvalColumn.DataCellStyle);
                }

                // From here on the code adds plain columns, not grouping columns. The target
                // column has a relative width of 3 and, unlike most columns, sets no alignment.
                if (ReportProfile.TestResultsOverview.ShowTarget)
                {
                    var groupingTargetColumn = table.AddColumnRelativeWidth(3, Labels.lbl_Report_TestResultTable_Target,
                        "NameTargetId");
                    groupingTargetColumn.DataCellStyle.BackgroundColor = Color.FromName("Lavender");
                }

                // Counts the plugin columns from 0. The count is formatted into each column's data
                // field name, so the first column gets index 0, the second 1, and so on.
                int pluginColumnNumber = 0;

                var pluginSpecificTitle =
                    ReportService.GetPluginSpecificColumnHeadersForTestSampleResult(
                        ReportProfile.TestResultsOverview);
                // Each entry adds one 1.2 wide, right-aligned column, with the Key as its header.
                // If the service returns no entries, no plugin columns are added.
                foreach (var titleAndId in pluginSpecificTitle)
                {
                    // The data field name is formatted with the invariant culture, so the index
                    // digits come out the same in every UI language.
                    var groupingTargetColumn = table.AddColumnFixedWidth(1.2, titleAndId.Key,
                        StringFormatter.Format(CultureInfo.InvariantCulture,
                            Messages.ReportProfile_SamplePluginColumnValue, pluginColumnNumber));
                    groupingTargetColumn.DataCellStyle.BackgroundColor = Color.FromName("Lavender");
                    groupingTargetColumn.DataCellStyle.TextAlign = TextAlign.Right;
                    groupingTargetColumn.ColumnHeaderStyle.TextAlign = TextAlign.Right;

                    pluginColumnNumber = pluginColumnNumber + 1;
                } // end foreach

                // Like the sample result column, the target result column needs both the profile
                // flag and the service's support check. Its relative width of 6 makes it the
                // widest relative column.
                if (ReportProfile.TestResultsOverview.ShowTargetResult && ReportService.IsTargetResultSupported())
                {
                    var groupingTargetColumn = table.AddColumnRelativeWidth(6,
                        Labels.lbl_Report_TestSampleDetails_Result, "TargetResultStyle");
                    groupingTargetColumn.DataCellStyle.BackgroundColor = Color.FromName("Lavender");
                    groupingTargetColumn.DataCellStyle.TextAlign = TextAlign.Right;
                    groupingTargetColumn.ColumnHeaderStyle.TextAlign = TextAlign.Right;
                }

                if (ReportProfile.TestResultsOverview.ShowFlags)
                {
                    // The flags column is 0.55 wide, and its header and cells both use the symbol
                    // font.
                    var groupingTargetColumn = table.AddColumnFixedWidth(0.55,
                        Labels.lbl_Report_TargetWithFlagSymbol, "NameFlagSymbols");
                    groupingTargetColumn.DataCellStyle.BackgroundColor = Color.FromName("Lavender");
                    groupingTargetColumn.DataCellStyle.TextAlign = TextAlign.Center;
                    groupingTargetColumn.DataCellStyle.Font.FontFamily = Labels.lbl_Report_Symbol_FontFamily;
                    groupingTargetColumn.ColumnHeaderStyle.Font.FontFamily = Labels.lbl_Report_Symbol_FontFamily;
                    groupingTargetColumn.ColumnHeaderStyle.TextAlign = TextAlign.Center;

                    SetColumnHeaderBorderStyle(groupingTargetColumn.ColumnHeaderStyle);
                    SetDataCellBorderStyle(groupingTargetColumn.DataCellStyle);
                }

                // Add an 'artificial' zero-width column that protects the last visible column from being deleted.
                var lastResultColumn = table.AddColumnFixedWidth(0, "DummyLastColumnHeadline", "DummyLastColumnData");
                lastResultColumn.DataCellStyle.BackgroundColor = Color.FromName("Lavender");

                // Applies border styles to each column in table.Columns, including the plugin and
                // target columns that did not set them when they were added. Columns that already
                // had them get the same calls again.
                foreach (QiaTableColumn column in table.Columns)
                {
                    SetColumnHeaderBorderStyle(column.ColumnHeaderStyle);
                    SetDataCellBorderStyle(column.DataCellStyle);
                }

                // This check must match the first one, because only the footer layout provides the
                // label cast at index 3.
                if (TestSample.IsQuantitative)
                {
                    // The cast throws if the item at index 3 is not a QiaReportLabel.
                    var footerLabel = (QiaReportLabel)tableRectangle.ReportItems[3];
                    // The footer text comes from _testSamplesFooterText, in the weight given by
                    // ReportHelper.FontWeight, and is added as a rich text run.
                    var richText = new LabelStyles
                    {
                        Text = _testSamplesFooterText,
                        Font = {FontWeight = ReportHelper.FontWeight},
                    };
                    
                    footerLabel.Style.RichText.Add(richText);
                    // The offset grows by the height constant that matches the chosen layout:
                    // footer height here, plain headline height in the else branch.
                    _currentHeight += ReportHelper.StandardTableWithHeadlineFooterHeight;
                }
                else
                {
                    _currentHeight += ReportHelper.StandardTableWithHeadlineHeight;
                }

                // Adds one legend label per entry in m_sampleApprovalStatus, with an empty title
                // and the entry's value as text. If the collection is empty, no approval legend is
                // added.
                foreach (var legendEntry in m_sampleApprovalStatus)
                {
                    AddLegendLabel(String.Empty, legendEntry.Value);
                }

                // Add additional legend entry for "target and flag sample" symbol
                if (m_hasTestSamplesResultFlags)
                {
                    AddLegendLabel(Labels.lbl_Report_TargetWithFlagSymbol, Labels.lbl_Report_Sample_TargetSymbolFlag_Note);
                }


                // Adds the VERTICAL_DISTANCE_IN_CM width less 0.3 to the offset as
                // left after the legend labels. For example, if the offset is 12.5 after the
                // quantitative step and that width is 0.4, the result is 12.5 + 0.4 − 0.3 = 12.6.
                _currentHeight = _currentHeight + VERTICAL_DISTANCE_IN_CM - 0.3;
                // The returned value is the same one stored in _currentHeight, so the caller and
                // the next table agree on where to start.
                return _currentHeight;
            }
            
            /// <summary>
            /// Builds the flag and upstream message table with the same steps as the results table.
            /// It has no footer and no legend, and its columns are all Lavender. Returns the
            /// advanced offset.
            /// </summary>
            private double CreateFlagUpstreamMessageTable()
            {
                // This table always uses the headline-only layout, whatever kind of sample is
                // being reported.
                var tableRectangle = ReportHelper.CreateStandardTableWithHeadline(_qiaReport, leftPositionOfSectiononPage,
                    _currentHeight, DefaultTableWidth, Labels.lbl_FlagUpstreamMessages, true);

                // As above, the cast takes for granted that the table is item 2 in the rectangle.
                QiaReportTable table = (QiaReportTable)tableRectangle.ReportItems[2];
                table.Style.DataSetName = "UpstreamMessageOverviewTableResults";
                table.RepeatColumnHeader = true;
                table.HeaderHeight = 0.5;
                table.RowHeight = 0.5;

                // This zero-width leading grouping column keeps the grouping level when the
                // optional grouping columns are off, as in the results table.
                var groupingColumns = table.AddGroupingColumnFixedWidth(0, string.Empty, "DummyTestResultOverviewGroup", string.Empty);
                groupingColumns.DataCellStyle.BackgroundColor = Color.FromName("Lavender");
                SetColumnHeaderBorderStyle(groupingColumns.ColumnHeaderStyle);
                SetDataCellBorderStyle(groupingColumns.DataCellStyle);

                if (ReportProfile.UpstreamMessage.ShowPosition)
                {
                    // Position column, 0.9 wide and centered. Here alignment is set after the
                    // border calls, which do not undo it.
                    groupingColumns = table.AddGroupingColumnFixedWidth(0.9,
                        Labels.lbl_FlagsUpstream_Pos, "DummyTestSamplePosition",
                        "DummyTestSamplePosition");
                    groupingColumns.DataCellStyle.BackgroundColor = Color.FromName("Lavender");

                    SetColumnHeaderBorderStyle(groupingColumns.ColumnHeaderStyle);
                    SetDataCellBorderStyle(groupingColumns.DataCellStyle);
                    groupingColumns.ColumnHeaderStyle.TextAlign = TextAlign.Center;
                    groupingColumns.DataCellStyle.TextAlign = TextAlign.Center;
                }

                if (ReportProfile.UpstreamMessage.ShowSampleID)
                {
                    // The sample ID and upstream message grouping columns are each a fixed 3.8
                    // wide and left-aligned.
                    groupingColumns = table.AddGroupingColumnFixedWidth(3.8,
                        Labels.lbl_FlagsUpstream_SampleId, "NameSampleId", "NameSampleId");
                    groupingColumns.DataCellStyle.BackgroundColor = Color.FromName("Lavender");
                    SetColumnHeaderBorderStyle(groupingColumns.ColumnHeaderStyle);
                    SetDataCellBorderStyle(groupingColumns.DataCellStyle);
                    groupingColumns.ColumnHeaderStyle.TextAlign = TextAlign.Left;
                    groupingColumns.DataCellStyle.TextAlign = TextAlign.Left;
                }

                if (ReportProfile.UpstreamMessage.ShowUpstreamMessages)
                {
                    groupingColumns = table.AddGroupingColumnFixedWidth(3.8,
                        Labels.lbl_FlagsUpstream_UpstreamMessages, "UpstreamMessages",
                        "UpstreamMessages");
                    groupingColumns.DataCellStyle.BackgroundColor = Color.FromName("Lavender");
                    SetColumnHeaderBorderStyle(groupingColumns.ColumnHeaderStyle);
                    SetDataCellBorderStyle(groupingColumns.DataCellStyle);
                    groupingColumns.ColumnHeaderStyle.TextAlign = TextAlign.Left;
                    groupingColumns.DataCellStyle.TextAlign = TextAlign.Left;
                }

                if (ReportProfile.UpstreamMessage.ShowTarget)
                {
                    // Target and analysis message columns are plain columns with relative width
                    // 3.8, so they share what is left of the table width.
                    var groupingTargetColumn = table.AddColumnRelativeWidth(3.8, Labels.lbl_FlagsUpstream_Target,
                        "NameTargetId");
                    groupingTargetColumn.DataCellStyle.BackgroundColor = Color.FromName("Lavender");
                    groupingTargetColumn.ColumnHeaderStyle.TextAlign = TextAlign.Left;
                    groupingTargetColumn.DataCellStyle.TextAlign = TextAlign.Left;
                }

                if (ReportProfile.UpstreamMessage.ShowAnalysisMessage)
                {
                    var groupingAnalysisMessageColumn = table.AddColumnRelativeWidth(3.8, Labels.lbl_FlagsUpstream_Flags,
                        "AnalysisMessages");
                    groupingAnalysisMessageColumn.DataCellStyle.BackgroundColor = Color.FromName("Lavender");
                    groupingAnalysisMessageColumn.ColumnHeaderStyle.TextAlign = TextAlign.Left;
                    groupingAnalysisMessageColumn.DataCellStyle.TextAlign = TextAlign.Left;
                }

                // As in the results table, the zero-width final column protects the last visible
                // column from being deleted.
                var lastResultColumn = table.AddColumnFixedWidth(0, "DummyLastColumnHeadline", "DummyLastColumnData");
                lastResultColumn.DataCellStyle.BackgroundColor = Color.FromName("Lavender");

                // Border styles are applied to every column, including the ones added without
                // them.
                foreach (QiaTableColumn column in table.Columns)
                {
                    SetColumnHeaderBorderStyle(column.ColumnHeaderStyle);
                    SetDataCellBorderStyle(column.DataCellStyle);
                }

                // Adds the headline table height and the spacing, less 0.3. For example, an offset
                // of 5.0 with a table height of 3.0 and a spacing of 0.4 gives 5.0 + 3.0 + 0.4 −
                // 0.3 = 8.1.
                _currentHeight = _currentHeight + ReportHelper.StandardTableWithHeadlineHeight + VERTICAL_DISTANCE_IN_CM - 0.3;
                return _currentHeight;
            }
        }
    }
}
