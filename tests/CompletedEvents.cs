/*
 * Subscribes to one completed-event type for a single service handle, records each matching
 * publication and lets a test block until it arrives. Wait then insists that exactly one came.
 */
using System;
using System.Threading;
using Microsoft.Practices.Composite.Events;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;

namespace Ident.ReportExport.Tests
{
    /// <summary>Waits for the completed event of one asynchronous call.</summary>
    public sealed class CompletedEvents<TEvent, TArgs>
        where TEvent : AsyncServiceCompletedEvent<TArgs>, new()
        where TArgs : AsyncServiceCompletedArgs
    {
        private readonly ManualResetEventSlim _completed = new ManualResetEventSlim();
        private TArgs _args;
        private int _count;

        public CompletedEvents(IEventAggregator events, ServiceHandle handle)
        {
            // Subscribing happens here, so create this object before starting the call, or an
            // early completion is missed. Events for other handles are ignored.
            events.GetEvent<TEvent>().Subscribe(args =>
            {
                if (args.Handle == handle)
                {
                    _args = args;
                    Interlocked.Increment(ref _count);
                    _completed.Set();
                }
            });
        }

        /// <summary>The arguments of the one completed event, after it came.</summary>
        public TArgs Wait()
        {
            // Gives up after 30 seconds with a TimeoutException.
            if (!_completed.Wait(TimeSpan.FromSeconds(30)))
            {
                throw new TimeoutException("No completed event");
            }
            // The short pause gives a duplicate completion time to arrive, so the count check
            // below can see it.
            Thread.Sleep(50);
            if (_count != 1)
            {
                throw new InvalidOperationException(_count + " completed events");
            }
            return _args;
        }
    }
}
