// Stand-in for the host's audit trail filter (Ident.Infrastructure.TransferObjects): what the user chose to list.
using System;
using System.Collections.Generic;
using Ident.ObjectModel.AuditTrail;

namespace Ident.Infrastructure.TransferObjects
{
    public class AuditTrailFilterTO
    {
        public DateTime? DateFrom { get; set; }

        public DateTime? TimeFrom { get; set; }

        public DateTime? DateTo { get; set; }

        public DateTime? TimeTo { get; set; }

        public bool IsAllUsersSelected { get; set; }

        public bool IsThisUsersSelected { get; set; }

        public string UserName { get; set; }

        public bool IsAllExperimentSelected { get; set; }

        public string ExperimentName { get; set; }

        public bool IsThisComputerSelected { get; set; }

        public bool IsAllMessageIdSelected { get; set; }

        public int? MessageId { get; set; }

        public bool IsAllSignedActionsSelected { get; set; }

        public List<AuditTrailContextTO> ContextInformation { get; } = new List<AuditTrailContextTO>();
    }

    /// <summary>One context of the filter and whether it is chosen.</summary>
    public class AuditTrailContextTO
    {
        public AuditTrailContext Context { get; set; }

        public string ContextString { get; set; }

        public bool IsContextSelected { get; set; }
    }
}

namespace Ident.Infrastructure.TransferObjects
{
    /// <summary>Names one sample of an assay by its ID and the tube it starts at.</summary>
    public class SampleIdentifierTO
    {
        public string SampleId { get; set; }

        public int FirstTubePosition { get; set; }
    }
}
