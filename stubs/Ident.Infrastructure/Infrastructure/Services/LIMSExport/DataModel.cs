// Stand-in for the host's LIMS result file model (Ident.Infrastructure.Services.LIMSExport.DataModel and its level
// namespaces): the XML document that the LIMS reads, one namespace per level of nesting.
using System.Collections.Generic;
using Ident.Infrastructure.Services.LIMSExport.DataModel.SecondLevel;

namespace Ident.Infrastructure.Services.LIMSExport.DataModel
{
    public enum LimsExportAssayStatus
    {
        NotStarted,
        Valid,
        Invalid,
        ToBeRepeated
    }

    public class LIMSResultFile
    {
        public string Version { get; set; }

        public ExperimentNode Experiment { get; set; }

        public AssayNode Assay { get; set; }

        public SamplesNode Samples { get; set; }

        public AuditTrailsNode AuditTrails { get; set; }
    }
}

namespace Ident.Infrastructure.Services.LIMSExport.DataModel.SecondLevel
{
    using Ident.Infrastructure.Services.LIMSExport.DataModel.ThirdLevel;

    public class ExperimentNode
    {
        public string Name { get; set; }

        public string ExternalOrderID { get; set; }

        public string Comment { get; set; }

        public string StartTime { get; set; }

        public string EndTime { get; set; }

        public string RunOperator { get; set; }

        public string RunOnSoftwareVersion { get; set; }

        public VersionNode RotorGeneAssayManagerVersion { get; set; }

        public WarningNode Warnings { get; set; }

        public ErrorNode Errors { get; set; }

        public string ReleaseOperator { get; set; }

        public string ExperimentReleaseStatus { get; set; }

        public string DateofRelease { get; set; }

        public CyclerNode Cycler { get; set; }

        public string RotorType { get; set; }

        public string ReactionVolume { get; set; }

        public string WorklistName { get; set; }

        public string WorklistSource { get; set; }

        public string WorklistCreatorName { get; set; }

        public string WorklistCreationDate { get; set; }

        public string WorklistLastModifiedBy { get; set; }

        public string WorklistLastModified { get; set; }
    }

    public class AssayNode
    {
        public string ProfileName { get; set; }

        public VersionNode AssayProfileVersion { get; set; }

        public string LoginMode { get; set; }

        public PluginVersionNode PluginKey { get; set; }

        public string ExpiryDate { get; set; }

        public string LotNumber { get; set; }

        public string MaterialCode { get; set; }

        public string AssayStatus { get; set; }

        public object PluginDataAssay { get; set; }
    }

    public class SamplesNode
    {
        public List<SampleNode> Samples { get; set; } = new List<SampleNode>();
    }

    public class AuditTrailsNode
    {
        public List<AuditTrailNode> AuditTrails { get; set; } = new List<AuditTrailNode>();
    }
}

namespace Ident.Infrastructure.Services.LIMSExport.DataModel.ThirdLevel
{
    using Ident.Infrastructure.Services.LIMSExport.DataModel.FourthLevel;
    using Ident.ObjectModel.DataTypes;
    using Ident.ObjectModel.Experiments;

    public class VersionNode
    {
        public int MajorVersion { get; set; }

        public int MinorVersion { get; set; }

        public int MaintenanceVersion { get; set; }
    }

    public class PluginVersionNode
    {
        public string Name { get; set; }

        public QiagenVersion Version { get; set; }
    }

    public class WarningNode
    {
        public List<string> Warnings { get; set; } = new List<string>();
    }

    public class ErrorNode
    {
        public List<string> Errors { get; set; } = new List<string>();
    }

    public class CyclerNode
    {
        public string CyclerSerialNumber { get; set; }

        public string CyclerName { get; set; }
    }

    public class SampleNode
    {
        public string SampleId { get; set; }

        public SampleType SampleType { get; set; }

        public ControlType ControlType { get; set; }

        public string UpstreamStatus { get; set; }

        public int IndexOfFirstTube { get; set; }

        public int IndexOfLastTube { get; set; }

        public string ResultStatus { get; set; }

        public string ApprovalStatus { get; set; }

        public string DateofRelease { get; set; }

        public string ApprovalReleasedBy { get; set; }

        public string SampleReleaseStatus { get; set; }

        public string OrderComment { get; set; }

        public string OverallSampleResult { get; set; }

        public object PluginDataSample { get; set; }

        public TargetsNode Targets { get; set; }
    }

    public class AuditTrailNode
    {
        public string Action { get; set; }

        public string LogTime { get; set; }

        public string User { get; set; }

        public string SignatureRelated { get; set; }
    }
}

namespace Ident.Infrastructure.Services.LIMSExport.DataModel.FourthLevel
{
    using Ident.Infrastructure.Services.LIMSExport.DataModel.FifthLevel;

    public class TargetsNode
    {
        public List<TargetNode> Targets { get; set; } = new List<TargetNode>();
    }
}

namespace Ident.Infrastructure.Services.LIMSExport.DataModel.FifthLevel
{
    using Ident.ObjectModel.Experiments;

    public class TargetNode
    {
        public string Name { get; set; }

        public string TubePosition { get; set; }

        public string TargetDetectionStatus { get; set; }

        public string TargetResult { get; set; }

        public TargetType TargetType { get; set; }

        public object PluginDataTarget { get; set; }

        public string GivenConcentration { get; set; }
    }
}
