using System;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Qiagen.ApplicationFramework.Foundation.Exceptions;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Foundation.Utility.Wrappers;
using Qiagen.ApplicationFramework.Internationalization;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity.InterceptionExtension;

namespace Ident.ReportExport.Services.ReportProfileImportExport
{
    /// <summary>
    /// Async entry point for loading a report profile. Each call runs its own
    /// ReportProfileImportWorker.
    /// </summary>
    public class ReportProfileImportService : AsyncServiceBase, IReportProfileImportService
    {
        private readonly IEventAggregator eventAggregator;
        private readonly IDispatcher dispatcher;
        private readonly IQiagenLoggerFacade logger;
        private readonly Unity.IUnityContainer container;

        public ReportProfileImportService(IEventAggregator eventAggregator, IQiagenLoggerFacade logger,
                                          IDispatcher dispatcher, Unity.IUnityContainer container)
            : base(eventAggregator, logger, dispatcher)
        {
            this.eventAggregator = eventAggregator;
            this.logger = logger;
            this.dispatcher = dispatcher;
            this.container = container;
        }

        /// <summary>
        /// Imports a report profile from a file.
        /// </summary>
        /// <param name="handle">Service handle.</param>
        /// <param name="payload">File path to read from.</param>
        [Microsoft.Practices.Unity.InterceptionExtension.Tag("ServiceCall")]
        public void ImportAsync(ServiceHandle handle, Tuple<string> payload)
        {
            // payload.Item1 is the file path the worker reads.
            StartThread(handle, payload);
        }

        [Microsoft.Practices.Unity.InterceptionExtension.Tag("ServiceCall")]
        public void CancelImport(ServiceHandle handle)
        {
            // The worker only reads the stop request through ShouldStop() when it builds its
            // completion args. Deserialization itself is not interrupted by it.
            StopThread(handle);
        }

        /// <summary>
        /// Gets a Boolean flag indicating that the <see cref="IAsyncService"/> object is busy.
        /// </summary>
        /// <returns>true if the service object is busy, else false. </returns>
        protected override Boolean IsBusy
        {
            get
            {
                // Always false, so this service never reports itself busy, even while an import is
                // running.
                return false;
            }
        }

        /// <summary>
        /// Creates the ThreadWorker for the import.
        /// </summary>
        /// <param name="handle">Service handle.</param>
        /// <returns>A new <see cref="IWorkerThread"/> for the service call.</returns>
        protected override IWorkerThread CreateWorkerThread(ServiceHandle handle)
        {
            // Each call gets a new worker. All workers share the same container, aggregator,
            // dispatcher and logger.
            return new ReportProfileImportWorker("ReportProfileImportWorker", handle, eventAggregator, dispatcher, logger, container);
        }
    }
}
