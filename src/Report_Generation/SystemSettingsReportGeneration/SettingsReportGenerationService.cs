using System.Collections.Generic;
using System;
using System.IO;
using Microsoft.Reporting.WinForms;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Qiagen.ApplicationFramework.Foundation.Exceptions;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Foundation.Security;
using Qiagen.ApplicationFramework.Foundation.Utility.Wrappers;
using Qiagen.ApplicationFramework.Internationalization;
using Ident.Infrastructure.Events.ReportViewer.SettingsReportGenerationEvents;
using Ident.Infrastructure.Interfaces;
using Ident.Infrastructure.Interfaces.ReportGenerator;
using Qiagen.ApplicationFramework.Foundation.Data;
using Ident.ReportExport.Report_Generation.SettingsReportGenerator;
using Qiagen.QiaAuth.Model;
using Microsoft.Practices.Composite.Events;

namespace Ident.ReportExport.Report_Generation.SystemSettingsReportGeneration
{
    /// <summary>
    /// Implements the Service to generate the settings report. The service executes the generation
    /// in a new thread and send events that contains informations about the whole process.
    /// </summary>
    public class SettingsReportGenerationService : AsyncServiceBase, ISettingsReportGenerationService
    {
        private readonly ISessionController sessionController;
        private readonly IUnitOfWorkFactory unitOfWorkFactory;
        private readonly ISystemSettingsRepository systemSettingsRepository;
        private readonly ILocalSettingsRepository localSettingsRepository;
        private readonly IApplicationVersionRepository applicationVersionRepository;
        private readonly IDisplayedDataService displayedDataService;

        /// <summary>
        /// This is the manifest resource name of the embedded layout and must match it exactly. If
        /// it does not match, GetManifestResourceStream returns null instead of throwing, and the
        /// completed event carries a null definition with no error.
        /// </summary>
        private const string SettingsReportResourceName = "Ident.ReportExport.Resources.SettingsReport.rdlc";
        /// <summary>
        /// Static, so one stream is shared by every service instance and every worker. Each DoWork
        /// run that loads its definition replaces it, and RefreshReport disposes it after loading.
        /// Each refresh therefore needs a DoWork run that has finished since the previous refresh.
        /// </summary>
        private static Stream reportDefinition;

        #region SettingsReportGenerationService
        /// <summary>
        ///  Initializes a new instance of the SettingsReportGenerationService class.
        /// </summary>
        /// <param name="eventAggregator">Event Aggregrator for publishing events</param>
        /// <param name="logger">Logging Facade</param>
        /// <param name="dispatcher">Isolates dependency towards runtime environment</param>
        /// <param name="sessionController">Session Controller</param>
        /// <param name="unitOfWorkFactory">Unit of work factory</param>
        /// <param name="systemSettingsRepository">Reports the IDENT system setions</param>
        /// <param name="localSettingsRepository">The local Settings. Report the settings, which are not read from db</param>
        /// <param name="applicationVersionRepository">Repositpry to receive the application version</param>
        /// <param name="displayedDataService">Service to get all the data to generate the report datasource.</param>
        public SettingsReportGenerationService(IEventAggregator eventAggregator,
                                       IQiagenLoggerFacade logger,
                                       IDispatcher dispatcher,
                                       ISessionController sessionController,
                                       IUnitOfWorkFactory unitOfWorkFactory,
                                       ISystemSettingsRepository systemSettingsRepository,
                                       ILocalSettingsRepository localSettingsRepository,
                                       IApplicationVersionRepository applicationVersionRepository,
                                       IDisplayedDataService displayedDataService)
            : base(eventAggregator, logger, dispatcher)
        {
            this.sessionController = sessionController;
            this.unitOfWorkFactory = unitOfWorkFactory;
            this.systemSettingsRepository = systemSettingsRepository;
            this.localSettingsRepository = localSettingsRepository;
            this.applicationVersionRepository = applicationVersionRepository;
            this.displayedDataService = displayedDataService;
        }
        #endregion

        #region ISettingsReportGenerationService Members

        /// <summary>
        /// Starts the generation of the system settings report data in a new thread.
        /// </summary>
        /// <param name="handle">handle to identify the thread</param>
        /// <param name="reportFileNameForFooter">Report file name for footer</param>
        [STAThread]
        public void GenerateSettingsReportAsync(
            ServiceHandle handle,
            string reportFileNameForFooter)
        {
            // Only the footer file name is passed per run. The repositories and services reach the
            // worker through CreateWorkerThread.
            ReportGenerationWorkerParameter parameter = new ReportGenerationWorkerParameter
                                                            {
                                                                ReportFileName = reportFileNameForFooter
                                                            };
            base.StartThread(handle, parameter);
        }

