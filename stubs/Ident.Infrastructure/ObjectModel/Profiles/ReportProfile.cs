// Stand-in for the host's report profile object model (Ident.ObjectModel.Profiles.Report): a stored profile
// that switches the report's sections on and off, and the options of each section.
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Ident.ObjectModel.DataTypes;

namespace Ident.ObjectModel.Profiles.Report
{
    /// <summary>Raises PropertyChanged for every property set to a new value.</summary>
    [Serializable]
    public abstract class ReportProfilePart : INotifyPropertyChanged
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (!Equals(field, value))
            {
                field = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>A copy of this part with no subscribers.</summary>
        public T Clone<T>() where T : ReportProfilePart
        {
            var clone = (T)MemberwiseClone();
            clone.PropertyChanged = null;
            return clone;
        }

        /// <summary>True when both parts have the same type and the same flags.</summary>
        public bool FlagsEqual(ReportProfilePart other)
        {
            return other != null && other.GetType() == GetType()
                && GetType().GetProperties().Where(p => p.PropertyType == typeof(bool)).All(p => Equals(p.GetValue(this), p.GetValue(other)));
        }
    }

    [Serializable]
    public class ReportProfile : ReportProfilePart
    {
        private string _name;
        private bool _isQiagenProfile, _showAssayInformation, _showExperimentInformation, _showUpstreamProcessDetails, _showGraphics,
            _showExternalControlsOverview, _showTestResultsOverview, _showUpstreamMessage, _showAuditTrail;
        private AssayInformation _assayInformation;
        private ExperimentInformation _experimentInformation;
        private UpstreamProcessDetails _upstreamProcessDetails;
        private Graphics _graphics;
        private ExternalControlsOverview _externalControlsOverview;
        private TestResultsOverview _testResultsOverview;
        private UpstreamMessage _upstreamMessage;

        public ReportProfile()
        {
            CreationDate = DateTime.UtcNow;
        }

        /// <summary>The repository's key; 0 for a profile that was never stored. A profile file carries none.</summary>
        [XmlIgnore]
        public int Id { get; set; }

        public string Name { get => _name; set => Set(ref _name, value); }

        public DateTime CreationDate { get; set; }

        public QiagenVersion Version { get; set; }

        public bool IsQiagenProfile { get => _isQiagenProfile; set => Set(ref _isQiagenProfile, value); }

        public bool ShowAssayInformation { get => _showAssayInformation; set => Set(ref _showAssayInformation, value); }

        public bool ShowExperimentInformation { get => _showExperimentInformation; set => Set(ref _showExperimentInformation, value); }

        public bool ShowUpstreamProcessDetails { get => _showUpstreamProcessDetails; set => Set(ref _showUpstreamProcessDetails, value); }

        public bool ShowGraphics { get => _showGraphics; set => Set(ref _showGraphics, value); }

        public bool ShowExternalControlsOverview { get => _showExternalControlsOverview; set => Set(ref _showExternalControlsOverview, value); }

        public bool ShowTestResultsOverview { get => _showTestResultsOverview; set => Set(ref _showTestResultsOverview, value); }

        public bool ShowUpstreamMessage { get => _showUpstreamMessage; set => Set(ref _showUpstreamMessage, value); }

        public bool ShowAuditTrail { get => _showAuditTrail; set => Set(ref _showAuditTrail, value); }

        public AssayInformation AssayInformation { get => _assayInformation; set => Set(ref _assayInformation, value); }

        public ExperimentInformation ExperimentInformation { get => _experimentInformation; set => Set(ref _experimentInformation, value); }

        public UpstreamProcessDetails UpstreamProcessDetails { get => _upstreamProcessDetails; set => Set(ref _upstreamProcessDetails, value); }

        public Graphics Graphics { get => _graphics; set => Set(ref _graphics, value); }

        public ExternalControlsOverview ExternalControlsOverview { get => _externalControlsOverview; set => Set(ref _externalControlsOverview, value); }

        public TestResultsOverview TestResultsOverview { get => _testResultsOverview; set => Set(ref _testResultsOverview, value); }

        public UpstreamMessage UpstreamMessage { get => _upstreamMessage; set => Set(ref _upstreamMessage, value); }

        private ReportProfilePart[] Sections
        {
            get { return new ReportProfilePart[] { AssayInformation, ExperimentInformation, UpstreamProcessDetails, Graphics, ExternalControlsOverview, TestResultsOverview, UpstreamMessage }; }
        }

