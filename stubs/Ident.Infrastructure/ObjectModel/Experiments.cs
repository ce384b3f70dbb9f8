// Stand-in for the host's experiment object model (Ident.ObjectModel.Experiments): a run with its assays, samples,
// targets and their analysis results, as plain values.
using System;
using System.Collections.Generic;
using System.Linq;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments.QIAsymphony.ThirdLevel;
using Ident.ObjectModel.Profiles.Assay;
using Qiagen.ApplicationFramework.Foundation.Security;
using Qiagen.ApplicationFramework.Foundation.Utility.Collections;

namespace Ident.ObjectModel.Experiments
{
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
        ImportSucceeded
    }

    public enum ExperimentStatus
    {
        Created,
        Running,
        Finished,
        Aborted,
        Released
    }

    public enum CyclerType
    {
        Standard,
        Legacy
    }

    public enum SampleReleaseStatus
    {
        NotReleased,
        Approved,
        Released,
        IncludedWithFlags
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
        public Guid Id { get; set; }

        public ExperimentStatus ExperimentStatus { get; set; }

        public CyclerType CyclerType { get; set; }

        public bool WorklistLocked { get; set; }

        public bool IsProcessingOfUnclearSampleAllowed { get; set; }

        public QIAsymphonyInformation QIAsymphonyInformation { get; set; }

        /// <summary>The assay profiles of the run merged into one.</summary>
        public AssayProfile MergedRunProfile { get; set; }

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

        public IQiagenObservableList<Assay> Assays { get; private set; } = new QiagenObservableList<Assay>();

        /// <summary>A copy with its own assays and run profile, as a repository that loads from storage gives.</summary>
        public Experiment DeepClone()
        {
            var clone = (Experiment)MemberwiseClone();
            clone.Assays = new QiagenObservableList<Assay>(Assays.Select(a => a.DeepClone()));
            clone.MergedRunProfile = MergedRunProfile?.DeepCloneWithoutPersistenceInformation();
            return clone;
        }

        /// <summary>A copy that the repository takes for a new experiment.</summary>
        public Experiment DeepCloneWithoutPersistenceInformation()
        {
            var clone = DeepClone();
            clone.Id = Guid.Empty;
            return clone;
        }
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

        public List<Sample> Samples { get; private set; } = new List<Sample>();

        /// <summary>A copy with its own list of samples.</summary>
        public Assay DeepClone()
        {
            var clone = (Assay)MemberwiseClone();
            clone.Samples = new List<Sample>(Samples);
            return clone;
        }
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

        public string Comment { get; set; }
    }

    public class Sample
    {
        public string SampleId { get; set; }

        public SampleType SampleType { get; set; }

        public ControlType ControlType { get; set; }

        public UpstreamStatus UpstreamStatus { get; set; }

        public string OrderComment { get; set; }

        public string KitRef { get; set; }

        public string ICKitRef { get; set; }

        public string SPBatchId { get; set; }

        public CurveVisualization CurveVisualization { get; set; } = new CurveVisualization();

        public List<StateHistoryItemExperiment> StateHistoryItems { get; } = new List<StateHistoryItemExperiment>();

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

        public SampleReleaseStatus ReleaseStatus { get; set; }
    }

    /// <summary>How a sample's curve is drawn.</summary>
    public class CurveVisualization
    {
        public CurveStyle Style { get; set; }

        public RgbColor Color { get; set; } = new RgbColor();
    }

    /// <summary>A change of a sample's upstream state, and why.</summary>
    public class StateHistoryItemExperiment
    {
        public string Reason { get; set; }

        public int ReasonCode { get; set; }
    }

    /// <summary>Samples of one kind; quantitative when one of them has a target with a concentration.</summary>
    public class SampleList : List<Sample>
    {
        public bool IsQuantitative
        {
            get { return this.Any(s => s.Targets.Any(t => t.Concentration != 0)); }
        }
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
