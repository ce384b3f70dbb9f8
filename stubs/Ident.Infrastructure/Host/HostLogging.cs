// Stand-in for the host's loggers: the audit trail logger and the logger facade keep what they are given.
using System;
using System.Collections.Generic;
using Ident.Infrastructure.Interfaces;
using Ident.ObjectModel.AuditTrail;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Internationalization;

namespace Ident.Infrastructure.Host
{
    public class AuditTrailLogger : IIdentAuditTrailLogger
    {
        public List<Tuple<AuditTrailContext, MessageWrapper>> Entries { get; } = new List<Tuple<AuditTrailContext, MessageWrapper>>();

        public void Log(AuditTrailContext context, MessageWrapper message)
        {
            lock (Entries)
            {
                Entries.Add(Tuple.Create(context, message));
            }
        }
    }

    public class LoggerFacade : IQiagenLoggerFacade
    {
        public List<string> Entries { get; } = new List<string>();

        public void Log(QiagenLogLevel level, QiagenLogCategory category, MessageWrapper message)
        {
            Add(level + " " + category + ": " + message?.Text);
        }

        public void Log(QiagenLogCategory category, Exception exception)
        {
            Add(category + ": " + exception);
        }

        private void Add(string entry)
        {
            lock (Entries)
            {
                Entries.Add(entry);
            }
        }
    }
}
