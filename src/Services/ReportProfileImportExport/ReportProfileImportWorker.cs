/*
 * Runs one report profile import on a worker thread. DoWork reads the file path from a one-item
 * tuple and deserializes a ReportProfile from it, using the XML serialization service resolved
 * from the container. It converts the creation date to UTC and publishes a completed event
 * carrying the profile. Exceptions raised inside that work become completed args through
 * CreateExceptionArguments, with a null profile.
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
    public class ReportProfileImportWorker : WorkerThreadBase<ReportProfileCompletedEvent,
                                                ReportProfileCompletedArgs, AsyncServiceProgressEvent<AsyncServiceProgressArgs>,
                                                AsyncServiceProgressArgs>
    {
        private readonly IEventAggregator eventAggregator;
        private readonly IDispatcher dispatcher;
        private readonly IQiagenLoggerFacade logger;
        private readonly IUnityContainer container;
        /// <summary>
        /// Holds the last deserialized profile. Only DoWork writes it, and it is passed in the
        /// success args.
        /// </summary>
        private ReportProfile reportProfile;

        public ReportProfileImportWorker(string name, ServiceHandle handle,
                                    IEventAggregator eventAggregator,
                                    IDispatcher dispatcher, IQiagenLoggerFacade logger,
                                    IUnityContainer container)
            : base(name, handle, eventAggregator, dispatcher, logger)
        {
            this.eventAggregator = eventAggregator;
            this.dispatcher = dispatcher;
            this.logger = logger;
            this.container = container;
        }

        /// <summary>
        /// Handles the execution of the ReportProfile import routine.
        /// </summary>
        /// <param name="data">Payload - file-path to read from.</param>
        /// <remarks>All occuring exceptions would be treated and handled the same way.</remarks>
        [SuppressMessage(@"Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "RM: All occuring exceptions are intended to be handled the same way.")]
        public override void DoWork(object data)
        {
            // data must be a Tuple<string>. The cast and the Item1 read happen before the try, so
            // their exceptions are not reported as a completed event.
            var tuple = data as Tuple<string>;
            String fileName = tuple.Item1;
            try
            {
                var xmlSerializationService = container.Resolve<IXmlSerializationService>();
                // The creation date is then converted with ToUniversalTime, which reverses the
                // export worker's ToLocalTime. A file date of 12:00 on a UTC+2 machine becomes
                // 10:00 UTC, while a date already marked UTC stays unchanged.
                reportProfile = xmlSerializationService.Deserialize<ReportProfile>(fileName, false, false);

                // Convert import local CreationDate to UTC. 
                reportProfile.CreationDate = reportProfile.CreationDate.ToUniversalTime();
                // Success args carry no error. Canceled reflects ShouldStop after the profile has
                // already been read.
                SendCompletedEvent(new ReportProfileCompletedArgs(null, ShouldStop(), Handle, reportProfile));
            }
            catch (Exception ex)
            {
                SendCompletedEvent(CreateExceptionArguments(ex));
            }
        }

        protected override ReportProfileCompletedArgs CreateExceptionArguments(Exception ex)
        {
            var qiaException = ex as QiagenException;
            // Non-Qiagen exceptions are logged with the generic import-failed message and attached
            // as the inner exception.
            if (qiaException == null)
            {
                QiagenMessage qiaMsg =
                    new QiagenMessage(
                        ErrorMessageKeys.ReportProfileImportFailed_Msg);
                Log(QiagenLogLevel.Error, QiagenLogCategory.Application,
                    qiaMsg);
                return new ReportProfileCompletedArgs(
                    new QiagenException(qiaMsg, ex), ShouldStop(), Handle, null);
            }
            // A QiagenException is not logged here. Its message text fills the failure message and
            // it is kept as the inner exception. Both branches take canceled from ShouldStop and
            // pass a null profile.
            return new ReportProfileCompletedArgs(
                new QiagenException(
                    new QiagenMessage(ErrorMessageKeys.ReportProfileImportFailed_Msg,
                                      qiaException.Message), ex), ShouldStop(), Handle, null);
        }
    }
}