        /// <summary>
        /// Cancels the system settings report generation.
        /// </summary>
        /// <param name="handle">handle to identifiy the thread to cancel</param>
        public void CancelGenerateReport(ServiceHandle handle)
        {
            base.StopThread(handle);
        }

        /// <summary>
        /// Refresh report for preview
        /// </summary>
        /// <param name="reportViewer">Report Viewwer to use for refreshing</param>
        /// <param name="dataSources">Data sources for report</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.Design",
            "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "XY: All left over exceptions would be handled the same way.")]
        public void RefreshReport(ReportViewer reportViewer, List<ReportDataSource> dataSources)
        {
            try
            {
                // If no worker has loaded a definition, reportDefinition is null and reading
                // Length throws. The catch below turns that into the wrapped QiagenException. An
                // empty stream also counts as "not generated".
                if (reportDefinition.Length > 0 &&
                    reportDefinition.CanRead)
                {
                    // Local mode makes the viewer render from the definition and data sources
                    // supplied here, not from a report server.
                    reportViewer.ProcessingMode = ProcessingMode.Local;
                    reportViewer.LocalReport.EnableExternalImages = true;
                    reportViewer.LocalReport.EnableHyperlinks = true;
                    reportViewer.LocalReport.LoadReportDefinition(reportDefinition);

                    // Clearing first keeps data sources from an earlier refresh from staying
                    // attached. The viewer binds each source by its Name to the dataset of the
                    // same name in the layout.
                    reportViewer.LocalReport.DataSources.Clear();
                    foreach (ReportDataSource dataSource in dataSources)
                    {
                        reportViewer.LocalReport.DataSources.Add(dataSource);
                    }

                    reportViewer.RefreshReport();
                    // The definition is disposed once it has been loaded. Calling RefreshReport
                    // again without a new DoWork run therefore finds a used stream.
                    reportDefinition.Dispose();
                }
                else
                {
                    // This throw happens inside the try, so the catch below wraps it again. The
                    // caller receives FailedToGenerateAuditTrailReport with ReportNotGenerated as
                    // its inner exception.
                    ThrowReportError(new QiagenException(new QiagenMessage(Resources.ErrorMessages.MessageKeys.ReportNotGenerated)));
                }
            }
            catch (Exception exception)
            {
                ThrowReportError(exception);
            }
        }

        private void ThrowReportError(Exception exception)
        {
            // This always throws and never returns, so no code after a ThrowReportError call runs. The
            // original exception is kept as the inner exception.
            throw new QiagenException(new QiagenMessage(Resources.ErrorMessages.MessageKeys.FailedToGenerateAuditTrailReport), exception);
        }
        #endregion

        #region AsyncServiceBase Members
        /// <summary>
        /// We always allow to start a new thread so we do not consider the state!
        /// </summary>
        protected override bool IsBusy
        {
            get
            {
                // Returning false means a new worker can always be started while another one is
                // still running. Every worker keeps its own definition and then writes it to the
                // same static reportDefinition.
                return false;
            }
        }
        #endregion

        #region AsyncServiceBase Members
        /// <summary>
        ///  Creates the work thread for the SettingsReportGenerationService
        /// </summary>
        /// <param name="handle">Unique identifier for the specific thread</param>
        /// <returns>thread</returns>
        protected override IWorkerThread CreateWorkerThread(ServiceHandle handle)
        {
            // Every thread gets a new worker that shares the injected services. The service's own
            // type name is used as the thread name.
            return new SettingsReportWorker(
                GetType().Name,
                handle,
                EventAggregator,
                Dispatcher,
                Logger,
                unitOfWorkFactory,
                sessionController,
                systemSettingsRepository,
                localSettingsRepository,
                applicationVersionRepository,
                displayedDataService);
        }
        #endregion

