// Stand-in for the framework's service base class (Qiagen.ApplicationFramework.Foundation.Services).
using Microsoft.Practices.Composite.Events;
using Qiagen.ApplicationFramework.Foundation.Logging;

namespace Qiagen.ApplicationFramework.Foundation.Services
{
    public abstract class ServiceBase
    {
        protected ServiceBase(IEventAggregator eventAggregator, IQiagenLoggerFacade logger)
        {
            EventAggregator = eventAggregator;
            Logger = logger;
        }

        protected IEventAggregator EventAggregator { get; }

        protected IQiagenLoggerFacade Logger { get; }
    }
}
