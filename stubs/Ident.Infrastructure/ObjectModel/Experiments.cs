// Stand-in for the host's experiment object model (Ident.ObjectModel.Experiments): a run with its assays, samples,
// targets and their analysis results, as plain values.
using System;
using System.Collections.Generic;
using System.Linq;
using Ident.ObjectModel.DataTypes;
using Qiagen.ApplicationFramework.Foundation.Utility.Collections;

namespace Ident.ObjectModel.Experiments
{
    public enum ApplicationModes
    {
        Closed,
        UserDefinedTest
    }

    public enum WorklistSource
    {
        Manual,
        QIAsymphony,
        LIMS
    }

    public enum AssayStatus
    {
        NotInitialized,
        Valid,
        Invalid,
        ToBeRepeated,
        Imported
    }

    public enum SampleType
    {
        Test,
        ControlSample
    }

    public enum ControlType
    {
        None,
        PositiveControl,
        NegativeControl
    }

    public enum TargetType
    {
        Internal,
        External,
        Alternate
    }

    public enum UpstreamStatus
    {
        Valid,
        Unclear,
        Invalid,
        Cleared
    }

    public enum SampleResultStatus
    {
        NotAvailable,
        Detected,
        NotDetected,
        Invalid
    }

    public enum TargetDetectionStatus
    {
        NotAvailable,
        Detected,
        NotDetected
    }

    public enum ApprovalStatus
    {
        Accepted,
        Rejected,
        AutoApproved
    }

    public enum ReleaseStatus
    {
        NotReleased,
        Released
    }

    public class Experiment
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string ExternalOrderID { get; set; }

        public string Comment { get; set; }

        public string OperatorName { get; set; }

        public string RunOnSoftwareVersion { get; set; }

        public string InstrumentSerialNumber { get; set; }

        public string RotorTypeName { get; set; }

        public double ReactionVolume { get; set; }

        public string WorklistName { get; set; }

        public WorklistSource WorklistSource { get; set; }

        public string WorklistCreatorName { get; set; }

        public DateTime WorklistCreationDate { get; set; }

        public string WorklistLastModifiedBy { get; set; }

        public DateTime WorklistLastModified { get; set; }

        public RunResult RunResult { get; set; }

        public RunRelease RunRelease { get; set; }

        public List<string> Warnings { get; } = new List<string>();

        public List<string> Errors { get; } = new List<string>();

        public List<Assay> Assays { get; } = new List<Assay>();
    }

    public class RunResult
    {
        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }
    }

    public class RunRelease
    {
        public string UserId { get; set; }

        public ReleaseStatus RunReleaseStatus { get; set; }

        public DateTime? DateofRelease { get; set; }
    }

    public class Assay
    {
        public AssayProfileKey AssayProfileKey { get; set; }

        public string ProfileName { get; set; }

        public QiagenVersion ProfileVersion { get; set; }

        public ApplicationModes ApplicationMode { get; set; }

        public AssayKit AssayKit { get; set; }

        public AssayAnalysisResult AnalysisResult { get; set; }

        public List<Sample> Samples { get; } = new List<Sample>();
    }

    public class AssayKit
    {
        public DateTime? ExpiryDate { get; set; }

        public string LotNumber { get; set; }

        public string MaterialNumber { get; set; }
    }

    public class AssayAnalysisResult
    {
        public AssayStatus AssayStatus { get; set; }
    }

    public class Sample
    {
        public string SampleId { get; set; }

        public SampleType SampleType { get; set; }

        public ControlType ControlType { get; set; }

        public UpstreamStatus UpstreamStatus { get; set; }

        public string OrderComment { get; set; }

        public SampleAnalysisResult AnalysisResult { get; set; }

        public SampleRelease SampleRelease { get; set; }

        public IQiagenObservableList<Target> Targets { get; } = new QiagenObservableList<Target>();

        /// <summary>The tube positions of all the sample's targets, each once, in order.</summary>
        public List<int> GetTubePositionsOfSample()
        {
            return Targets.SelectMany(t => t.TubePositions).Distinct().OrderBy(p => p).ToList();
        }
    }

    public class SampleAnalysisResult
    {
        public SampleResultStatus SampleResultStatus { get; set; }

        public Approval Approval { get; set; }
    }

    public class Approval
    {
        public ApprovalStatus Status { get; set; }
    }

    public class SampleRelease
    {
        public DateTime? DateofRelease { get; set; }

        public string UserId { get; set; }

        public ReleaseStatus ReleaseStatus { get; set; }
    }

    public class Target
    {
        public string TargetProfileName { get; set; }

        public List<int> TubePositions { get; } = new List<int>();

        public double Concentration { get; set; }

        public TargetAnalysisResult AnalysisResult { get; set; }
    }

    public class TargetAnalysisResult
    {
        public TargetDetectionStatus TargetDetectionStatus { get; set; }
    }

    /// <summary>A cycler known to the system.</summary>
    public class Instrument
    {
        public string SerialNumber { get; set; }

        public string Name { get; set; }
    }
}
