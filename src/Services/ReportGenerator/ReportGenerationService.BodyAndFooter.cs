/*
 * Builds the body and footer of a report from the report profile's show-flags. Each Check method
 * adds one label and value row to an upstream-details list when its profile flag is set, falling
 * back to the empty-value label when the source data is missing. GenerateReportBody lays out the
 * sections top to bottom from a running `_currentHeight` that it resets to 1. Each section is
 * added only when its Show predicate allows it, and the comment table and concluding image always
 * close the body. The footer combines user, date, version and file name text with a current-page /
 * total-pages label on its right edge.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Security.Cryptography;
using Unity;
using Ident.Infrastructure.Events.ReportViewer;
using Ident.Infrastructure.Interfaces.ReportGenerator;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Qiagen.ApplicationFramework.Foundation.Security;
using Qiagen.QiaAuth.Services;
using Ident.Infrastructure.QiaReporting;
using Ident.Infrastructure.QiaReporting.QiaReportRegions;
using Ident.Infrastructure.QiaReporting.QiaReportStyles;
using Ident.Infrastructure.QiaReporting.QiaReportItems;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments;
using Ident.ObjectModel.Experiments.QIAsymphony.ThirdLevel;
using System.Globalization;
using System.Xml.Serialization;
using Ident.ReportExport.Report_Generation.ReportGenerator;
using Qiagen.ApplicationFramework.Internationalization;
using Ident.ReportExport.Resources;

namespace Ident.ReportExport.Services.ReportGenerator
{
    public partial class ReportGenerationService : AsyncServiceBase, IReportGenerationService
    {
        private partial class ReportWorker : WorkerThreadBase<ReportGenerationCompletedEvent, ReportGenerationCompletedArgs, ReportGenerationProgressEvent, ReportGenerationProgressArgs>
        {
            /// <summary>
            /// Adds the extraction-time row only when the profile asks for it; the row appears even
            /// when there are no batches, carrying the empty-value label.
            /// </summary>
            private void CheckExtractTimeInformation(QIAsymphonyInformation symphonyInformation, List<Tuple<string, string>> upstreamInformation)
            {
                if (ReportProfile.UpstreamProcessDetails.ShowExtractionTimeInformation)
                {
                    var startTime = string.Empty;
                    var endTime = string.Empty;
                    // This placeholder survives unless both the earliest start and the latest end
                    // can be formatted.
                    var value = Labels.lbl_Report_EmptyValue;
                    // A missing sample preparation track or an empty batch list skips the time
                    // search but still adds the row below.
                    if (symphonyInformation.SamplePreparationTrack != null && symphonyInformation.SamplePreparationTrack.SPBatches.Count > 0)
                    {
                        // Aggregate without a seed throws on an empty list, which the Count check
                        // above prevents. The earliest start wins, and on equal times the batch
                        // met first is kept: starts of 09:10, 08:45 and 08:45 give the second
                        // batch's 08:45. A batch without a start time wins, so the start is unknown
                        // and stays empty.
                        var minBatchStartTime =
                            symphonyInformation.SamplePreparationTrack.SPBatches.Aggregate((curMin, batch) =>
                                curMin != null
                                // ReSharper disable once PossibleInvalidOperationException
                                && !((batch.StartBatchTime ?? DateTime.MinValue) < curMin.StartBatchTime)
                                    ? curMin
                                    : batch)
                                .StartBatchTime;

                        // The date part uses the current culture's short date pattern, and the
                        // time part uses the label's short time pattern. The label template
                        // joining them is formatted invariantly. An unknown start yields an empty
                        // string, which later keeps the placeholder.
                        startTime = minBatchStartTime == null ? string.Empty : StringFormatter.Format(CultureInfo.InvariantCulture,
                            Labels.lbl_Report_DateWithoutTimeZone,
                            minBatchStartTime.Value.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern, CultureInfo.CurrentCulture),
                                minBatchStartTime.Value.ToString(Labels.lbl_Report_ShortTimePattern, CultureInfo.CurrentCulture));

                        // The latest end wins, and on equal times the batch met first is kept:
                        // ends of 11:20, 12:05 and 12:05 give the second batch's 12:05. A batch
                        // without an end time, still running, wins, so the end stays empty.
                        var maxBatchEndTime =
                            symphonyInformation.SamplePreparationTrack.SPBatches.Aggregate((curMax, batch) =>
                                curMax != null
                                // ReSharper disable once PossibleInvalidOperationException
                                && !((batch.EndBatchTime ?? DateTime.MaxValue) > curMax.EndBatchTime)
                                    ? curMax
                                    : batch)
                                .EndBatchTime;

                        // Formatted the same way as the start; an open-ended (null) end yields an
                        // empty string.
                        endTime = maxBatchEndTime == null ? string.Empty : StringFormatter.Format(CultureInfo.InvariantCulture,
                            Labels.lbl_Report_DateWithoutTimeZone,
                            maxBatchEndTime.Value.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern, CultureInfo.CurrentCulture),
                                maxBatchEndTime.Value.ToString(Labels.lbl_Report_ShortTimePattern, CultureInfo.CurrentCulture));

                        // Both ends must be known. With a start of 08:45 but one batch still
                        // running, the row shows the placeholder rather than a half-filled range.
                        if (!string.IsNullOrEmpty(startTime) && !string.IsNullOrEmpty(endTime))
                        {
                            value = StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_UpstreamProcessDetails_ExtractionTimeInformation, startTime, endTime);
                        }
                    }
                    // Item1 is the row label and Item2 the displayed value; rows appear in the
                    // order the Check methods are called.
                    upstreamInformation.Add(new Tuple<string, string>(Labels.lbl_Report_UpstreamProcessDetails_ExtractionTime, value));
                }
            }

            /// <summary>
            /// The value comes from the result file field, but only when the serial number is
            /// non-empty; an empty serial gives the placeholder whatever the file field holds.
            /// </summary>
            private void CheckFileName(QIAsymphonyInformation symphonyInformation, List<Tuple<string, string>> upstreamInformation)
            {
                if (ReportProfile.UpstreamProcessDetails.ShowFileName)
                {
                    var value = Labels.lbl_Report_EmptyValue;
                    if (!string.IsNullOrEmpty(symphonyInformation.QSASSerialNumber))
                    {
                        value = symphonyInformation.QIASymphonyAsResultFile;
                    }
                    upstreamInformation.Add(new Tuple<string, string>(Labels.lbl_Report_UpstreamProcessDetails_FileName, value));
                }
            }

            /// <summary>
            /// Shows the serial number itself, or the placeholder when it is null or empty.
            /// </summary>
            private void CheckInstrumentSerialNumber(QIAsymphonyInformation symphonyInformation, List<Tuple<string, string>> upstreamInformation)
            {
                if (ReportProfile.UpstreamProcessDetails.ShowInstrumentSerialNo)
                {
                    var value = Labels.lbl_Report_EmptyValue;
                    if (!string.IsNullOrEmpty(symphonyInformation.QSASSerialNumber))
                    {
                        value = symphonyInformation.QSASSerialNumber;
                    }
                    upstreamInformation.Add(new Tuple<string, string>(Labels.lbl_Report_UpstreamProcessDetails_InstrumentSerialNo, value));
                }
            }

            /// <summary>
            /// Reads the device serial from the sample preparation track, so a null track also
            /// gives the placeholder.
            /// </summary>
            private void CheckDeviceSerial(QIAsymphonyInformation symphonyInformation, List<Tuple<string, string>> upstreamInformation)
            {
                if (ReportProfile.UpstreamProcessDetails.ShowSPDeviceSerialNo)
                {
                    var value = Labels.lbl_Report_EmptyValue;
                    // The null check on the track must come first, because the serial is read
                    // through it.
                    if (symphonyInformation.SamplePreparationTrack != null &&
                        !string.IsNullOrEmpty(symphonyInformation.SamplePreparationTrack.SPDeviceSerial))
                    {
                        value = symphonyInformation.SamplePreparationTrack.SPDeviceSerial;
                    }
                    upstreamInformation.Add(new Tuple<string, string>(Labels.lbl_Report_UpstreamProcessDetails_SPDeviceSerialNo, value));
                }
            }

            /// <summary>
            /// Shows the process configuration profile, or the placeholder when it is null or
            /// empty.
            /// </summary>
            private void CheckConfiguration(QIAsymphonyInformation symphonyInformation, List<Tuple<string, string>> upstreamInformation)
            {
                if (ReportProfile.UpstreamProcessDetails.ShowConfiguration)
                {
                    var value = Labels.lbl_Report_EmptyValue;
                    if (!string.IsNullOrEmpty(symphonyInformation.ProcessConfigurationProfile))
                    {
                        value = symphonyInformation.ProcessConfigurationProfile;
                    }
                    upstreamInformation.Add(new Tuple<string, string>(Labels.lbl_Report_UpstreamProcessDetails_Configuration, value));
                }
            }

            /// <summary>
            /// Shows the software version, or the placeholder when it is null or empty.
            /// </summary>
            private void CheckSoftwareVersion(QIAsymphonyInformation symphonyInformation, List<Tuple<string, string>> upstreamInformation)
            {
                if (ReportProfile.UpstreamProcessDetails.ShowSoftwareVersion)
                {
                    var value = Labels.lbl_Report_EmptyValue;
                    if (!string.IsNullOrEmpty(symphonyInformation.SoftwareVersion))
                    {
                        value = symphonyInformation.SoftwareVersion;
                    }
                    upstreamInformation.Add(new Tuple<string, string>(Labels.lbl_Report_UpstreamProcessDetails_SoftwareVersion, value));
                }
            }

            /// <summary>
            /// Passes the red, green and blue channels, in that order, to the colour-code label
            /// template. The invariant culture keeps the numbers free of culture-specific
            /// formatting.
            /// </summary>
            private string GetColor(RgbColor rgbColor)
            {
                return StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_HexColorCode, rgbColor.Red, rgbColor.Green, rgbColor.Blue);
            }

            /// <summary>
            /// generate Curve style icons
            /// </summary>
            private string GetStyle(CurveStyle style)
            {
                // The six curve styles each map to their own symbol label; both dashed-dotted
                // styles use the dashed symbol labels.
                if (style == CurveStyle.DashedDottedThin)
                    return StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_Sample_ThinDashedCurveStyleSymbol);
                if (style == CurveStyle.DottedThin)
                    return StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_Sample_ThinDottedCurveStyleSymbol);
                if (style == CurveStyle.SolidThin)
                    return StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_Sample_ThinSolidCurveStyleSymbol);
                if (style == CurveStyle.DashedDottedThick)
                    return StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_Sample_ThickDashedCurveStyleSymbol);
                if (style == CurveStyle.DottedThick)
                    return StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_Sample_ThickDottedCurveStyleSymbol);
                if (style == CurveStyle.SolidThick)
                    return StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Report_Sample_ThickSolidCurveStyleSymbol);

                // Any other style gives an empty string, so no symbol is drawn.
                return string.Empty;
            }
            /// <summary>
            /// Fills the report footer: a dashed red top border, a three-line text label on the
            /// left, and a page-number label in the rightmost 1.5 of the page width.
            /// </summary>
            private void GenerateReportFooter()
            {
                var footer = _qiaReport.Footer;

                footer.Style.Border.Top.Style = BorderStyle.Dashed;
                footer.Style.Border.Top.Color = Color.Red;
                footer.Style.Border.Top.Width = 2;

                // The owner line holds the current session user's name plus the date, time and
                // time-zone offset, each read from DateTime.Now in the current culture.
                var ownerLine = StringFormatter.Format(CultureInfo.CurrentCulture, Labels.lbl_Report_FirstLineFooter, GetUserName(_container.Resolve<ISessionController>().CurrentSession.CurrentUser), DateTime.Now.ToString(_dateFormatFooter, CultureInfo.CurrentCulture), DateTime.Now.ToString(Labels.lbl_Report_ShortTimePattern, CultureInfo.CurrentCulture), DateTime.Now.ToString(_timeZoneOffsetFormat, CultureInfo.CurrentCulture));
                var versionLine = StringFormatter.Format(CultureInfo.CurrentCulture, Labels.lbl_SecondLine_Footer, _container.Resolve<ISecurityConfiguration>().ApplicationVersion);
                // The owner, version and file name lines are joined with `_lineBreak`, so the
                // label holds three lines.
                var footerText = ownerLine + _lineBreak + versionLine + _lineBreak + StringFormatter.Format(CultureInfo.InvariantCulture, Labels.lbl_Footer_FileName, _reportFileName);

                // Calculation of the height dynamically, just in case of expanded page width.
                footer.Height = ownerLine.Count() > 120 ? 2.42 : 2.0;

                // The text label spans the page width minus 1.5. With an available width of 19,
                // the text covers 0 to 17.5 and the page number covers 17.5 to 19.
                var footerLabel = footer.AddLabel(0, 0, ReportHelper.AvailablePageWidth - 1.5, 0.4, footerText);
                footerLabel.Style.Font.FontSize = 8;
                footerLabel.Style.VerticalAlign = VerticalAlign.Middle;
                footerLabel.Style.Font.FontFamily = _footerFontFamily;

                // The page label is built from three rich-text runs: the current page label, then
                // the separator and total appended in that order.
                var pageNumberLabel = Labels.lbl_Footer_CurrentPageNumber;
                var pageNumber = footer.AddLabel(ReportHelper.AvailablePageWidth - 1.5, 0, 1.5, 0.4, pageNumberLabel);
                pageNumber.Style.Font.FontSize = 9;
                pageNumber.Style.Font.FontFamily = _footerFontFamily;
                // Only this first run gets the helper's font weight; the separator and total runs
                // below set no weight of their own.
                pageNumber.Style.Font.FontWeight = ReportHelper.FontWeight;
                pageNumber.Style.TextAlign = TextAlign.Center;

                // The separator run repeats the size, family and alignment so it matches the
                // current-page run.
                var slash = new LabelStyles();
                slash.Text = Labels.lbl_Footer_PageNumberSeparator;
                slash.Font.FontSize = 9;
                slash.Font.FontFamily = _footerFontFamily;
                slash.TextAlign = TextAlign.Center;
                pageNumber.Style.RichText.Add(slash);

                var totalNumber = new LabelStyles();
                totalNumber.Text = Labels.lbl_Footer_TotalPageNumber;
                totalNumber.Font.FontSize = 9;
                totalNumber.Font.FontFamily = _footerFontFamily;
                totalNumber.TextAlign = TextAlign.Center;
                pageNumber.Style.RichText.Add(totalNumber);
            }
            /// <summary>
            /// Lays out the sections in a fixed order starting at height 1. Each section is placed
            /// at `_currentHeight`, so the order here is the order on the page.
            /// </summary>
            private void GenerateReportBody()
            {
                _currentHeight = 1;
                if (ShowAssayInformationSection())
                {
                    CreateAssayInformationTable();
                }
                if (ShowRGQRunInformationSection())
                {
                    CreateExperimentInformationTable();
                }

                if (ShowUpstreamProcessDetailsSection())
                {
                    CreateUpstreamProcessDetailsTable();
                }

                if (ShowExternalControlResultsSection())
                {
                    CreateExternalControlsResultsTable();
                }

                // Test sample results also need at least one sample viewer entry; with an empty
                // list the section is skipped even when the profile enables it.
                if (ShowTestSampleResultsSection() && SampleViewerList.Count > 0)
                {
                    CreateTestSampleResultsTable();
                }

                // The flag section likewise needs at least one upstream message.
                if (ShowFlagSection() && UpstreamMessages.Count > 0)
                {
                    CreateFlagUpstreamMessageTable();
                }

                // Graphics depend on the `showGraphics` field rather than a profile predicate.
                if (showGraphics)
                {
                    DisplayGraphicsData();
                }
                if (ShowAuditTrailInformationSection())
                {
                    CreateAuditTrailInformationTable();
                }
                // The comment table is added whatever the profile says; its returned height is not
                // used here because the method already updates `_currentHeight`.
                CreateCommentTable();

                AddConcludingImage();
            }
            /// <summary>
            /// Adds an empty, gray comment box under a headline at `_currentHeight` and advances
            /// the height by 2.1. Starting at 12.4, it returns 14.5 and leaves that value in
            /// `_currentHeight`.
            /// </summary>
            private double CreateCommentTable()
            {
                // Item 2 of the helper's result is taken as the table region, so this cast depends
                // on the order in which the helper creates its items.
                var commentContentRegion = (QiaReportTable)ReportHelper.CreateStandardTableWithHeadline(_qiaReport, DefaultRowHeight, _currentHeight, DefaultTableWidth, Labels.lbl_Report_CommentTable_Header, true).ReportItems[2];
                // An empty data set name leaves the table unbound, so its single cell stays blank
                // for handwritten comments.
                commentContentRegion.Style.DataSetName = "";
                // A single column takes the full table width.
                commentContentRegion.AddColumnFixedWidth(DefaultTableWidth, "lbl_Report_Comment_Header", Labels.lbl_Report_CommentTable_Header);

                // The column header and data cells get the shared border styles, and the data cell
                // is filled light gray.
                var gray = Color.FromName(Colors.lbl_Report_Color_LightGray);
                foreach (var column in commentContentRegion.Columns)
                {
                    SetColumnHeaderBorderStyle(column.ColumnHeaderStyle);
                    SetDataCellBorderStyle(column.DataCellStyle);
                    column.DataCellStyle.BackgroundColor = gray;
                }
                // The column header is collapsed to zero height and may not grow, so only the
                // headline shows the title.
                commentContentRegion.HeaderHeight = 0;
                commentContentRegion.HeaderCanGrow = false;
                return _currentHeight += 2.1;
            }

            /// <summary>
            /// The section needs its master flag and at least one field flag; the master flag alone
            /// with every field off hides the section.
            /// </summary>
            private bool ShowAssayInformationSection()
            {
                return ReportProfile.ShowAssayInformation
                       && (ReportProfile.AssayInformation.ShowName
                           || ReportProfile.AssayInformation.ShowAssayPluginInformation
                           || ReportProfile.AssayInformation.ShowAssayKitInformation
                           || ReportProfile.AssayInformation.ShowStatus
                           || ReportProfile.AssayInformation.ShowReuseInformation
                           || ReportProfile.AssayInformation.ShowAssayComment);
            }

            /// <summary>
            /// Same rule as the assay section: the master flag plus at least one run field flag.
            /// </summary>
            private bool ShowRGQRunInformationSection()
            {
                return ReportProfile.ShowExperimentInformation
                       && (ReportProfile.ExperimentInformation.ShowRunName
                           || ReportProfile.ExperimentInformation.ShowRunPerformedWith
                           || ReportProfile.ExperimentInformation.ShowRuntime
                           || ReportProfile.ExperimentInformation.ShowRunStatus
                           || ReportProfile.ExperimentInformation.ShowRunOperator
                           || ReportProfile.ExperimentInformation.ShowRunFinishedBy
                           || ReportProfile.ExperimentInformation.ShowRunComment
                           || ReportProfile.ExperimentInformation.ShowRunWorklist
                           || ReportProfile.ExperimentInformation.ShowRunRotorTypeAndReactionVolume
                           || ReportProfile.ExperimentInformation.ShowRunCyclerErrors
                           || ReportProfile.ExperimentInformation.ShowRunConfiguration);
            }

            /// <summary>
            /// Hidden when its master flag is off, or when the worklist is not from QIAsymphony and
            /// neither serial number is known. A worklist from another source that has an
            /// instrument serial passes this check.
            /// </summary>
            private bool ShowUpstreamProcessDetailsSection()
            {
                if (!ReportProfile.ShowUpstreamProcessDetails
                    || (Experiment.WorklistSource != WorklistSource.QIAsymphony
                        && string.IsNullOrEmpty(_instrumentSerialNo)
                        && string.IsNullOrEmpty(_spDeviceSerialNumber)))
                {
                    return false;
                }

                // Once the source check passes, any single enabled upstream field shows the
                // section.
                return ReportProfile.UpstreamProcessDetails.ShowSoftwareVersion
                       || ReportProfile.UpstreamProcessDetails.ShowConfiguration
                       || ReportProfile.UpstreamProcessDetails.ShowOperatorId
                       || ReportProfile.UpstreamProcessDetails.ShowExtractionTimeInformation
                       || ReportProfile.UpstreamProcessDetails.ShowSPDeviceSerialNo
                       || ReportProfile.UpstreamProcessDetails.ShowAssaySetupRunInformation
                       || ReportProfile.UpstreamProcessDetails.ShowInstrumentSerialNo
                       || ReportProfile.UpstreamProcessDetails.ShowFileName
                       || ReportProfile.UpstreamProcessDetails.ShowSPKitInformation
                       || ReportProfile.UpstreamProcessDetails.ShowAssayParameterSet
                       || ReportProfile.UpstreamProcessDetails.ShowTransferVolume
                       || ReportProfile.UpstreamProcessDetails.ShowElutionVolume;
            }

            /// <summary>
            /// The master flag plus at least one column flag; `GenerateReportBody` also requires
            /// messages to exist.
            /// </summary>
            private bool ShowFlagSection()
            {
                return ReportProfile.ShowUpstreamMessage
                       && (ReportProfile.UpstreamMessage.ShowPosition
                           || ReportProfile.UpstreamMessage.ShowSampleID
                           || ReportProfile.UpstreamMessage.ShowUpstreamMessages
                           || ReportProfile.UpstreamMessage.ShowTarget
                           || ReportProfile.UpstreamMessage.ShowAnalysisMessage);
            }

            /// <summary>
            /// Depends only on the master flag, with no per-field checks.
            /// </summary>
            private bool ShowAuditTrailInformationSection()
            {
                return ReportProfile.ShowAuditTrail;
            }
        }
    }
}
