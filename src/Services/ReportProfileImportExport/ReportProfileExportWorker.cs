/*
 * Runs one report profile export on a worker thread. DoWork unpacks the payload, shifts the
 * creation date to local time, writes the profile as XML to the target path and logs success. It
 * then publishes a completed event. Failures inside that step become completed args through
 * CreateExceptionArguments, so callers learn of them from the same event. The target path is kept
 * in a field between the two calls so that failure args can still report it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Ident.Infrastructure.Services;
using Ident.ObjectModel.Profiles.Report;
using Ident.ReportExport.Services.ReportProfileImportExport.Events;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Qiagen.ApplicationFramework.Foundation.Exceptions;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Foundation.Utility.Wrappers;
using Qiagen.ApplicationFramework.Internationalization;
using Microsoft.Practices.Composite.Events;
using Unity;
using MsgKeys = Ident.ReportExport.Resources.Messages.MessageKeys;
using ErrorMessageKeys = Ident.ReportExport.Resources.ErrorMessages.MessageKeys;

namespace Ident.ReportExport.Services.ReportProfileImportExport
{
    public class ReportProfileExportWorker : WorkerThreadBase<ReportProfileExportCompletedEvent,
                                                  ReportProfileExportCompletedArgs, AsyncServiceProgressEvent<AsyncServiceProgressArgs>,
                                                  AsyncServiceProgressArgs>
    {
        /// <summary>
        /// The name of every export worker thread.
        /// </summary>
        public const string ExportWorkerID = "ReportProfileExportWorker";

        /// <summary>
        /// Set by DoWork before the try, so CreateExceptionArguments can put the path into failure
        /// args.
        /// </summary>
        private string targetPath;
        private readonly IUnityContainer container;
        private readonly IEventAggregator eventAggregator;
        private readonly IQiagenLoggerFacade logger;
        private readonly IDispatcher dispatcher;

        public ReportProfileExportWorker(string name,
                                    ServiceHandle handle,
                                    IEventAggregator eventAggregator,
                                    IDispatcher dispatcher,
                                    IQiagenLoggerFacade logger,
                                    IUnityContainer container)
            : base(name, handle, eventAggregator, dispatcher, logger)
        {
            this.eventAggregator = eventAggregator;
            this.dispatcher = dispatcher;
            this.logger = logger;
            this.container = container;
        }

        /// <summary>
        /// Start ThreadWork
        /// </summary>
        /// <param name="data">ReportProfile as payload, path as string.</param>
        // All occuring exceptions would be handled the same way. No need to introduce finegrained handling.
        [SuppressMessage(@"Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "RM: All occuring exceptions would be handled the same way.")]
        public override void DoWork(object data)
        {
            // data must be a ReportProfileExportPayload carrying a profile. These reads run before
            // the try, so the catch below does not turn their exceptions into a completed event.
            ReportProfileExportPayload content= data as ReportProfileExportPayload;
            ReportProfile exportReportProfile = content.ReportProfileToExport;
            targetPath = content.TargetPath;
            // Ensure export as local time
            exportReportProfile.CreationDate = exportReportProfile.CreationDate.ToLocalTime();
            try
            {                
                // The profile is written with the local date set just above. The import worker
                // converts it back with ToUniversalTime, so UTC 10:00 on a UTC+2 machine is
                // written as 12:00 and read back as 10:00.
                container.Resolve<IXmlSerializationService>().Serialize(exportReportProfile,targetPath, true);               

                var message =
                    new QiagenMessage(MsgKeys.ReportProfile_Export_Successful_Msg,
                                      exportReportProfile.Name);
                logger.Log(QiagenLogLevel.Info, QiagenLogCategory.Application, message);

                // Success args carry no error, an empty Result, the profile name and the path.
                // Canceled reflects ShouldStop after the file is already written.
                SendCompletedEvent(new ReportProfileExportCompletedArgs(null, ShouldStop(), Handle, string.Empty, exportReportProfile.Name, targetPath));
            }
            catch (Exception ex)
            {
                // Any exception thrown inside the try, including from logging or from sending the
                // success event, is reported as completed args instead of escaping the thread.
                SendCompletedEvent(CreateExceptionArguments(ex));
            }
        }

        protected override ReportProfileExportCompletedArgs CreateExceptionArguments(Exception ex)
        {
            var qiaException = ex as QiagenException;
            // A QiagenException contributes only its message text. It is not logged here or
            // attached as the inner exception, and canceled is reported as false.
            if (qiaException != null)
            {
                return new ReportProfileExportCompletedArgs(
                    new QiagenException(new QiagenMessage(ErrorMessageKeys.ReportProfileExportFailed_Msg,
                        qiaException.Message)), false, Handle, string.Empty, string.Empty, targetPath);
            }

            // Any other exception is logged with the generic message and kept as the inner
            // exception. Both branches leave Result and ProfileName empty but keep targetPath.
            var qiaMsg = new QiagenMessage(ErrorMessageKeys.ReportProfileExportFailed_Msg);
            Log(QiagenLogLevel.Error, QiagenLogCategory.Application, qiaMsg);

            return new ReportProfileExportCompletedArgs(new QiagenException(qiaMsg, ex), ShouldStop(), Handle, string.Empty, string.Empty, targetPath);
        }
    }
}
