/*
 * Runs report generation as an asynchronous service. GenerateReportAsync and CancelGenerateReport
 * pass a service handle to the base class's StartThread and StopThread, and CreateWorkerThread
 * supplies the ReportWorker that does the work. Each worker gets a name from the application
 * settings, the handle, the event aggregator, dispatcher, logger and the Unity container, and it
 * is created to run in a single-threaded apartment. The worker's base type is parameterised with
 * the report generation completed and progress event and argument types. The worker holds the
 * report's inputs as public properties and its layout, data set and per-sample state as private
 * fields, most of which the constructor sets to empty collections or defaults.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Ident.Infrastructure.Events.ReportViewer;
using Ident.Infrastructure.Interfaces;
using Ident.Infrastructure.Interfaces.ReportGenerator;
using Ident.Infrastructure.QiaReporting;
using Ident.Infrastructure.Reporting;
using Ident.ReportExport.Properties;
using Ident.ReportExport.Report_Generation.ReportGenerator;
using Ident.ObjectModel.ApplicationSettings;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments;
using Ident.ObjectModel.Profiles.Assay;
using Ident.ObjectModel.Profiles.Report;
using Microsoft.Practices.Composite.Events;
using Unity;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Foundation.Utility.Wrappers;
using Qiagen.QiaAuth.Model;

namespace Ident.ReportExport.Services.ReportGenerator
{
  public partial class ReportGenerationService : AsyncServiceBase, IReportGenerationService
  {
    /// <summary>
    /// Kept so that every worker built in CreateWorkerThread can resolve its own services from this
    /// container.
    /// </summary>
    private readonly IUnityContainer _container;

    /// <summary>
    /// A second reference to the same logger that is also handed to the base constructor.
    /// </summary>
    private IQiagenLoggerFacade _logger;

    public ReportGenerationService(IEventAggregator eventAggregator, IQiagenLoggerFacade logger,
      IDispatcher dispatcher, IUnityContainer container)
      : base(eventAggregator, logger, dispatcher)
    {
      _container = container;
      _logger = logger;
    }

    /// <summary>
    /// The payload goes with the handle to StartThread. The single-threaded apartment itself comes
    /// from the ApartmentState.STA that CreateWorkerThread gives the worker.
    /// </summary>
    [STAThread]
    public void GenerateReportAsync(ServiceHandle handle, ReportPayload reportPayload)
    {
      //has to start from a STA thread as the report viewer and this control are not compatible with multi thread
      StartThread(handle, reportPayload);
    }

    /// <summary>
    /// Stops the worker thread tied to this handle, so it must be the same handle that was passed
    /// to GenerateReportAsync.
    /// </summary>
    public void CancelGenerateReport(ServiceHandle handle)
    {
      StopThread(handle);
    }

    /// <summary>
    /// Always false, so this service never reports itself as busy to its base class.
    /// </summary>
    protected override bool IsBusy
    { get { return false; } }

    /// <summary>
    /// Each call builds a new ReportWorker. It is named from the ReportGenerationService setting
    /// and given ApartmentState.STA so that it runs in a single-threaded apartment.
    /// </summary>
    protected override IWorkerThread CreateWorkerThread(ServiceHandle handle)
    {
      return new ReportWorker(Settings.Default.ReportGenerationService, handle, EventAggregator, Dispatcher, Logger,
        _container, ApartmentState.STA);
    }

    #region Nested type: ReportWorker

    private partial class ReportWorker : WorkerThreadBase<ReportGenerationCompletedEvent, ReportGenerationCompletedArgs,
      ReportGenerationProgressEvent, ReportGenerationProgressArgs>
    {
      private  const double SeventyPercentage = 16.0;

      private const double ThirdThresholdValue = 0.2;

      private const double FourthThresholdValue = 0.6;

      /// <summary>
      /// Fixed data set names used by the report, spelling included. Changing one breaks any lookup
      /// that uses the same string.
      /// </summary>
      private const string DataSetTestSampleResultsName = "DataSetTestSampleResults";

      private const string AuditTrailDataSetName = "DataSetAuditTrail";

      private const string ExternalControlResultsDataSetName = "DataSetExternalControlResults";

      private const string AssayInfoDataSetName = "DataSetAssayInfo";

      private const string RgqRunInfoDataSetName = "DataSetRGQRunInfo";

      private const string UpstreamProcessDetrailsDataSetName = "DataSetUpstreamProcessDetrails";

      private const string FlagUpstreamMsgsDataSetName = "DataSetFlagUpstreamMsgs";

      private const string CommentDataSetName = "DataSetComment";

      /// <summary>
      /// Created empty in the constructor. Being readonly, the same dictionary instance lasts for
      /// the worker's whole life.
      /// </summary>
      private readonly Dictionary<AssayProfileKey, AssayProfile> _assayProfiles;

      /// <summary>
      /// Resolved once from the container in the constructor and reused afterwards.
      /// </summary>
      private readonly IAssayProfileRepository _assayProfileRepository;

      private readonly IUnityContainer _container;

      private QiaReport _qiaLicenseDetails;

      public Experiment Experiment { get; set; }

      public AssayProfile Profile { get; set; }

      public ReportProfile ReportProfile { get; set; }

      public DateTime ReportPrintTime { get; set; }

      public DateTime ReportGenerationTime { get; set; }

      public DateTime? LastPrintDateTime { get; set; }

      public string ApprovedBy { get; set; }

      /// <summary>
      /// Starts as an empty dictionary so entries can be added without a null check, unless a
      /// caller assigns null.
      /// </summary>
      public Dictionary<string, string> ReportDataDictionary { get; set; }

      public ConcentrationFactorPayload ConcFactorPayload { get; set; }

      /// <summary>
      /// Defaults to 1 in the constructor.
      /// </summary>
      public double SampleResultDilution { get; set; }

      public SampleList TestSample { get; set; }

      public SampleList ControlSample { get; set; }

      public SystemSettings SystemSettings { get; set; }

      public SystemSettings CultureSettings { get; set; }

      public IPluginReportDetailsService ReportService { get; set; }

      public string SignatureFile { get; set; }

      public string UserFullName { get; set; }

      /// <summary>
      /// Defaults to true in the constructor.
      /// </summary>
      public bool RemoveRepeatSampleResult { get; set; }

      public string WaterRLU { get; set; }

      public bool IsDocumentReviewed { get; set; }

      public IEnumerable<UserInfo> Adusers { get; set; }

      public int CutOffCycle { get; set; }

      public List<TargetProfile> TargetProfiles { get; set; }

      public string CultureName { get; set; }

      public ConcentrationDisplayFormat ConcentrationDisplayFormat { get; set; }

      public string AbsorbanceTpSourceName { get; set; }

      /// <summary>
      /// PassedText and FailedText both start as empty strings, not null.
      /// </summary>
      public string PassedText { get; set; }

      public string FailedText { get; set; }

      public Dictionary<int, string> MassestosAutoExportIntaceIds { get; set; }

      public Dictionary<int, string> SamplesBoundWithDeviations { get; set; }

      public bool IsHideTightInformative { get; set; }

      public bool IsLowResultIndicatorsUsed { get; set; }

      public List<ReportUpstreamMessage> UpstreamMessages { get; set; }

      public List<ReportSample> SampleViewerList { get; set; }

      private MemoryStream _memoryStream;

      // Layout: places and sizes in centimetres.
      private const double VERTICAL_DISTANCE_IN_CM = 0.6;

      private const double IMG_WIDTH_IN_CM = 16.0;

      private const double DefaultTableWidth = 16.0;

      private const double DefaultRowHeight = 0.2;

      private const string HtmlNewLine = "<br/>";

      private const string _lineBreak = "\n";

      private const string _footerFontFamily = "Arial";

      private const string _dateFormatFooter = "d";

      private const string _timeZoneOffsetFormat = "zzz";

      private QiaReport _qiaReport;

      private double _currentHeight;

      /// <summary>
      /// Starts at 0.2 and, unlike the layout constants above, is a mutable field.
      /// </summary>
      private double leftPositionOfSectiononPage = 0.2;

      // Taken from the payload.
      private bool _takeAllTestSamples;

      private string ReportSelectedUnit;

      private string _concentrationSource;

      private string _reportFileName;

      // Loaded with the experiment.
      private Assay ReportSelectedSampleSet;

      private SystemSettings worklistSystemSettings;

      private int importedAssayCount;

      private DateTime beginTime;

      private DateTime endTime;

      private DateTime? dateOfRelease;

      private string releaseUserId;

      private string _instrumentSerialNo;

      private string _spDeviceSerialNumber;

      private string m_sampleInputVolume;

      private string m_eluateVolume;

      private string m_sampleVolumesType;

      private string m_externalControlVolumesType;

      /// <summary>
      /// Both of these flags start as true.
      /// </summary>
      private bool showGraphics = true;

      private bool workflowExportCapability = true;

      private List<Sample> selectedSamples;

      private List<Sample> flaggedSamples;

      private Dictionary<int, string> sortedMerkmalFields;

      private Dictionary<int, string> targetIdsForColumnHeaders;

      /// <summary>
      /// Created in the constructor and readonly, so callers fill this dictionary but never replace
      /// it. The same holds for the external control dictionary below.
      /// </summary>
      private readonly Dictionary<int, string> m_sampleApprovalStatus;

      private readonly Dictionary<int, string> m_externalControlApprovalStatus;

      private bool m_hasTestSamplesResultFlags;

      private bool m_hasExternalControlsResultFlags;

      // The graphics: image per title, and the targets that show a standard curve instead.
      private IExperimentPlotDataService _experimentPlotDataService;

      /// <summary>
      /// Initialised inline, so these collections exist before the constructor body runs.
      /// </summary>
      private readonly Dictionary<string, string> _reportParametersList = new Dictionary<string, string>();

      private readonly List<TargetProfile> _standardCurveTargets = new List<TargetProfile>();

      private string _externalControlsFooterText;

      private string _testSamplesFooterText;

      /// <summary>
      /// Fills the collections and defaults first, then resolves services, then calls
      /// Initialization. Unity's Resolve throws if an interface has no registration, so a missing
      /// repository or plot data service stops construction.
      /// </summary>
      public ReportWorker(string name, ServiceHandle handle, IEventAggregator eventAggregator, IDispatcher dispatcher,
        IQiagenLoggerFacade logger, IUnityContainer container, ApartmentState state)
        : base(name, handle, eventAggregator, dispatcher, logger, state)
      {
        _assayProfiles = new Dictionary<AssayProfileKey, AssayProfile>();
        ReportDataDictionary = new Dictionary<string, string>();
        SampleResultDilution = 1;
        RemoveRepeatSampleResult = true;
        PassedText = string.Empty;
        FailedText = string.Empty;
        UpstreamMessages = new List<ReportUpstreamMessage>();
        SampleViewerList = new List<ReportSample>();
        TestSample = new SampleList();
        ControlSample = new SampleList();
        m_sampleApprovalStatus = new Dictionary<int, string>();
        m_externalControlApprovalStatus = new Dictionary<int, string>();
        _container = container;
        // The repository and the plot data service are resolved once here and shared by all later
        // work on this worker.
        _assayProfileRepository = container.Resolve<IAssayProfileRepository>();
        _experimentPlotDataService = container.Resolve<IExperimentPlotDataService>();
        // Runs last, after the container lookups, and sets TargetProfiles and ConcFactorPayload.
        Initialization();
      }

      /// <summary>
      /// Replaces TargetProfiles and ConcFactorPayload with new empty instances. Calling it again
      /// would discard anything assigned to them earlier.
      /// </summary>
      private void Initialization()
      {
        TargetProfiles = new List<TargetProfile>();
        ConcFactorPayload = new ConcentrationFactorPayload();
      }
    }

    #endregion
  }
}