        /// <summary>A copy of the profile and its sections, with the same repository key.</summary>
        public ReportProfile DeepClone()
        {
            var clone = Clone<ReportProfile>();
            clone._assayInformation = AssayInformation?.Clone<AssayInformation>();
            clone._experimentInformation = ExperimentInformation?.Clone<ExperimentInformation>();
            clone._upstreamProcessDetails = UpstreamProcessDetails?.Clone<UpstreamProcessDetails>();
            clone._graphics = Graphics?.Clone<Graphics>();
            clone._externalControlsOverview = ExternalControlsOverview?.Clone<ExternalControlsOverview>();
            clone._testResultsOverview = TestResultsOverview?.Clone<TestResultsOverview>();
            clone._upstreamMessage = UpstreamMessage?.Clone<UpstreamMessage>();
            if (Version != null)
            {
                clone.Version = new QiagenVersion { MajorVersion = Version.MajorVersion, MinorVersion = Version.MinorVersion, MaintenanceVersion = Version.MaintenanceVersion };
            }
            return clone;
        }

        /// <summary>A copy that the repository takes for a new profile.</summary>
        public ReportProfile DeepCloneWithoutPersistenceInformation()
        {
            var clone = DeepClone();
            clone.Id = 0;
            return clone;
        }

        /// <summary>True when the name, the edition flag, the section switches and every section's flags are the same.</summary>
        public bool DeepEquals(ReportProfile other)
        {
            if (other == null || Name != other.Name || !FlagsEqual(other))
            {
                return false;
            }
            var mine = Sections;
            var theirs = other.Sections;
            return mine.Zip(theirs, (a, b) => a == null ? b == null : a.FlagsEqual(b)).All(equal => equal);
        }
    }

    [Serializable]
    public class AssayInformation : ReportProfilePart
    {
        private bool _showAssayKitInformation, _showStatus, _showName, _showReuseInformation, _showAssayPluginInformation, _showAssayComment;

        public bool ShowAssayKitInformation { get => _showAssayKitInformation; set => Set(ref _showAssayKitInformation, value); }
        public bool ShowStatus { get => _showStatus; set => Set(ref _showStatus, value); }
        public bool ShowName { get => _showName; set => Set(ref _showName, value); }
        public bool ShowReuseInformation { get => _showReuseInformation; set => Set(ref _showReuseInformation, value); }
        public bool ShowAssayPluginInformation { get => _showAssayPluginInformation; set => Set(ref _showAssayPluginInformation, value); }
        public bool ShowAssayComment { get => _showAssayComment; set => Set(ref _showAssayComment, value); }
    }

    [Serializable]
    public class ExperimentInformation : ReportProfilePart
    {
        private bool _showRunName, _showRunPerformedWith, _showRuntime, _showRunStatus, _showRunOperator, _showRunFinishedBy, _showRunComment,
            _showRunWorklist, _showRunRotorTypeAndReactionVolume, _showRunCyclerErrors, _showRunConfiguration;

        public bool ShowRunName { get => _showRunName; set => Set(ref _showRunName, value); }
        public bool ShowRunPerformedWith { get => _showRunPerformedWith; set => Set(ref _showRunPerformedWith, value); }
        public bool ShowRuntime { get => _showRuntime; set => Set(ref _showRuntime, value); }
        public bool ShowRunStatus { get => _showRunStatus; set => Set(ref _showRunStatus, value); }
        public bool ShowRunOperator { get => _showRunOperator; set => Set(ref _showRunOperator, value); }
        public bool ShowRunFinishedBy { get => _showRunFinishedBy; set => Set(ref _showRunFinishedBy, value); }
        public bool ShowRunComment { get => _showRunComment; set => Set(ref _showRunComment, value); }
        public bool ShowRunWorklist { get => _showRunWorklist; set => Set(ref _showRunWorklist, value); }
        public bool ShowRunRotorTypeAndReactionVolume { get => _showRunRotorTypeAndReactionVolume; set => Set(ref _showRunRotorTypeAndReactionVolume, value); }
        public bool ShowRunCyclerErrors { get => _showRunCyclerErrors; set => Set(ref _showRunCyclerErrors, value); }
        public bool ShowRunConfiguration { get => _showRunConfiguration; set => Set(ref _showRunConfiguration, value); }
    }

    [Serializable]
    public class UpstreamProcessDetails : ReportProfilePart
    {
        private bool _showSoftwareVersion, _showConfiguration, _showOperatorId, _showExtractionTimeInformation, _showSPDeviceSerialNo,
            _showAssaySetupRunInformation, _showInstrumentSerialNo, _showFileName, _showSPKitInformation, _showAssayParameterSet,
            _showTransferVolume, _showElutionVolume;

