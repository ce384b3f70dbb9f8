// Stand-in for the host's audit trail object model (Ident.ObjectModel.AuditTrail).
namespace Ident.ObjectModel.AuditTrail
{
    public enum AuditTrailContext
    {
        NONE,
        Process,
        ReportProfile
    }
}