        #region SettingsReportWorker
        /// <summary>
        /// Runs one report generation on its own thread. It publishes progress at 40, 70 and 100,
        /// and always ends with exactly one completed event.
        /// </summary>
        private class SettingsReportWorker : WorkerThreadBase<
            SettingsReportGenerationCompletedEvent,
            SettingsReportGenerationCompletedArgs,
            SettingsReportGenerationProgressEvent,
            SettingsReportGenerationProgressArgs>
        {
            private readonly ISystemSettingsRepository systemSettingsRepository;
            private readonly ILocalSettingsRepository localSettingsRepository;
            private readonly IApplicationVersionRepository applicationVersionRepository;
            private readonly IDisplayedDataService displayedDataService;
            private readonly IUnitOfWorkFactory unitOfWorkFactory;
            private readonly ISessionController sessionController;

            /// <summary>
            /// Initializes a new instance of the SettingsReportWorker class.
            /// </summary>
            /// <param name="name">Thread name</param>
            /// <param name="handle">Unique key for the thread</param>
            /// <param name="eventAggregator">Event Aggregrator for publishing events</param>
            /// <param name="dispatcher">Isolates dependency towards runtime environment</param>
            /// <param name="logger">Service for logging messages</param>
            /// <param name="unitOfWorkFactory">Unit of work factory for repository handling</param>
            /// <param name="sessionController">Session controller to get the username</param>
            /// <param name="systemSettingsRepository">To get the parameter ident system settings</param>
            /// <param name="localSettingsRepository">To get the local settings AWS and pathes</param>
            /// <param name="applicationVersionRepository">To get the version string</param>
            /// <param name="displayedDataService">Service to get all the data to generate the report datasource.</param>
            public SettingsReportWorker(
                string name,
                ServiceHandle handle,
                IEventAggregator eventAggregator,
                IDispatcher dispatcher,
                IQiagenLoggerFacade logger,
                IUnitOfWorkFactory unitOfWorkFactory,
                ISessionController sessionController,
                ISystemSettingsRepository systemSettingsRepository,
                ILocalSettingsRepository localSettingsRepository,
                IApplicationVersionRepository applicationVersionRepository,
                IDisplayedDataService displayedDataService)
                : base(name, handle, eventAggregator, dispatcher, logger)
            {
                this.unitOfWorkFactory = unitOfWorkFactory;
                this.sessionController = sessionController;
                this.systemSettingsRepository = systemSettingsRepository;
                this.localSettingsRepository = localSettingsRepository;
                this.applicationVersionRepository = applicationVersionRepository;
                this.displayedDataService = displayedDataService;
            }

            /// <summary>
            /// Method executing by the thread.
            /// We give the thread a broad exception handler here to guarantee sending back an
            /// event for every case.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "all (also undocumented) exceptions should be catched.")]
            public override void DoWork(object data)
            {
                List<ReportDataSource> reportDataSourceList = null;
                // This run's own definition, so a run that is cancelled or fails before loading
                // completes with a null definition, not with a stream of an earlier or a parallel
                // run.
                Stream definition = null;
                QiagenException reportNotGenerated = null;

                try
                {
                    // ShouldStop is checked before each step, so a cancellation skips the
                    // remaining work but still reaches the completed event below.
                    if (!ShouldStop())
                    {
                        // Unpack worker parameter
                        ReportGenerationWorkerParameter parameter = data as ReportGenerationWorkerParameter;

                        SendProgressEvent(new SettingsReportGenerationProgressArgs(40, Handle));
                        if (!ShouldStop())
                        {
                            // All repository reads happen inside this unit of work. It is disposed
                            // before the 70% progress event, so nothing after this block can read
                            // through it.
                            using (this.unitOfWorkFactory.Create())
                            {
                                // The parameter is unpacked with "as". If data is not a
                                // ReportGenerationWorkerParameter, parameter is null and reading
                                // ReportFileName throws. The catch then reports that as the
                                // completed event's error.
                                reportDataSourceList = GenerateReportDataSources(
                                    applicationVersionRepository,
                                    sessionController,
                                    systemSettingsRepository,
                                    localSettingsRepository,
                                    displayedDataService,
                                    parameter.ReportFileName);
                            }

                            SendProgressEvent(new SettingsReportGenerationProgressArgs(70, Handle));
                            if (!ShouldStop())
                            {
                                // get report definition from resources
                                definition = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(
                                    SettingsReportResourceName);
                                reportDefinition = definition;
                                SendProgressEvent(new SettingsReportGenerationProgressArgs(100, Handle));
                            }
                        }
                    }
                }
                catch (Exception exception)
                {
                    // The exception is not rethrown. It travels to the caller in the completed
                    // event arguments, together with whatever data had been produced before the
                    // failure.
                    reportNotGenerated = new QiagenException(
                        new QiagenMessage(Resources.TechnicalMessages.MessageKeys.FailedToGenerateReportExceptionText), exception);
                }

                // This is reached on success, on cancellation and on error. ShouldStop is read
                // again here, so a stop requested after the last step still marks the result as
                // cancelled even though data and definition are set.
                SendCompletedEvent(new SettingsReportGenerationCompletedArgs(reportNotGenerated, ShouldStop(), Handle, reportDataSourceList, definition));
            }

            /// <summary>
            /// Generate the data source data from the informations.
            /// </summary>
            /// <param name="applicationVersionRepository">The application version</param>
            /// <param name="sessionController">Informations about the logged in user</param>
            /// <param name="systemSettingsRepository">The system settings values</param>
            /// <param name="localSettingsRepository"> The LocalSettings values</param>
            /// <param name="displayedDataService"> service to convert system settings into the report information values</param>
            /// <param name="reportFileNameForFooter"> Report file name for footer</param>
            /// <returns> List containg the ReportDataSources</returns>
            private static List<ReportDataSource> GenerateReportDataSources(
                IApplicationVersionRepository applicationVersionRepository,
                ISessionController sessionController,
                ISystemSettingsRepository systemSettingsRepository,
                ILocalSettingsRepository localSettingsRepository,
                IDisplayedDataService displayedDataService, 
                string reportFileNameForFooter)
            {
                // The prefetched reads rely on the unit of work that DoWork opened around this
                // call.
                Ident.ObjectModel.ApplicationSettings.SystemSettings settingsToReport = systemSettingsRepository.GetSystemSettingsPrefetched();
                Ident.ObjectModel.ApplicationSettings.LocalSettings localSettings = localSettingsRepository.GetLocalSettingsForCurrentApplicationPrefetched();
                UserInfo user = sessionController.CurrentSession.CurrentUser;
                Ident.ObjectModel.Versioning.ApplicationVersion applicationVersion = applicationVersionRepository.GetApplicationVersion();

                // Each Name must equal a dataset name in the embedded layout. The viewer matches
                // sources by name, and a renamed source leaves that dataset without data.
                ReportDataSource ident = new ReportDataSource
                {
                    Name = "Ident",
                    Value = displayedDataService.GetReportResources()
                };
                ReportDataSource reportHeaderFooter = new ReportDataSource
                {
                    Name = "ReportHeaderFooter",
                    Value = displayedDataService.GetReportHeaderFooter(reportFileNameForFooter, user, applicationVersion)
                };
                ReportDataSource experimentInformation = new ReportDataSource
                {
                    Name = "ExperimentInformation",
                    Value = displayedDataService.GetExperimentInformationTable(settingsToReport.ExperimentSystemSettings)
                };
                ReportDataSource worklistInformation = new ReportDataSource
                {
                    Name = "WorklistInformation",
                    Value = displayedDataService.GetWorklistInformationTable(settingsToReport.WorklistSystemSettings)
                };
                ReportDataSource finishRunInformation = new ReportDataSource
                {
                    Name = "FinishRunInformation",
                    Value = displayedDataService.GetFinishRunInformationTable(settingsToReport.FinishRunSystemSettings)
                };
                ReportDataSource analysisInformation = new ReportDataSource
                {
                    Name = "AnalysisInformation",
                    Value = displayedDataService.GetAnalysisInformationTable(settingsToReport.AnalysisSystemSettings)
                };
                ReportDataSource cyclerVerificationInformation = new ReportDataSource
                {
                    Name = "CyclerVerificationInformation",
                    Value = displayedDataService.GetCyclerVerificationInformationTable(settingsToReport.CalibrationSystemSettings)
                };
                ReportDataSource userManagementInformation = new ReportDataSource
                {
                    Name = "UserManagementInformation",
                    Value = displayedDataService.GetUserManagementInformationTable(settingsToReport.UserManagementSystemSettings)
                };
                ReportDataSource reportingInformation = new ReportDataSource
                {
                    Name = "ReportingInformation",
                    Value = displayedDataService.GetReportingInformationTable(settingsToReport.ReportSystemSettings)
                };
                ReportDataSource localSettingsInformation = new ReportDataSource
                {
                    Name = "LocalSettingsInformation",
                    Value = displayedDataService.GetLocalSettingsInformationTable(localSettings)
                };
                
                // The list order differs from the creation order (reporting before cycler
                // verification). This has no effect, because binding goes by Name, not by
                // position.
                return new List<ReportDataSource>
                           {
                               ident,
                               reportHeaderFooter,
                               experimentInformation,
                               worklistInformation,
                               finishRunInformation,
                               analysisInformation,
                               reportingInformation,
                               cyclerVerificationInformation,
                               userManagementInformation,
                               localSettingsInformation
                           };
            }

            #region WorkerThreadBase Members

            /// <summary>
            /// Creates the completed event arguments that return the given exception
            /// to the calling thread.
            /// </summary>
            protected override SettingsReportGenerationCompletedArgs CreateExceptionArguments(Exception ex)
            {
                // Builds the error-only completed result. It has no data sources, no definition,
                // and its cancelled flag is always false, whatever the stop state is.
                QiagenException exception = new QiagenException(new QiagenMessage(Resources.ErrorMessages.MessageKeys.ReportProfile_ErrorCaption), ex);

                return new SettingsReportGenerationCompletedArgs(
                    exception,
                    false,
                    base.Handle,
                    null,
                    null);
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Carries the per-run input from GenerateSettingsReportAsync to DoWork, which receives it
        /// as an untyped object.
        /// </summary>
        private class ReportGenerationWorkerParameter
        {
            public string ReportFileName { get; set; }
        }
    }
}