        public bool ShowSoftwareVersion { get => _showSoftwareVersion; set => Set(ref _showSoftwareVersion, value); }
        public bool ShowConfiguration { get => _showConfiguration; set => Set(ref _showConfiguration, value); }
        public bool ShowOperatorId { get => _showOperatorId; set => Set(ref _showOperatorId, value); }
        public bool ShowExtractionTimeInformation { get => _showExtractionTimeInformation; set => Set(ref _showExtractionTimeInformation, value); }
        public bool ShowSPDeviceSerialNo { get => _showSPDeviceSerialNo; set => Set(ref _showSPDeviceSerialNo, value); }
        public bool ShowAssaySetupRunInformation { get => _showAssaySetupRunInformation; set => Set(ref _showAssaySetupRunInformation, value); }
        public bool ShowInstrumentSerialNo { get => _showInstrumentSerialNo; set => Set(ref _showInstrumentSerialNo, value); }
        public bool ShowFileName { get => _showFileName; set => Set(ref _showFileName, value); }
        public bool ShowSPKitInformation { get => _showSPKitInformation; set => Set(ref _showSPKitInformation, value); }
        public bool ShowAssayParameterSet { get => _showAssayParameterSet; set => Set(ref _showAssayParameterSet, value); }
        public bool ShowTransferVolume { get => _showTransferVolume; set => Set(ref _showTransferVolume, value); }
        public bool ShowElutionVolume { get => _showElutionVolume; set => Set(ref _showElutionVolume, value); }
    }

    [Serializable]
    public class Graphics : ReportProfilePart
    {
        private bool _showRawData, _showProcessedData, _showStandardCurve;

        public bool ShowRawData { get => _showRawData; set => Set(ref _showRawData, value); }
        public bool ShowProcessedData { get => _showProcessedData; set => Set(ref _showProcessedData, value); }
        public bool ShowStandardCurve { get => _showStandardCurve; set => Set(ref _showStandardCurve, value); }
    }

    /// <summary>The columns of a sample table.</summary>
    [Serializable]
    public abstract class SampleOverview : ReportProfilePart
    {
        private bool _showPosition, _showColor, _showStyle, _showSampleID, _showSampleResult, _showComment, _showApproval, _showTarget,
            _showCtValue, _showPlugin, _showTargetResult, _showFlags;

        public bool ShowPosition { get => _showPosition; set => Set(ref _showPosition, value); }
        public bool ShowColor { get => _showColor; set => Set(ref _showColor, value); }
        public bool ShowStyle { get => _showStyle; set => Set(ref _showStyle, value); }
        public bool ShowSampleID { get => _showSampleID; set => Set(ref _showSampleID, value); }
        public bool ShowSampleResult { get => _showSampleResult; set => Set(ref _showSampleResult, value); }
        public bool ShowComment { get => _showComment; set => Set(ref _showComment, value); }
        public bool ShowApproval { get => _showApproval; set => Set(ref _showApproval, value); }
        public bool ShowTarget { get => _showTarget; set => Set(ref _showTarget, value); }
        public bool ShowCtValue { get => _showCtValue; set => Set(ref _showCtValue, value); }
        public bool ShowPlugin { get => _showPlugin; set => Set(ref _showPlugin, value); }
        public bool ShowTargetResult { get => _showTargetResult; set => Set(ref _showTargetResult, value); }
        public bool ShowFlags { get => _showFlags; set => Set(ref _showFlags, value); }
    }

    [Serializable]
    public class ExternalControlsOverview : SampleOverview
    {
    }

    [Serializable]
    public class TestResultsOverview : SampleOverview
    {
    }

    [Serializable]
    public class UpstreamMessage : ReportProfilePart
    {
        private bool _showPosition, _showSampleID, _showUpstreamMessages, _showTarget, _showAnalysisMessage;

        public bool ShowPosition { get => _showPosition; set => Set(ref _showPosition, value); }
        public bool ShowSampleID { get => _showSampleID; set => Set(ref _showSampleID, value); }
        public bool ShowUpstreamMessages { get => _showUpstreamMessages; set => Set(ref _showUpstreamMessages, value); }
        public bool ShowTarget { get => _showTarget; set => Set(ref _showTarget, value); }
        public bool ShowAnalysisMessage { get => _showAnalysisMessage; set => Set(ref _showAnalysisMessage, value); }
    }
}
