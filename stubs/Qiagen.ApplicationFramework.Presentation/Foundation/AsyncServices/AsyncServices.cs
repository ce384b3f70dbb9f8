// Stand-in for the framework's asynchronous services (Qiagen.ApplicationFramework.Foundation.AsyncServices):
// a service starts one worker thread per handle; the worker publishes its progress and completed
// events through the event aggregator by way of the dispatcher.
using System;
using System.Collections.Generic;
using System.Threading;
using Microsoft.Practices.Composite.Events;
using Qiagen.ApplicationFramework.Foundation.Exceptions;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Foundation.Utility.Wrappers;
using Qiagen.ApplicationFramework.Internationalization;

namespace Qiagen.ApplicationFramework.Foundation.AsyncServices
{
    /// <summary>Identifies one asynchronous call and the events that answer it.</summary>
    public class ServiceHandle
    {
        public ServiceHandle()
        {
            Id = Guid.NewGuid();
        }

        public Guid Id { get; }
    }

    public class AsyncServiceCompletedArgs
    {
        public AsyncServiceCompletedArgs(QiagenException error, bool cancelled, ServiceHandle handle)
        {
            Error = error;
            Cancelled = cancelled;
            Handle = handle;
        }

        public QiagenException Error { get; }

        public bool Cancelled { get; }

        public ServiceHandle Handle { get; }

        /// <summary>Throws the error of the call, if it has one.</summary>
        protected void RaiseExceptionIfNecessary()
        {
            if (Error != null)
            {
                throw Error;
            }
        }
    }

    public class AsyncServiceProgressArgs
    {
        public AsyncServiceProgressArgs(int progressPercentage, ServiceHandle handle)
        {
            ProgressPercentage = progressPercentage;
            Handle = handle;
        }

        public int ProgressPercentage { get; }

        public ServiceHandle Handle { get; }
    }

    public class AsyncServiceCompletedEvent<TArgs> : CompositePresentationEvent<TArgs> where TArgs : AsyncServiceCompletedArgs
    {
    }

    public class AsyncServiceProgressEvent<TArgs> : CompositePresentationEvent<TArgs> where TArgs : AsyncServiceProgressArgs
    {
    }

    public interface IWorkerThread
    {
        ServiceHandle Handle { get; }

        void Start(object data);

        void Stop();
    }

    public abstract class WorkerThreadBase<TCompletedEvent, TCompletedArgs, TProgressEvent, TProgressArgs> : IWorkerThread
        where TCompletedEvent : CompositePresentationEvent<TCompletedArgs>, new()
        where TCompletedArgs : AsyncServiceCompletedArgs
        where TProgressEvent : CompositePresentationEvent<TProgressArgs>, new()
        where TProgressArgs : AsyncServiceProgressArgs
    {
        private readonly string _name;
        private readonly IEventAggregator _eventAggregator;
        private readonly IDispatcher _dispatcher;
        private readonly IQiagenLoggerFacade _logger;
        private readonly ApartmentState _apartmentState;
        private volatile bool _stopRequested;

        protected WorkerThreadBase(string name, ServiceHandle handle, IEventAggregator eventAggregator, IDispatcher dispatcher, IQiagenLoggerFacade logger)
            : this(name, handle, eventAggregator, dispatcher, logger, ApartmentState.MTA)
        {
        }

        protected WorkerThreadBase(string name, ServiceHandle handle, IEventAggregator eventAggregator, IDispatcher dispatcher, IQiagenLoggerFacade logger, ApartmentState state)
        {
            _name = name;
            Handle = handle;
            _eventAggregator = eventAggregator;
            _dispatcher = dispatcher;
            _logger = logger;
            _apartmentState = state;
        }

        public ServiceHandle Handle { get; }

        public abstract void DoWork(object data);

        protected abstract TCompletedArgs CreateExceptionArguments(Exception ex);

        public void Start(object data)
        {
            var thread = new Thread(() => Run(data)) { Name = _name, IsBackground = true };
            thread.SetApartmentState(_apartmentState);
            thread.Start();
        }

        public void Stop()
        {
            _stopRequested = true;
        }

        protected bool ShouldStop()
        {
            return _stopRequested;
        }

        protected void SendProgressEvent(TProgressArgs args)
        {
            _dispatcher.Invoke(() => _eventAggregator.GetEvent<TProgressEvent>().Publish(args));
        }

        protected void SendCompletedEvent(TCompletedArgs args)
        {
            _dispatcher.Invoke(() => _eventAggregator.GetEvent<TCompletedEvent>().Publish(args));
        }

        protected void Log(QiagenLogLevel level, QiagenLogCategory category, MessageWrapper message)
        {
            _logger.Log(level, category, message);
        }

        private void Run(object data)
        {
            try
            {
                DoWork(data);
            }
            catch (Exception ex)
            {
                SendCompletedEvent(CreateExceptionArguments(ex));
            }
        }
    }

    public abstract class AsyncServiceBase
    {
        private readonly Dictionary<ServiceHandle, IWorkerThread> _workers = new Dictionary<ServiceHandle, IWorkerThread>();

        protected AsyncServiceBase(IEventAggregator eventAggregator, IQiagenLoggerFacade logger, IDispatcher dispatcher)
        {
            EventAggregator = eventAggregator;
            Logger = logger;
            Dispatcher = dispatcher;
        }

        protected IEventAggregator EventAggregator { get; }

        protected IQiagenLoggerFacade Logger { get; }

        protected IDispatcher Dispatcher { get; }

        protected abstract bool IsBusy { get; }

        protected abstract IWorkerThread CreateWorkerThread(ServiceHandle handle);

        protected void StartThread(ServiceHandle handle, object data)
        {
            var worker = CreateWorkerThread(handle);
            lock (_workers)
            {
                _workers[handle] = worker;
            }
            worker.Start(data);
        }

        protected void StopThread(ServiceHandle handle)
        {
            IWorkerThread worker;
            lock (_workers)
            {
                if (!_workers.TryGetValue(handle, out worker))
                {
                    return;
                }
            }
            worker.Stop();
        }
    }
}
