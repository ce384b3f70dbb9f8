// Stand-in for the framework's logging facade (Qiagen.ApplicationFramework.Foundation.Logging).
using System;
using Qiagen.ApplicationFramework.Internationalization;

namespace Qiagen.ApplicationFramework.Foundation.Logging
{
    public enum QiagenLogLevel
    {
        Debug,
        Info,
        Warning,
        Error
    }

    public enum QiagenLogCategory
    {
        Application,
        Error
    }

    public interface IQiagenLoggerFacade
    {
        void Log(QiagenLogLevel level, QiagenLogCategory category, MessageWrapper message);

        void Log(QiagenLogCategory category, Exception exception);
    }
}
