/*
 * Starts and cancels report profile exports on background workers managed by AsyncServiceBase.
 * ExportReportProfileAsync packs the profile and target path into a ReportProfileExportPayload and
 * passes it, with the caller's handle, to StartThread. CreateWorkerThread overrides the base hook
 * that builds a ReportProfileExportWorker for a handle. It gives the worker the base class's event
 * aggregator, dispatcher and logger plus the Unity container. CancelExport stops the thread for a
 * handle, so the caller must pass the same handle that started the export.
 */
using Unity;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Foundation.Utility.Wrappers;
using Microsoft.Practices.Composite.Events;
using Ident.ObjectModel.Profiles.Report;
using Ident.Infrastructure.Interfaces;

namespace Ident.ReportExport.Services.ReportProfileImportExport
{
    /// <summary>
    /// Exports Report Profiles
    /// </summary>
    public class ReportProfileExportService : AsyncServiceBase, IReportProfileExportService
    {
		private readonly Microsoft.Practices.Composite.Events.IEventAggregator _eventAggregator;
        private readonly IDispatcher _dispatcher;
        private readonly IQiagenLoggerFacade _logger;
		/// <summary>
		/// Kept only to be passed on to each export worker.
		/// </summary>
		private readonly IUnityContainer _container;

        public ReportProfileExportService(Microsoft.Practices.Composite.Events.IEventAggregator eventAggregator, IQiagenLoggerFacade logger, IDispatcher dispatcher, IUnityContainer container)
            : base(eventAggregator, logger, dispatcher)
        {
            _eventAggregator = eventAggregator;
            _logger = logger;
            _dispatcher = dispatcher;
			_container = container;
        }

        /// <summary>
        /// Exports the report profile asynchronously.
        /// </summary>
        /// <param name="handle">Handle for the service.</param>
        /// <param name="reportProfile">The report profile to export.</param>
        /// <param name="targetPath">The target path of the export.</param>
        public void ExportReportProfileAsync(ServiceHandle handle, ReportProfile reportProfile, string targetPath)
        {
            var exportPayload = new ReportProfileExportPayload();
            exportPayload.ReportProfileToExport = reportProfile;
            exportPayload.TargetPath = targetPath;


            // The handle ties this export to its worker, and CancelExport uses the same handle to
            // stop it.
            base.StartThread(handle, exportPayload);
        }

        /// <summary>
        /// Cancels the export.
        /// </summary>
        /// <param name="handle">Handle for the service.</param>
        public void CancelExport(ServiceHandle handle)
        {
            base.StopThread(handle);
        }

        /// <summary>
        /// Always false: the service reports itself idle even while exports are running.
        /// </summary>
        protected override bool IsBusy { get { return false; } }

        protected override IWorkerThread CreateWorkerThread(ServiceHandle handle)
        {
            return new ReportProfileExportWorker(
                ReportProfileExportWorker.ExportWorkerID,
                handle,
                base.EventAggregator,
                base.Dispatcher,
                base.Logger,
				_container);
        }
    }
}
