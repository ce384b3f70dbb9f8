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

namespace Ident.ObjectModel.AuditTrail
{
    using System;

    /// <summary>One stored entry of the audit trail.</summary>
    public class AuditTrailMessage
    {
        public Guid ExperimentId { get; set; }

        public Guid SourceId { get; set; }

        public Guid TargetId { get; set; }

        public string ExperimentName { get; set; }

        public int MessageId { get; set; }

        public AuditTrailContext Context { get; set; }

        public string MessageInSystemLanguage { get; set; }

        public DateTime LogTime { get; set; }

        public string UserId { get; set; }

        public bool SignatureRelated { get; set; }
    }
}
