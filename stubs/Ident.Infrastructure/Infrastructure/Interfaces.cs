// Stand-in for the host's service contracts (Ident.Infrastructure.Interfaces).
using Ident.ObjectModel.AuditTrail;
using Qiagen.ApplicationFramework.Internationalization;

namespace Ident.Infrastructure.Interfaces
{
    /// <summary>Writes an entry to the audit trail.</summary>
    public interface IIdentAuditTrailLogger
    {
        void Log(AuditTrailContext context, MessageWrapper message);
    }
}
