/*
 * Exports one experiment's results to a LIMS target path as a background job identified by a
 * service handle. ExportLIMSResultAsync gathers everything the job needs on the calling thread
 * into one ResultPayload: the released samples, the assay profile looked up by key, and the
 * experiment's audit trail messages. It then passes that payload with the handle to StartThread.
 * CancelLIMSExport stops the job for the same handle. CreateWorkerThread supplies a
 * LIMSResultExportWorker built from this service's event aggregator, dispatcher, logger and
 * container.
 */
using System.Collections.Generic;
using Microsoft.Practices.Composite.Events;
using Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Ident.Infrastructure.Interfaces;
using Ident.Infrastructure.Services.LIMSExport;
using Ident.ObjectModel.AuditTrail;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Foundation.Utility.Wrappers;

namespace Ident.ReportExport.Services.LIMSExport
{
    public class LIMSResultExportService : AsyncServiceBase, ILIMSResultExportService
    {
        private readonly IUnityContainer _container;
        private readonly IAssayProfileRepository _assayProfileRepository;

        #region Constructor

        public LIMSResultExportService(IEventAggregator eventAggregator, IQiagenLoggerFacade logger, IDispatcher dispatcher, IUnityContainer container) : base(eventAggregator, logger, dispatcher)
        {
            // The assay profile repository is resolved once here, while the audit trail repository
            // is resolved from the container on every export call.
            _assayProfileRepository = container.Resolve<IAssayProfileRepository>();
            _container = container;
        }

        #endregion Constructor

        [TagAttribute("ServiceCall")]
        public void ExportLIMSResultAsync(ServiceHandle handle, Experiment experiment, AssayProfileKey assayProfileKey, List<Sample> releasedSamples, string targetPath, ConcentrationDisplayFormat selectedDisplayFormat)
        {
            var ressultPayload = new ResultPayload
            {
                Experiment = experiment,
                TargetPath = targetPath,
                SelectedDisplayFormat = selectedDisplayFormat,
                
            };
            // Only the released samples passed in by the caller are added, so the export covers
            // exactly that list.
            ressultPayload.Samples.AddRange(releasedSamples);
            ressultPayload.AssayProfile = _assayProfileRepository.GetByNameVersionAndMode(assayProfileKey);
            // Messages are loaded by experiment id, so they cover the whole experiment rather than
            // just the released samples.
            ressultPayload.AuditTrailMessages.AddRange(_container.Resolve<IAuditTrailRepository>().GetAllAuditTrailMessageForExperimentId(experiment.Id));
            // The payload is completely filled before this call, so every input is in place when
            // it reaches the worker thread.
            StartThread(handle, ressultPayload);
        }

        [TagAttribute("ServiceCall")]
        public void CancelLIMSExport(ServiceHandle handle)
        {
            // The handle should be the one given to ExportLIMSResultAsync, since it identifies
            // which running export to stop.
            StopThread(handle);
        }

        protected override bool IsBusy
        {
            get
            {
                return false;
            }
        }

        protected override IWorkerThread CreateWorkerThread(ServiceHandle handle)
        {
            // Each worker gets the container, so it can resolve further services itself.
            return new LIMSResultExportWorker("LIMSResultExport", handle, EventAggregator, Dispatcher, Logger, _container);
        }
    }
}
