/*
 * Builds an audit trail report in the background and hands it back as an RDLC definition stream
 * plus its data sources. The public service packs the caller's messages, filter, context flag and
 * target file name into a payload, then starts a worker thread for the given handle. The worker's
 * DoWork runs these steps in order: create the report and its data set fields, fill the data
 * sources, then lay out the header, body and footer, and finally serialize the report to a memory
 * stream. Before each step it checks ShouldStop, and between steps it sends progress events. The
 * layout steps share the worker's fields: qiaReport is the document being built, yPosition is the
 * vertical cursor in the body, and systemSettings is loaded while the data is filled and read
 * later by the header. The completed event always carries the cancel state, the data source list
 * and whatever stream was produced, which is null if serialization was skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ident.Infrastructure.Events.ReportViewer;
using Ident.Infrastructure.Interfaces;
using Ident.Infrastructure.Interfaces.ReportGenerator;
using Ident.Infrastructure.QiaReporting;
using Ident.ObjectModel.AuditTrail;
using Ident.Infrastructure.TransferObjects;
using Ident.ReportExport.Resources;
using Microsoft.Practices.Composite.Events;
using Unity;
using Microsoft.Reporting.WinForms;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Qiagen.ApplicationFramework.Foundation.Conversion;
using Qiagen.ApplicationFramework.Foundation.Data;
using Qiagen.ApplicationFramework.Foundation.Exceptions;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Foundation.Security;
using Qiagen.ApplicationFramework.Foundation.Utility.Wrappers;
using System.IO;
using Qiagen.ApplicationFramework.Internationalization;
using Qiagen.QiaAuth.Services;
using Qiagen.QiaAuth.Model;
using System.Collections;
using Ident.ObjectModel.ApplicationSettings;
using Ident.Infrastructure.QiaReporting.QiaReportStyles;
using Ident.Infrastructure.QiaReporting.QiaReportItems;
using Ident.Controls.Icons;
using System.Windows.Media.Imaging;
using Ident.Infrastructure.QiaReporting.QiaReportRegions;
using System.Drawing;
using Ident.ReportExport.Services.ReportGenerator;
using Ident.Infrastructure.Utility;

namespace Ident.ReportExport.Services.AuditTrailReportGenerator
{
    /// <summary>
    /// This Class provides the Service to generate Audit Trail Report.
    /// </summary>
    public class AuditTrailReportGenerationService : AsyncServiceBase, IAuditTrailReportGenerationService
    {
        /// <summary>
        /// Passed to each worker so it can resolve the session, repositories, user management and
        /// security services itself.
        /// </summary>
        private readonly IUnityContainer container;

        private IQiagenLoggerFacade log;

        /// <summary>
        /// The logger goes both to the base class and to the local log field.
        /// </summary>
        public AuditTrailReportGenerationService(IEventAggregator eventAggregator, IQiagenLoggerFacade logger, IDispatcher dispatcher, IUnityContainer container)
            : base(eventAggregator, logger, dispatcher)
        {
            this.container = container;
            log = logger;
        }

        /// <summary>
        ///  This method will generate the auditTrailMessages report asynchronously.
        /// </summary>
        /// <param name="handle">The ServiceHandle</param>
        /// <param name="auditTrailMessages">List of AuditTrailMessages</param>
        /// <param name="auditTrailFilterTO">The audit trail filter settings</param>
        /// <param name="verifyAllContextsSelected">True If All contexts selected</param>
        /// <param name="auditTrailReportFileName">Filename Of Export file</param>
        public void GenerateAuditTrailReportAsync(ServiceHandle handle, List<AuditTrailMessage> auditTrailMessages, AuditTrailFilterTO auditTrailFilterTO, bool verifyAllContextsSelected, string auditTrailReportFileName)
        {
            // Everything the worker needs travels in this payload. The worker gets it as the
            // object argument of DoWork and casts it back.
            AuditTrailReportPayload reportPayload = new AuditTrailReportPayload();
            reportPayload.Filter = auditTrailFilterTO;
            reportPayload.AuditTrailMessages = auditTrailMessages;
            reportPayload.VerifyContextFilter = verifyAllContextsSelected;
            reportPayload.TargetPath = auditTrailReportFileName;
            // The base class runs the work on a worker thread for this handle. CreateWorkerThread
            // below supplies that worker.
            this.StartThread(handle, reportPayload);
        }

        /// <summary>
        /// Cancels the generate auditTrailMessages report
        /// </summary>
        /// <param name="handle">The ServiceHandle</param>
        public void CancelGenerateAuditTrailReport(ServiceHandle handle)
        {
            // Asks the worker for this handle to stop. The worker only notices this at its
            // ShouldStop checks between steps, so a step that has already started runs to its end.
            this.StopThread(handle);
        }

        /// <summary>
        /// Always reports not busy, whatever work is running.
        /// </summary>
        protected override bool IsBusy
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// A new worker is built for each handle. Worker fields such as yPosition, qiaReport and
        /// allUsers therefore start fresh for every report.
        /// </summary>
        protected override IWorkerThread CreateWorkerThread(ServiceHandle handle)
        {
            return new AuditTrailReportWorker("AuditTrailReportWorker", handle, this.EventAggregator, this.Dispatcher, this.Logger, container);
        }

        /// <summary>
        /// Does the actual report build. Progress is reported as
        /// AuditTrailReportGenerationProgressArgs, and the result is reported as
        /// AuditTrailReportGenerationCompletedArgs.
        /// </summary>
        private class AuditTrailReportWorker : WorkerThreadBase<AuditTrailReportGenerationCompletedEvent, AuditTrailReportGenerationCompletedArgs, AuditTrailReportGenerationProgressEvent, AuditTrailReportGenerationProgressArgs>
        {
            #region privateMembers

            private readonly IUnityContainer container;
            /// <summary>
            /// The horizontal span shared by the header logo, the title rule and both tables. They
            /// all start at ContentInset, so their right edge is at 16.2.
            /// </summary>
            private const double ContentWidth = 16;
            private const double ContentInset = 0.2;
            /// <summary>
            /// Vertical gap added after the title block and after each table. It moves yPosition
            /// down by 1.1 beyond each block's height.
            /// </summary>
            private const double BreakBetweenTables = 1.1;

            #region Data tables for the report datasource

            /// <summary>
            /// Used as the data set name in the report, as the DataSetName of the filter table and
            /// as the ReportDataSource name. All three must stay equal so the table binds to the
            /// rows filled in PopulateFilterSettingsDataset.
            /// </summary>
            private const string FilterSettingsReportDataTable = "FilterSettings";
            /// <summary>
            /// Same name-matching rule as above, for the message table and
            /// PopulateAuditTrailsDataset.
            /// </summary>
            private const string AuditTrailMessages = "AuditTrailMessages";

            /// <summary>
            /// Names of the report-level data sources that each data set refers to when it is
            /// created in DoWork.
            /// </summary>
            private const string DataSetFilterSettings = "DataSetFilterSettings";
            private const string DataSetAuditTrailMessages = "DataSetAuditTrailMessages";
            #endregion

            private QiaReport qiaReport;
            /// <summary>
            /// Loaded inside PopulateDataSets and read by GenerateReportHeader. This is why the
            /// data step must run before the header step.
            /// </summary>
            private SystemSettings systemSettings;
            /// <summary>
            /// Vertical cursor for body items. CreateReportTitle resets it to 0, and each table
            /// then adds its height plus BreakBetweenTables.
            /// </summary>
            private double yPosition;
            private ISessionController sessionController;
            private string fileName;
            /// <summary>
            /// User list used to turn user names into display names. It is loaded lazily by
            /// GetUserName(string) and reloaded in PopulateAuditTrailsDataset.
            /// </summary>
            private IEnumerable<UserInfo> allUsers;
            /// <summary>
            /// Holds the serialized report definition. It stays null unless the final serialization
            /// step runs.
            /// </summary>
            private MemoryStream reportStream;
            #endregion

            #region constructor/destructor

            public AuditTrailReportWorker(string name, ServiceHandle handle, IEventAggregator eventAggregator, IDispatcher dispatcher, IQiagenLoggerFacade logger, IUnityContainer container)
                : base(name, handle, eventAggregator, dispatcher, logger)
            {
                // Starts at 1, but CreateReportTitle sets it back to 0 before anything is placed
                // in the body.
                this.yPosition = 1;
                this.container = container;
                // Resolved once here and used for the current user in the title and in the filter
                // rows. The footer resolves its own copy.
                this.sessionController = container.Resolve<ISessionController>();
            }
            #endregion

            #region protectedMethods
            /// <summary>
            /// This method call the service for generating the auditTrailMessages report 
            /// </summary>
            /// <param name="data">The Payload object</param>
            public override void DoWork(object data)
            {
                // In this environment the worker returns at once, and no progress or completed
                // event is sent.
                if (QiaReport.EnvironmentIsRs) return;

                AuditTrailReportPayload reportPayload = (AuditTrailReportPayload)data;
                fileName = reportPayload.TargetPath;

                // Filled by PopulateDataSets and sent with the completed event. If the worker
                // stops after the first step, the list is sent empty.
                var reportDataSources = new List<ReportDataSource>();

                if (!this.ShouldStop())
                {
                    // The report object exists only if this first step runs. Every later step uses
                    // qiaReport, and each of them is guarded by its own ShouldStop check.
                    qiaReport = new QiaReport(ReportHelper.PageSize, ReportHelper.PrintMargins);
                    qiaReport.AddDataSource(DataSetFilterSettings, "QiaReport");
                    qiaReport.AddDataSource(DataSetAuditTrailMessages, "QiaReport");

                    //Audit Trail Filter Settings
                    DataSet dataSetFilterSettings = qiaReport.AddDataSet(FilterSettingsReportDataTable, DataSetFilterSettings);
                    // These fields define the columns the filter settings data set exposes in the
                    // report definition.
                    dataSetFilterSettings.AddField("Labels", "Labels");
                    dataSetFilterSettings.AddField("Content", "Content");

                    //Audit Trail Messages
                    DataSet dataSetAts = qiaReport.AddDataSet(AuditTrailMessages, DataSetAuditTrailMessages);
                    // These field names are what the message table columns refer to as their data
                    // fields.
                    dataSetAts.AddField("Labels", "Labels");
                    dataSetAts.AddField("Content", "Content");
                    dataSetAts.AddField("ContextDesc", "ContextDesc");
                    dataSetAts.AddField("DateTime", "DateTime");
                    dataSetAts.AddField("User", "User");
                    dataSetAts.AddField("Experiment", "Experiment");
                    dataSetAts.AddField("MessageId", "MessageId");

                    this.SendProgressEvent(new AuditTrailReportGenerationProgressArgs(10, this.Handle));

                    // Needs qiaReport, which is created only in this block.
                    GenerateCodeForReport();
                }

                if (!this.ShouldStop())
                {
                    // Loads the system settings and fills both data sources. This must come before
                    // GenerateReportHeader, which reads systemSettings.
                    PopulateDataSets(reportPayload, reportDataSources);
                    this.SendProgressEvent(new AuditTrailReportGenerationProgressArgs(30, this.Handle));
                }

                if (!this.ShouldStop())
                {
                    // The header is built after the data step because the logo comes from the
                    // system settings loaded there.
                    GenerateReportHeader();
                    this.SendProgressEvent(new AuditTrailReportGenerationProgressArgs(40, this.Handle));
                }

                if (!this.ShouldStop())
                {
                    // Title, filter table and message table, placed top to bottom through
                    // yPosition.
                    GenerateReportBody();
                    this.SendProgressEvent(new AuditTrailReportGenerationProgressArgs(80, this.Handle));
                }

                if (!this.ShouldStop())
                {
                    GenerateReportFooter();
                }
                if (!this.ShouldStop())
                {
                    // A new stream is created on each run. Position is reset to 0 so the receiver
                    // of the completed event reads the definition from its start.
                    reportStream = new MemoryStream();
                    qiaReport.TransformToRdlc(reportStream);
                    reportStream.Position = 0;
                }

                // Sent whether or not the work was stopped. The second argument tells the receiver
                // if a stop was requested. The stream is null when the serialization step was
                // skipped.
                this.SendCompletedEvent(new AuditTrailReportGenerationCompletedArgs(null, this.ShouldStop(), this.Handle, null, reportDataSources, reportStream));
            }
            #endregion

            #region Report Generation

            private void GenerateReportHeader()
            {
                if (QiaReport.EnvironmentIsRs) return;
                // Header height 2 matches the height of the logo image added below.
                qiaReport.Header.Height = 2;
                qiaReport.Header.Style.BackgroundColor = Color.FromArgb(255, 255, 255);
                qiaReport.Header.Style.Border.Bottom.Style = BorderStyle.None;
                qiaReport.Header.Style.Border.Left.Style = BorderStyle.None;
                qiaReport.Header.Style.Border.Right.Style = BorderStyle.None;
                qiaReport.Header.Style.Border.Top.Style = BorderStyle.None;
                // The logo is stored in the system settings as Base64 text. If it is empty, the
                // header gets an empty label instead of an image.
                if (!string.IsNullOrEmpty(systemSettings.ReportSystemSettings.ReportPageHeaderImage))
                {
                    // Convert.FromBase64String throws FormatException if the stored text is not
                    // valid Base64.
                    MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(systemSettings.ReportSystemSettings.ReportPageHeaderImage));
                    BitmapImage bitmapImage = new BitmapImage();
                    bitmapImage.BeginInit();
                    bitmapImage.StreamSource = memoryStream;
                    // OnLoad makes the bitmap read the whole stream when EndInit is called, so the
                    // image does not depend on the stream afterwards.
                    bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                    bitmapImage.EndInit();
                    // The logo is scaled with a 1900 by 300 pixel limit before it is re-encoded as
                    // PNG for the report.
                    BitmapSource image = ReportLogoHelper.ResizeImage(bitmapImage, 1900, 300);
                    using (var resizedImageStream = new MemoryStream())
                    {
                        var encoder = new PngBitmapEncoder();
                        encoder.Frames.Add(BitmapFrame.Create(image));
                        encoder.Save(resizedImageStream);
                        resizedImageStream.Flush();
                        var imageBytes = resizedImageStream.ToArray();
                        // The image reaches the report as a Base64 variable named "Logo". AddImage
                        // below refers to it by that same name, so the two strings must match.
                        qiaReport.AddVariable("Logo", GetBase64String(imageBytes));
                        // ContentInset is passed as the left offset and ContentWidth as the
                        // width. This is the same horizontal span used by the title rule and both
                        // tables: left 0.2, width 16, height 2, matching the header height.
                        qiaReport.Header.AddImage(ContentInset, 0, ContentWidth, 2, MIMEType.png, "Logo");
                    }
                }
                else
                {
                    // Placeholder label with zero height and no text, used when there is no logo.
                    qiaReport.Header.AddLabel(0, 0, ContentWidth, 0, string.Empty);
                }

            }

            private void GenerateReportBody()
            {
                // Order matters: the title resets yPosition, the filter table is placed below it,
                // and the message table is placed below the filter table.
                CreateReportTitle();
                CreateFilterSettingsTable();
                CreateAuditTrailMessagesTable();
            }

            private void GenerateReportFooter()
            {
                if (QiaReport.EnvironmentIsRs) return;
                PageFooter footer = qiaReport.Footer;
                // The footer is 2 high. It holds two text lines stacked at 0 and 0.4, each 0.4
                // high, plus the small logo.
                footer.Height = 2;
                footer.Style.Border.Top.Style = BorderStyle.Dashed;
                footer.Style.Border.Top.Color = ReportHelper.StandardBlue;
                footer.Style.Border.Top.Width = 0.25;
                // The page counter text is built from the Page and Of labels through the
                // Report_PageCounter format.
                string pageCounter = StringFormatter.Format(System.Globalization.CultureInfo.CurrentCulture, Messages.Report_PageCounter, Labels.lbl_Footer_Page, Labels.lbl_Footer_Of);

                // The first footer line shows the current user and the current date, time pattern
                // and time with seconds, all taken when the footer is built.
                string firstLine = StringFormatter.Format(System.Globalization.CultureInfo.CurrentCulture, Labels.lbl_Report_FirstLineFooter,
                    GetUserName(container.Resolve<ISessionController>().CurrentSession.CurrentUser),
                    DateTime.Now.ToString(ConfigurationFormatStrings.DateFormat, System.Globalization.CultureInfo.CurrentCulture),
                    DateTime.Now.ToString(ConfigurationFormatStrings.UniversalTimePattern, System.Globalization.CultureInfo.CurrentCulture),
                    DateTime.Now.ToString(ConfigurationFormatStrings.TimeFormatWithSeconds, System.Globalization.CultureInfo.CurrentCulture));

                var securityConfiguration = container.Resolve<ISecurityConfiguration>();
                string secondLine = StringFormatter.Format(System.Globalization.CultureInfo.CurrentCulture, Labels.lbl_SecondLine_Footer, securityConfiguration.ApplicationVersion);

                // The three lines are joined with newline characters into one label. The file name
                // part is formatted with the invariant culture.
                string firstLineCombined = firstLine + "\n" + secondLine + "\n" + StringFormatter.Format(System.Globalization.CultureInfo.InvariantCulture, Labels.lbl_Footer_FileName, fileName);

                QiaReportLabel firstLabel = footer.AddLabel(0, 0, ReportHelper.AvailablePageWidth, 0.4, firstLineCombined);
                firstLabel.Style.Font.FontSize = 8;
                firstLabel.Style.VerticalAlign = VerticalAlign.Middle;
                firstLabel.Style.Font.FontFamily = "Calibri";

                // The page counter sits just below the combined text label and is right aligned
                // across the full page width.
                QiaReportLabel secondLabel = footer.AddLabel(0, 0.4, ReportHelper.AvailablePageWidth, 0.4, pageCounter);
                secondLabel.Style.Font.FontSize = 8;
                secondLabel.Style.TextAlign = TextAlign.Right;
                secondLabel.Style.Font.FontFamily = "Calibri";

                //Add the small logo to the footer of the pages
                using (var resizedImageStream = new MemoryStream())
                {
                    var encoder = new PngBitmapEncoder();
                    // The built-in small logo is encoded to PNG for each report. It is passed in
                    // as a variable, the same way the header logo is.
                    encoder.Frames.Add(BitmapFrame.Create(IdentControlIcons.QiagenSmallLogo as BitmapSource));
                    encoder.Save(resizedImageStream);
                    resizedImageStream.Flush();
                    var imageBytes = resizedImageStream.ToArray();

                    qiaReport.AddVariable("QiagenSmallLogo", GetBase64String(imageBytes));
                    // The logo is 1.55 wide, so this x position puts its right edge exactly at
                    // AvailablePageWidth. ContentInset is used here as the vertical offset, so the
                    // logo covers 0.2 to 1.5 of the 2-high footer.
                    Double positionX = ReportHelper.AvailablePageWidth - 1.55;
                    footer.AddImage(positionX, ContentInset, 1.55, 1.3, MIMEType.png, "QiagenSmallLogo");
                }
            }

            /// <summary>
            /// Report image variables carry image bytes as Base64 text. This turns the PNG bytes
            /// into that form.
            /// </summary>
            private string GetBase64String(byte[] arr)
            {
                return System.Convert.ToBase64String(arr);
            }

            /// <summary>
            /// Fill the datasets which are convenient for the report
            /// </summary>
            /// <param name="reportPayload">Payload Object which carries the export related info to populate the dataset</param>
            /// <param name="dataSources">List of report datasource which we would like to give the data set</param>
            private void PopulateDataSets(AuditTrailReportPayload reportPayload, List<ReportDataSource> dataSources)
            {
                // Both data sets and the system settings are read while this unit of work is open.
                // The unit of work is disposed once both are filled.
                using (container.Resolve<IUnitOfWorkFactory>().Create())
                {
                    systemSettings = container.Resolve<ISystemSettingsRepository>().GetSystemSettingsByReportSettingsPrefetched();

                    PopulateFilterSettingsDataset(reportPayload.Filter, reportPayload.VerifyContextFilter, dataSources);
                    PopulateAuditTrailsDataset(reportPayload.AuditTrailMessages, dataSources);
                }
            }

            /// <summary>
            /// Populate the datasource which associate with the report
            /// It will be refer by the report definition file name
            /// </summary>
            /// <param name="audiTrailFilterSettings">An audittrailfilter object</param>
            /// <param name="verifyAllContextSelected">Context Selection</param>
            /// <param name="dataSources">The datasource which we would like to update with the dataset</param>
            private void PopulateFilterSettingsDataset(AuditTrailFilterTO audiTrailFilterSettings, bool verifyAllContextSelected, List<ReportDataSource> dataSources)
            {
                // Builds the key/value rows of the filter table, one row per filter in this order:
                // date range, user, experiment, computer, message ID, signature, context. That
                // gives seven rows in every case.
                if (QiaReport.EnvironmentIsRs) return;
                List<Tuple<string, string>> reportDataTable = new List<Tuple<string, string>>();

                // DateFrom, TimeFrom, DateTo and TimeTo are read through .Value, so all four must
                // be set, or InvalidOperationException is thrown. The "to" text is appended to the
                // "from" text to form one cell.
                string dateSelected = StringFormatter.Format(System.Globalization.CultureInfo.InvariantCulture, Labels.lbl_AuditTrailReport_DateRange_From, audiTrailFilterSettings.DateFrom.Value.ToString(ConfigurationFormatStrings.DateFormat, System.Globalization.CultureInfo.CurrentCulture), audiTrailFilterSettings.TimeFrom.Value.ToString(ConfigurationFormatStrings.TimeFormat, System.Globalization.CultureInfo.CurrentCulture), audiTrailFilterSettings.DateFrom.Value.ToString(ConfigurationFormatStrings.TimeFormatWithSeconds, System.Globalization.CultureInfo.CurrentCulture));
                dateSelected += StringFormatter.Format(System.Globalization.CultureInfo.InvariantCulture, Labels.lbl_AuditTrailReport_DateRange_To, audiTrailFilterSettings.DateTo.Value.ToString(ConfigurationFormatStrings.DateFormat, System.Globalization.CultureInfo.CurrentCulture), audiTrailFilterSettings.TimeTo.Value.ToString(ConfigurationFormatStrings.TimeFormat, System.Globalization.CultureInfo.CurrentCulture), audiTrailFilterSettings.DateTo.Value.ToString(ConfigurationFormatStrings.TimeFormatWithSeconds, System.Globalization.CultureInfo.CurrentCulture));

                reportDataTable.Add(new Tuple<string, string>(Labels.lbl_AuditTrailReport_FilterSettings_DateRange, dateSelected));

                string selectedUser = string.Empty;
                // The user cell shows one of three things: the all-users label, the current
                // session user, or the chosen user name looked up in the user list.
                if (audiTrailFilterSettings.IsAllUsersSelected)
                {
                    selectedUser = Labels.lbl_AuditTrailReport_FilterSettings_AllUsers;
                }
                else if (audiTrailFilterSettings.IsThisUsersSelected)
                {
                    selectedUser = GetUserName(sessionController.CurrentSession.CurrentUser);
                }
                else
                {
                    // If no user matches the name, GetUserName(string) returns the name unchanged.
                    selectedUser = this.GetUserName(audiTrailFilterSettings.UserName);
                }

                reportDataTable.Add(new Tuple<string, string>(Labels.lbl_AuditTrailReport_FilterSettings_User, selectedUser));

                string selectedExperiment = string.Empty;
                if (audiTrailFilterSettings.IsAllExperimentSelected)
                {
                    selectedExperiment = Labels.lbl_AuditTrailReport_FilterSettings_AllExperiments;
                }
                else
                {
                    // Copied as given, so an empty or null experiment name gives an empty cell.
                    selectedExperiment = audiTrailFilterSettings.ExperimentName;
                }

                reportDataTable.Add(new Tuple<string, string>(Labels.lbl_AuditTrailReport_FilterSettings_Experiment, selectedExperiment));


                string selectedComputer = string.Empty;
                if (audiTrailFilterSettings.IsThisComputerSelected)
                {
                    // "This computer" is shown as the local machine name of the process building
                    // the report.
                    selectedComputer = Environment.MachineName;
                }
                else
                {
                    selectedComputer = Labels.lbl_AuditTrailReport_FilterSettings_AllComputers;
                }
                reportDataTable.Add(new Tuple<string, string>(Labels.lbl_AuditTrailReport_FilterSettings_Computer, selectedComputer));

                string messageId = string.Empty;
                if (audiTrailFilterSettings.IsAllMessageIdSelected)
                {
                    messageId = Labels.lbl_AuditTrailReport_FilterSettings_AllMessageIDs;
                }
                else
                {
                    // Read through .Value, so a specific message ID must be set whenever
                    // IsAllMessageIdSelected is false.
                    messageId = audiTrailFilterSettings.MessageId.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                reportDataTable.Add(new Tuple<string, string>(Labels.lbl_AuditTrailReport_FilterSettings_MessageID, messageId));

                string signedUnsigned = string.Empty;
                if (audiTrailFilterSettings.IsAllSignedActionsSelected)
                {
                    signedUnsigned = Labels.lbl_AuditTrailReport_FilterSettings_SignedUnsignedActions;
                }
                else
                {
                    signedUnsigned = Labels.lbl_AuditTrailReport_FilterSettings_SignedActionOnly;
                }

                reportDataTable.Add(new Tuple<string, string>(Labels.lbl_AuditTrailReport_FilterSettings_Signature, signedUnsigned));


                // The flag comes from the caller, not from the filter object, and decides between
                // the all-contexts label and a list of contexts.
                if (verifyAllContextSelected)
                {
                    reportDataTable.Add(new Tuple<string, string>(Labels.lbl_AuditTrailReport_FilterSettings_Context, Labels.lbl_AuditTrailReport_FilterSettings_AllContexts));
                }
                else
                {
                    // Only selected contexts other than NONE are listed, one per line. If nothing
                    // qualifies, the cell is an empty string.
                    var selectedContextTypes = (from item in audiTrailFilterSettings.ContextInformation where item.IsContextSelected && item.Context != AuditTrailContext.NONE select item.ContextString);
                    string contextInformation = string.Join("\n", selectedContextTypes);
                    reportDataTable.Add(new Tuple<string, string>(Labels.lbl_AuditTrailReport_FilterSettings_Context, contextInformation));
                }
                dataSources.Add(new ReportDataSource(FilterSettingsReportDataTable, reportDataTable));
            }

            /// <summary>
            /// Populate the datasource.
            /// It will be refer by the report definition file name
            /// </summary>
            /// <param name="auditTrailMessages">The audit Trail Messages.</param>
            /// <param name="dataSources">The list of data sources</param>
            private void PopulateAuditTrailsDataset(IEnumerable auditTrailMessages, List<ReportDataSource> dataSources)
            {
                if (QiaReport.EnvironmentIsRs) return;
                // Each row has seven columns: translated context, local date and time text, user
                // display name, experiment, message ID, message text and signed label.
                List<Tuple<string, string, string, string, string, string, string>> reportDataTable = new List<Tuple<string, string, string, string, string, string,string>>();
                EnumTranslator<AuditTrailContext> contextTranslator = new EnumTranslator<AuditTrailContext>();

                // Loaded again here for every report, so each message's user lookup below uses
                // this list.
                allUsers = this.container.Resolve<IUserManagementService>().AllUsers;

                foreach (AuditTrailMessage auditMessage in auditTrailMessages)
                {
                    // Messages with no experiment name show the report's empty value label instead
                    // of a blank cell.
                    string experimentName = Labels.lbl_Report_EmptyValue;
                    if (!String.IsNullOrEmpty(auditMessage.ExperimentName))
                    {
                        experimentName = auditMessage.ExperimentName;
                    }

                    // LogTime is converted to local time and formatted three ways: date, time
                    // pattern and time with seconds. The results are combined through the date and
                    // time label format.
                    string dateTime = StringFormatter.Format(System.Globalization.CultureInfo.InvariantCulture, Labels.lbl_Report_AuditTrailDateTimeInformation, auditMessage.LogTime.ToLocalTime().ToString(ConfigurationFormatStrings.DateFormat, System.Globalization.CultureInfo.CurrentCulture), auditMessage.LogTime.ToLocalTime().ToString(ConfigurationFormatStrings.UniversalTimePattern, System.Globalization.CultureInfo.CurrentCulture), auditMessage.LogTime.ToLocalTime().ToString(ConfigurationFormatStrings.TimeFormatWithSeconds, System.Globalization.CultureInfo.CurrentCulture));

                    var signedAction = Labels.lbl_AuditTrailReport_Messages_NotSignedAction;

                    if (auditMessage.SignatureRelated)
                    {
                        signedAction = Labels.lbl_AuditTrailReport_Messages_SignedAction;
                    }
                    // The message ID is formatted with the invariant culture, so it has no
                    // locale-specific grouping. The message text is taken in the system language.
                    reportDataTable.Add(new Tuple<string, string, string, string, string, string, string>(contextTranslator.Translate(auditMessage.Context).Translation.ToStringUI(), dateTime, GetUserName(auditMessage.UserId), experimentName, auditMessage.MessageId.ToString(System.Globalization.CultureInfo.InvariantCulture), auditMessage.MessageInSystemLanguage, signedAction));
                }
                dataSources.Add(new ReportDataSource(AuditTrailMessages, reportDataTable));

            }
            #endregion

            /// <summary>
            /// Return the User Name as part of the specific format
            /// </summary>
            /// <param name="user">user Info object </param>
            /// <returns>User Name</returns>
            private static string GetUserName(UserInfo user)
            {
                // Service users are shown by their user name only. Other users are shown as first
                // name, last name and user name through the Report_UserName format.
                if (user.IsServiceUser)
                {
                    return user.UserName;
                }
                return StringFormatter.Format(System.Globalization.CultureInfo.InvariantCulture, Messages.Report_UserName, user.FirstName, user.LastName, user.UserName);
            }

            /// <summary>
            /// Return the User Name as part of the specific format based on the user id
            /// </summary>
            /// <param name="userName">string value which carry the user name.</param>
            /// <returns>User Name</returns>
            private string GetUserName(string userName)
            {
                UserInfo selectedUser;
                try 
                {
                    // Loaded only on first use. This happens for the filter user row, which is
                    // filled before PopulateAuditTrailsDataset loads the list.
                    if (allUsers == null)
                    {
                        allUsers = this.container.Resolve<IUserManagementService>().AllUsers;
                    }
                      // The name match uses string equality, so it is case-sensitive. If several
                      // users share the name, the first one wins.
                      selectedUser = allUsers.Where(userDetails => userDetails.UserName == userName).FirstOrDefault();
                    if (selectedUser == null)
                    {
                        return userName;
                    }
                }
                catch (ArgumentException)
                {
                    // An ArgumentException during the lookup falls back to the raw name instead of
                    // failing the report.
                    return userName;
                }

                return GetUserName(selectedUser);
            }

            /// <summary>
            /// The header for the Audit Trail Report/First page will be populated here
            /// </summary>
            private void CreateReportTitle()
            {
                if (QiaReport.EnvironmentIsRs) return;
                // The body layout starts from the top here, whatever yPosition held before.
                yPosition = 0;
                //Title 
                QiaReportLabel headline = new QiaReportLabel(0, 0, ReportHelper.AvailablePageWidth, 1, Labels.lbl_AuditTrailReport_Headline);
                headline.Style.SpaceBefore = 1.4;
                headline.Style.SpaceAfter = 0.1;
                headline.Style.TextAlign = TextAlign.Right;
                headline.Style.Font.IsBold = false;
                headline.Style.Font.FontSize = 26;
                headline.Style.Font.FontFamily = "Calibri";
                headline.Style.Font.Color = Color.FromArgb(23, 54, 93);

                qiaReport.Body.Items.Add(headline);
                // The cursor moves down by the height the headline reports. The rule below is then
                // drawn directly under it.
                yPosition += headline.Extent.Height;

                //Create Horizontal line
                QiaReportRectangle line = new QiaReportRectangle(ContentInset, yPosition, ContentWidth, 0.01, Color.FromArgb(54, 95, 145));
                qiaReport.Body.Items.Add(line);
                yPosition += line.Extent.Height;

                string userName = GetUserName(sessionController.CurrentSession.CurrentUser);

                DateTime dateTime = DateTime.Now;
                string currentDate = dateTime.ToString(Labels.lbl_Report_CurrentDate_DateFormat, System.Globalization.CultureInfo.CurrentCulture);
                string currentTime = dateTime.ToString(ConfigurationFormatStrings.UniversalTimePattern, System.Globalization.CultureInfo.CurrentCulture);
                string currentTimeZone = dateTime.ToString(Labels.Report_TimeZoneFormat, System.Globalization.CultureInfo.CurrentCulture);

                // The creator line combines the current date, time, time zone text and the session
                // user's display name.
                var reportCreatorInformation = StringFormatter.Format(System.Globalization.CultureInfo.CurrentCulture, Labels.lbl_Report_ReportCreator, currentDate, currentTime, currentTimeZone, userName);

                QiaReportLabel createdBy = qiaReport.Body.AddLabel(0, yPosition, ReportHelper.AvailablePageWidth, 0.5, reportCreatorInformation);
                createdBy.Style.TextAlign = TextAlign.Right;
                createdBy.Style.Padding.Top = 0;
                createdBy.Style.Padding.Bottom = 0;
                createdBy.Style.VerticalAlign = VerticalAlign.Middle;
                createdBy.Style.Font.FontFamily = "Calibri";
                createdBy.Style.Font.FontSize = 10;
                // The 0.5-high creator label is not added to the cursor on its own. The 1.1 break
                // is the only space added after it before the filter table.
                yPosition += BreakBetweenTables;

            }

            private double CreateFilterSettingsTable()
            {
                // The helper builds a headline and a table, and the item at index 1 is taken as
                // the table. The cast throws if that item is not a QiaReportTable.
                QiaReportTable reportTable = (QiaReportTable)ReportHelper.CreateStandardTableWithHeadline(qiaReport, ContentInset, yPosition, ContentWidth, Labels.lbl_AuditTrailReport_FilterSettingsHeader, false).ReportItems[1];
                reportTable.Style.DataSetName = FilterSettingsReportDataTable;
                reportTable.AddColumnFixedWidth(3.2, "Labels", "ContextDesc");
                reportTable.AddColumnRelativeWidth(1, "Content", "DateTime");

                reportTable.Columns[0].DataCellStyle.Font.FontWeight = ReportHelper.FontWeight;
                reportTable.Columns[1].DataCellStyle.Font.FontStyle = "Italic";

                // A header height of 0 with no growth hides the column header row, leaving only
                // the rows of label and value.
                reportTable.HeaderHeight = 0;
                reportTable.HeaderCanGrow = false;

                // Every data cell in this table gets the same background colour.
                Color backgroundColor = Color.FromName("LightSkyBlue");

                foreach (QiaTableColumn item in reportTable.Columns)
                {
                    item.DataCellStyle.BackgroundColor = backgroundColor;
                }

                // Moves the cursor past the table and the gap and returns the new position.
                // GenerateReportBody ignores the return value.
                return yPosition = yPosition + ReportHelper.StandardTableWithHeadlineHeight + BreakBetweenTables;
            }

            private double CreateAuditTrailMessagesTable()
            {
                QiaReportTable reportTable = (QiaReportTable)ReportHelper.CreateStandardTableWithHeadline(qiaReport, ContentInset, yPosition, ContentWidth, Labels.lbl_AuditTrailReport_MessagesTableHeader, false).ReportItems[1];
                reportTable.Style.DataSetName = AuditTrailMessages;
                // The column header row repeats on every page, since the message list can span
                // many pages.
                reportTable.RepeatColumnHeader = true;
                reportTable.HeaderHeight = 0.5;
                reportTable.RowHeight = 0.5;

                //Column 1
                reportTable.AddColumnFixedWidth(2, Labels.lbl_AuditTrailReport_MessageTable_Context, "ContextDesc").DataCellStyle.VerticalAlign = VerticalAlign.Top;

                //Column 2
                reportTable.AddColumnFixedWidth(3, Labels.lbl_AuditTrailReport_MessageTable_DateTime, "DateTime").DataCellStyle.VerticalAlign = VerticalAlign.Top;

                //Column 3
                reportTable.AddColumnRelativeWidth(2.0, Labels.lbl_AuditTrailReport_MessageTable_User, "User");

                //Column 4
                reportTable.AddColumnFixedWidth(2.5, Labels.lbl_AuditTrailReport_MessageTable_Experiment, "Experiment");

                //Column 5
                QiaTableColumn messageIdColumn = reportTable.AddColumnFixedWidth(2, Labels.lbl_AuditTrailReport_MessageTable_MessageID, "MessageId");
                // The message ID and signed columns are right aligned and top aligned, so they
                // line up with the first line of message text that wraps.
                messageIdColumn.DataCellStyle.TextAlign = TextAlign.Right;
                messageIdColumn.DataCellStyle.VerticalAlign = VerticalAlign.Top;


                //Column 6
                reportTable.AddColumnRelativeWidth(4, Labels.lbl_AuditTrailReport_MessageTable_MessageText, "MessageText");

                //Column 7
                QiaTableColumn signedColumn = reportTable.AddColumnFixedWidth(1.5, Labels.lbl_AuditTrail_Signed, "Signed");
                signedColumn.DataCellStyle.TextAlign = TextAlign.Right;
                signedColumn.DataCellStyle.VerticalAlign = VerticalAlign.Top;

                Color backgroundColor = Color.FromName("LightSkyBlue");

                // Header and data cells get the same thin dashed light gray border. Only the
                // header cells are set to the report's font weight.
                foreach (QiaTableColumn item in reportTable.Columns)
                {
                    item.ColumnHeaderStyle.Border.Default.Style = BorderStyle.Dashed;
                    item.ColumnHeaderStyle.Border.Default.Color = Color.FromName("LightGray");
                    item.ColumnHeaderStyle.Border.Default.Width = 0.25;

                    item.DataCellStyle.BackgroundColor = backgroundColor;
                    item.DataCellStyle.Border.Default.Style = BorderStyle.Dashed;
                    item.DataCellStyle.Border.Default.Color = Color.FromName("LightGray");
                    item.DataCellStyle.Border.Default.Width = 0.25;

                    item.ColumnHeaderStyle.Font.FontWeight = ReportHelper.FontWeight;
                }
                // Same cursor update as the filter table, though nothing is placed after this
                // table.
                return yPosition = yPosition + ReportHelper.StandardTableWithHeadlineHeight + BreakBetweenTables;
            }

            /// <summary>
            /// Embeds a Visual Basic function in the report as custom code. The function walks the
            /// string from its last character backwards, appending each character, and returns as
            /// soon as the built string reaches the given length. If the string is shorter than the
            /// length, the loop ends with no Return, and the function gives the VB default for
            /// String.
            /// </summary>
            private void GenerateCodeForReport()
            {
                string code = @"
        Function LeftRev(ByVal value As String, ByVal length As Integer) As String

           Dim reversedString As String

           For i As Integer = value.Length-1 to 0 Step -1
                reversedString = reversedString + Mid(value, i + 1, 1)
                if(length = reversedString.Length) then  Return reversedString
           Next  
     
        End Function";

                this.qiaReport.Code = code;
            }

            /// <summary>
            /// Used when the work fails. The exception message is wrapped in a QiagenException, the
            /// cancel flag is false, and the data sources and stream are both null.
            /// </summary>
            protected override AuditTrailReportGenerationCompletedArgs CreateExceptionArguments(Exception ex)
            {
                return new AuditTrailReportGenerationCompletedArgs(new QiagenException(QiagenMessage.CreateMessageWrapperForFixedValue(ex.Message), ex), false, this.Handle, null, null, null);
            }
        }
    }
}
