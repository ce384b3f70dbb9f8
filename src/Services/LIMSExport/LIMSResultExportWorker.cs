/*
 * Builds a LIMS result export file for one analyzed experiment and writes it to disk on a worker
 * thread. DoWork takes a ResultPayload and copies its experiment, assay profile, samples and audit
 * trail messages into the worker. It also resolves the plugin export service registered for the
 * profile's plugin key. The Map methods then fill a LIMSResultFile tree covering the experiment,
 * the assay, the samples with their targets, and the audit trails, and the plugin service supplies
 * its own nodes along the way. The tree is serialized to XML, a signature line computed over that
 * text is appended, and the result is written to the target path. The outcome is reported through
 * SendCompletedEvent.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Ident.Infrastructure.Interfaces;
using Ident.Infrastructure.Services;
using Ident.Infrastructure.Services.LIMSExport;
using Ident.Infrastructure.Services.LIMSExport.DataModel;
using Ident.Infrastructure.Services.LIMSExport.DataModel.FifthLevel;
using Ident.Infrastructure.Services.LIMSExport.DataModel.FourthLevel;
using Ident.Infrastructure.Services.LIMSExport.DataModel.SecondLevel;
using Ident.Infrastructure.Services.LIMSExport.DataModel.ThirdLevel;
using Ident.Infrastructure.Services.LIMSExport.Events;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments;
using Ident.ObjectModel.Profiles.Assay;
using Ident.ReportExport.Resources;
using static Ident.ReportExport.Resources.ErrorMessages;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Qiagen.ApplicationFramework.Foundation.Data;
using Qiagen.ApplicationFramework.Foundation.Exceptions;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Foundation.Services;
using Qiagen.ApplicationFramework.Foundation.Utility.Collections;
using Qiagen.ApplicationFramework.Foundation.Utility.Wrappers;
using Qiagen.ApplicationFramework.Internationalization;
using Qiagen.QiaAuth.Model;
using Qiagen.QiaAuth.Services;
using Microsoft.Practices.Composite.Events;
using Unity;
using Ident.ObjectModel.Versioning;
namespace Ident.ReportExport.Services.LIMSExport {
    /// <summary>
    /// Samples and AuditTrailMessages are created once in the constructor and are only appended to
    /// by Initialize, so each DoWork call adds to whatever an earlier call on the same instance
    /// left there.
    /// </summary>
    public class LIMSResultExportWorker : WorkerThreadBase<LIMSResultExportCompletedEvent,
        LIMSResultExportCompletedArgs, LIMSResultExportProgressEvent, LIMSResultExportProgressArgs> {
        public LIMSResultExportWorker(string name, ServiceHandle handle, IEventAggregator eventAggregator,
            IDispatcher dispatcher, IQiagenLoggerFacade logger, IUnityContainer container) : base(
            name, handle, eventAggregator, dispatcher, logger) {
            // The container is kept because most services, such as repositories, the signer and
            // user management, are resolved at the point of use rather than injected.
            this.container = container;
            Samples = new List<Sample>();
            AuditTrailMessages = new List<Ident.ObjectModel.AuditTrail.AuditTrailMessage>();
            this.qiagenLoggerFacade = logger;
        }
        public Experiment AnalyzedExperiment { get; set; }
        public Assay Assay { get; set; }
        public AssayProfile AssayProfile { get; set; }
        public List<Sample> Samples { get; private set; }
        public List<Ident.ObjectModel.AuditTrail.AuditTrailMessage> AuditTrailMessages { get; private set; }
        public LIMSResultFile LimsResultFile { get { return limsResultFile; } }
        private IPluginManager PluginManager {
            // The plugin manager is resolved on first access and cached in the field, so later
            // reads reuse the same instance.
            get { return pluginManager ?? (pluginManager = container.Resolve<IPluginManager>()); }
        }
        public override void DoWork(object data) {
            // DoWork expects a ResultPayload; the as cast gives null for any other type, and the
            // next line reads it without a check.
            var resultPayload = data as ResultPayload;
            exportFilePath = resultPayload.TargetPath;
            concentrationDisplayFormat = resultPayload.SelectedDisplayFormat;
            // Initialize must run before MapLIMSResultFile, because every mapping step reads
            // Assay, AssayProfile or pluginLimsExportService, which Initialize sets.
            Initialize(resultPayload);
            limsResultFile = new LIMSResultFile();
            limsResultFile.Version = container.Resolve<ISystemConstantsService>().LimsExportVersion;
            MapLIMSResultFile();
            String exportText = null;
            // The plugin's data type is passed as an extra type because XmlSerializer must know in
            // advance every runtime type it will meet, and the plugin nodes (assay, sample and
            // target plugin data) are of that type.
            XmlSerializer limsResultFileSerializer =
                new XmlSerializer(typeof(Ident.Infrastructure.Services.LIMSExport.DataModel.LIMSResultFile),
                    PluginManager.Resolve<ILimsExportDetailsService>(AssayProfile.PluginKey).GetPluginDataType());
            using (MemoryStream memoryStream = new MemoryStream()) {
                limsResultFileSerializer.Serialize(memoryStream, limsResultFile);
                memoryStream.Flush();
                // The stream is rewound to the start so the reader returns the whole serialized
                // document instead of nothing.
                memoryStream.Position = 0;
                exportText = new StreamReader(memoryStream).ReadToEnd();
            }
            // The signature line is computed from the finished XML text and appended after it, so
            // the signature covers exactly the serialized content that precedes it in the file.
            exportText +=
                container.Resolve<Qiagen.ApplicationFramework.Foundation.Services.IQiasymphonySignerService>()
                    .GetQiaSymphonySignatureLine(exportText);
            // Only an IOException from writing the file is turned into a failed completion event;
            // exceptions from mapping or serialization leave DoWork without any completion event
            // sent from here.
            try {
                using (TextWriter textWriter = new StreamWriter(exportFilePath)) {
                    textWriter.Write(exportText);
                }
                // On success the completion args carry no exception, the current stop request
                // state, the written path and false for the error flag.
                SendCompletedEvent(new LIMSResultExportCompletedArgs(null, this.ShouldStop(), this.Handle, null,
                    exportFilePath, false));
            } catch (IOException exception) {
                SendCompletedEvent(CreateExceptionArguments(exception));
            }
        }
        private void Initialize(ResultPayload resultPayload) {
            AnalyzedExperiment = resultPayload.Experiment;
            // The assay is the first one in the experiment whose profile key matches the payload's
            // profile; if none matches, Assay is null and the first read of it during mapping
            // raises the corrupt-data error.
            Assay = AnalyzedExperiment.Assays.Where(a => a.AssayProfileKey == resultPayload.AssayProfile.AssayProfileKey)
                .FirstOrDefault();
            AssayProfile = resultPayload.AssayProfile;
            Samples.AddRange(resultPayload.Samples);
            AuditTrailMessages.AddRange(resultPayload.AuditTrailMessages);
            // The plugin service is initialized with profile, experiment and assay here, before
            // any of its Get methods are called during mapping.
            pluginLimsExportService = PluginManager.Resolve<ILimsExportDetailsService>(AssayProfile.PluginKey);
            pluginLimsExportService.Initialize(AssayProfile, AnalyzedExperiment, Assay);
        }
        private void MapLIMSResultFile() {
            try {
                MapExperimentDetails();
                MapAssayDetails();
                MapSamplesDetails();
                MapAuditTrailsDetails();
            } catch (NullReferenceException nullEx) {
                QiagenException qiagenException =
                    new QiagenException(new QiagenMessage(MessageKeys.LIMSExport_CorrupData_ErrorMessage), nullEx);
                qiagenLoggerFacade.Log(QiagenLogCategory.Error, qiagenException);
                throw qiagenException;
            }
        }
        private void MapExperimentDetails() {
            ExperimentNode experimentNode = new ExperimentNode();
            MapExperimentWorklistDetails(experimentNode);
            MapExperimentCyclerDetails(experimentNode);
            MapExperimentRunDetails(experimentNode);
            ApplicationVersion applicationVersion = null;
            // The unit of work only scopes the repository read and is disposed as soon as the
            // version is loaded.
            using (var unitOfWork = container.Resolve<IUnitOfWorkFactory>().Create()) {
                applicationVersion = container.Resolve<IApplicationVersionRepository>().GetApplicationVersion();
            }
            // The version text is split on dots and needs at least three parts: "3.2.1" gives
            // Major 3, Minor 2 and Maintenance 1. Fewer parts throw IndexOutOfRangeException,
            // which MapLIMSResultFile does not catch.
            var versions = applicationVersion.ApplicationNewVersion.ToString().Split('.');
            experimentNode.RotorGeneAssayManagerVersion = new VersionNode {
                MinorVersion = Convert.ToInt16(versions[1], CultureInfo.CurrentCulture),
                MajorVersion = Convert.ToInt16(versions[0], CultureInfo.CurrentCulture),
                MaintenanceVersion = Convert.ToInt16(versions[2], CultureInfo.CurrentCulture)
            };
            LimsResultFile.Experiment = experimentNode;
        }
        private void MapExperimentRunDetails(ExperimentNode experimentNode) {
            // A null order ID is replaced by an empty string; XmlSerializer leaves out null string
            // members but writes an empty element for an empty string.
            if (AnalyzedExperiment.ExternalOrderID == null) {
                experimentNode.ExternalOrderID = string.Empty;
            } else {
                experimentNode.ExternalOrderID = AnalyzedExperiment.ExternalOrderID;
            }
            experimentNode.Name = AnalyzedExperiment.Name;
            // Start and end times are set only when a run result exists. They are converted to
            // local time and written as date, 24-hour time and UTC offset, for example "+02:00".
            if (AnalyzedExperiment.RunResult != null) {
                experimentNode.StartTime =
                    AnalyzedExperiment.RunResult.StartTime.ToLocalTime()
                        .ToString("yyyy-MM-dd HH:mm:ss zzz", CultureInfo.CurrentCulture);
                experimentNode.EndTime =
                    AnalyzedExperiment.RunResult.EndTime.ToLocalTime()
                        .ToString("yyyy-MM-dd HH:mm:ss zzz", CultureInfo.CurrentCulture);
            }
            if (string.IsNullOrEmpty(AnalyzedExperiment.Comment)) {
                experimentNode.Comment = string.Empty;
            } else {
                experimentNode.Comment = AnalyzedExperiment.Comment;
            }
            experimentNode.RunOperator = AnalyzedExperiment.OperatorName;
            experimentNode.RunOnSoftwareVersion = AnalyzedExperiment.RunOnSoftwareVersion;
            experimentNode.Warnings = new WarningNode();
            // The warning and error nodes are always created, so their elements appear even when
            // the experiment has none.
            if (AnalyzedExperiment.Warnings.Count > 0) {
                experimentNode.Warnings.Warnings.AddRange(new List<string>(AnalyzedExperiment.Warnings));
            }
            experimentNode.Errors = new ErrorNode();
            if (AnalyzedExperiment.Errors.Count > 0) {
                experimentNode.Errors.Errors.AddRange(new List<string>(AnalyzedExperiment.Errors));
            }
            if (AnalyzedExperiment.RunRelease != null) {
                // The release user ID is resolved to a display name, falling back to the raw ID
                // when the user is unknown.
                string userName = GetUserName(AnalyzedExperiment.RunRelease.UserId);
                experimentNode.ReleaseOperator = string.IsNullOrEmpty(userName) ? string.Empty : userName;
                experimentNode.ExperimentReleaseStatus = AnalyzedExperiment.RunRelease.RunReleaseStatus.ToString();
                if (AnalyzedExperiment.RunRelease.DateofRelease != null) {
                    experimentNode.DateofRelease = AnalyzedExperiment.RunRelease.DateofRelease.Value.ToLocalTime()
                        .ToString("yyyy-MM-dd HH:mm:ss zzz", CultureInfo.CurrentCulture);
                }
            }
        }
        private void MapExperimentCyclerDetails(ExperimentNode experimentNode) {
            experimentNode.Cycler = new CyclerNode();
            experimentNode.Cycler.CyclerSerialNumber = AnalyzedExperiment.InstrumentSerialNumber;
            string cyclerName = null;
            using (var unitOfWork = container.Resolve<IUnitOfWorkFactory>().Create()) {
                // The instrument's Name is read directly from the lookup result, so an unknown
                // serial number that yields null becomes a NullReferenceException and then the
                // corrupt-data error.
                cyclerName =
                    container.Resolve<IInstrumentRepository>()
                        .GetBySerialNumberSystemWide(AnalyzedExperiment.InstrumentSerialNumber)
                        .Name;
            }
            if (cyclerName != null) {
                experimentNode.Cycler.CyclerName = cyclerName;
            }
            experimentNode.RotorType = AnalyzedExperiment.RotorTypeName;
            // The volume is formatted with the invariant culture and inserted into the unit label;
            // for example, 25 is passed as the text "25" regardless of the user's locale.
            experimentNode.ReactionVolume =
                StringFormatter.Format(CultureInfo.InvariantCulture,
                    Labels.lbl_LIMSExport_Experiment_ReactionVolumeUnit,
                    AnalyzedExperiment.ReactionVolume.ToString(CultureInfo.InvariantCulture));
        }
        private void MapExperimentWorklistDetails(ExperimentNode experimentNode) {
            experimentNode.WorklistName = AnalyzedExperiment.WorklistName;
            EnumTranslator<WorklistSource> enumTranslator = new EnumTranslator<WorklistSource>();
            // The worklist source is translated through EnumTranslator, so the exported text
            // follows the UI language rather than the raw enum name.
            String sourceName = enumTranslator.Translate(AnalyzedExperiment.WorklistSource).Translation.ToStringUI();
            experimentNode.WorklistSource = sourceName;
            experimentNode.WorklistCreatorName = AnalyzedExperiment.WorklistCreatorName;
            experimentNode.WorklistCreationDate =
                AnalyzedExperiment.WorklistCreationDate.ToLocalTime()
                    .ToString("yyyy-MM-dd HH:mm:ss zzz", CultureInfo.CurrentCulture);
            experimentNode.WorklistLastModifiedBy = AnalyzedExperiment.WorklistLastModifiedBy;
            experimentNode.WorklistLastModified =
                AnalyzedExperiment.WorklistLastModified.ToLocalTime()
                    .ToString("yyyy-MM-dd HH:mm:ss zzz", CultureInfo.CurrentCulture);
        }
        private void MapAssayDetails() {
            AssayNode assayNode = new AssayNode();
            assayNode.ProfileName = Assay.ProfileName;
            assayNode.AssayProfileVersion = new VersionNode {
                MaintenanceVersion = Assay.ProfileVersion.MaintenanceVersion,
                MajorVersion = Assay.ProfileVersion.MajorVersion,
                MinorVersion = Assay.ProfileVersion.MinorVersion
            };
            assayNode.LoginMode = Assay.ApplicationMode.ToString();
            assayNode.PluginKey = new PluginVersionNode();
            // Plugin name and version are filled only when the profile has a plugin key; otherwise
            // an empty PluginVersionNode is written.
            if (AssayProfile.PluginKey != null) {
                assayNode.PluginKey.Name = AssayProfile.PluginKey.Name;
                assayNode.PluginKey.Version = new QiagenVersion {
                    MaintenanceVersion = AssayProfile.PluginKey.Version.MaintenanceVersion,
                    MajorVersion = AssayProfile.PluginKey.Version.MajorVersion,
                    MinorVersion = AssayProfile.PluginKey.Version.MinorVersion
                };
            }
            // The kit expiry date is written as a date only, in invariant yyyy-MM-dd form, and
            // only when both the kit and its date exist.
            if (Assay.AssayKit != null && Assay.AssayKit.ExpiryDate != null) {
                assayNode.ExpiryDate = Assay.AssayKit.ExpiryDate.Value.ToString("yyyy-MM-dd",
                    CultureInfo.InvariantCulture);
            }
            if (Assay.AssayKit != null) {
                assayNode.LotNumber = Assay.AssayKit.LotNumber;
                assayNode.MaterialCode = Assay.AssayKit.MaterialNumber;
            }
            if (Assay.AnalysisResult != null) {
                // Internal assay states are mapped onto the export status names; NotInitialized
                // becomes NotStarted, and any other status leaves AssayStatus unset.
                switch (Assay.AnalysisResult.AssayStatus) {
                case AssayStatus.NotInitialized:
                    assayNode.AssayStatus = LimsExportAssayStatus.NotStarted.ToString();
                    break;
                case AssayStatus.Invalid:
                    assayNode.AssayStatus = LimsExportAssayStatus.Invalid.ToString();
                    break;
                case AssayStatus.Valid:
                    assayNode.AssayStatus = LimsExportAssayStatus.Valid.ToString();
                    break;
                case AssayStatus.ToBeRepeated:
                    assayNode.AssayStatus = LimsExportAssayStatus.ToBeRepeated.ToString();
                    break;
                default:
                    break;
                }
            }
            // The plugin adds its own assay-level data, using the state it received in Initialize.
            assayNode.PluginDataAssay = pluginLimsExportService.GetPluginDataAssayDetails();
            LimsResultFile.Assay = assayNode;
        }
        private void MapSamplesDetails() {
            SamplesNode samplesNode = new SamplesNode();
            foreach (Sample sample in Samples) {
                samplesNode.Samples.Add(MapSampleDetails(sample));
            }
            LimsResultFile.Samples = samplesNode;
        }
        private SampleNode MapSampleDetails(Sample sample) {
            SampleNode sampleNode = new SampleNode();
            sampleNode.SampleId = sample.SampleId;
            sampleNode.UpstreamStatus = sample.UpstreamStatus.ToString();
            // The first and last tube indices are the minimum and maximum of the sample's tube
            // positions; an empty position list makes Min throw InvalidOperationException.
            sampleNode.IndexOfFirstTube = sample.GetTubePositionsOfSample().Min();
            sampleNode.IndexOfLastTube = sample.GetTubePositionsOfSample().Max();
            if (sample.AnalysisResult != null) {
                // This reads Assay.AnalysisResult without a null check. When the assay is valid,
                // control samples and samples whose status is NotAvailable are exported as
                // NotDetected; otherwise the sample's own status is written.
                if (Assay.AnalysisResult.AssayStatus == AssayStatus.Valid) {
                    if (sample.SampleType == SampleType.ControlSample ||
                        sample.AnalysisResult.SampleResultStatus == SampleResultStatus.NotAvailable) {
                        sampleNode.ResultStatus = SampleResultStatus.NotDetected.ToString();
                    } else {
                        sampleNode.ResultStatus = sample.AnalysisResult.SampleResultStatus.ToString();
                    }
                } else {
                    sampleNode.ResultStatus = sample.AnalysisResult.SampleResultStatus.ToString();
                }
                if (sample.AnalysisResult.Approval != null) {
                    sampleNode.ApprovalStatus = sample.AnalysisResult.Approval.Status.ToString();
                }
            }
            // The release date, releasing user and release status are written only when the sample
            // has a release record, and the date only when it is set.
            if (sample.SampleRelease != null) {
                if (sample.SampleRelease.DateofRelease != null) {
                    sampleNode.DateofRelease = sample.SampleRelease.DateofRelease.Value.ToLocalTime()
                        .ToString("yyyy-MM-dd HH:mm:ss zzz", CultureInfo.CurrentCulture);
                }
                // Unlike the experiment's release operator, the sample's releasing user is
                // exported as the raw user ID without name resolution.
                sampleNode.ApprovalReleasedBy = sample.SampleRelease.UserId;
                sampleNode.SampleReleaseStatus = sample.SampleRelease.ReleaseStatus.ToString();
            }
            sampleNode.SampleType = sample.SampleType;
            sampleNode.ControlType = sample.ControlType;
            sampleNode.OrderComment = sample.OrderComment;
            // The overall result and the plugin sample data come entirely from the plugin service.
            sampleNode.OverallSampleResult = pluginLimsExportService.GetOverallSampleResult(sample);
            sampleNode.PluginDataSample = pluginLimsExportService.GetPluginDataSampleDetails(sample);
            MapTargetsDetails(sample.Targets, sampleNode, sample);
            return sampleNode;
        }
        private void MapTargetsDetails(IQiagenObservableList<Target> targets, SampleNode sampleNode, Sample sample) {
            TargetsNode targetsNode = new TargetsNode();
            foreach (Target target in targets) {
                targetsNode.Targets.Add(MapTargetDetails(target, sample));
            }
            sampleNode.Targets = targetsNode;
        }
        private TargetNode MapTargetDetails(Target target, Sample sample) {
            TargetNode targetNode = new TargetNode();
            targetNode.Name = target.TargetProfileName;
            // Only the first tube position of the target is exported, formatted with the invariant
            // culture; a target with no positions throws here.
            targetNode.TubePosition = target.TubePositions[0].ToString(CultureInfo.InvariantCulture);
            if (target.AnalysisResult != null) {
                targetNode.TargetDetectionStatus = target.AnalysisResult.TargetDetectionStatus.ToString();
                // The concentration display format chosen in the payload is passed through so the
                // plugin can format the target result.
                targetNode.TargetResult = pluginLimsExportService.GetTargetResult(target, sample,
                    concentrationDisplayFormat);
                // The target profile is matched by name against the assay profile; if none
                // matches, TargetType and the plugin target data stay unset.
                TargetProfile targetProfile =
                    AssayProfile.TargetProfiles.Where(m => m.Name == target.TargetProfileName).FirstOrDefault();
                if (targetProfile != null) {
                    targetNode.TargetType = targetProfile.TargetType;
                    targetNode.PluginDataTarget = pluginLimsExportService.GetPluginDataTargetDetails(target,
                        targetProfile, sample);
                }
            }
            // The given concentration is written for every target, even when the target has no
            // analysis result.
            targetNode.GivenConcentration = target.Concentration.ToString(CultureInfo.InvariantCulture);
            return targetNode;
        }
        private void MapAuditTrailsDetails() {
            AuditTrailsNode auditTrailsNode = new AuditTrailsNode();
            foreach (Ident.ObjectModel.AuditTrail.AuditTrailMessage auditTrail in AuditTrailMessages) {
                auditTrailsNode.AuditTrails.Add(MapAuditTrailDetails(auditTrail));
            }
            LimsResultFile.AuditTrails = auditTrailsNode;
        }
        private AuditTrailNode MapAuditTrailDetails(Ident.ObjectModel.AuditTrail.AuditTrailMessage auditTrail) {
            AuditTrailNode auditTrailNode = new AuditTrailNode
                {Action = auditTrail.MessageInSystemLanguage};
            auditTrailNode.LogTime = auditTrail.LogTime.ToLocalTime()
                .ToString("yyyy-MM-dd HH:mm:ss zzz", CultureInfo.CurrentCulture);
            auditTrailNode.User = auditTrail.UserId;
            auditTrailNode.SignatureRelated = auditTrail.SignatureRelated.ToString();
            return auditTrailNode;
        }
        private string GetUserName(UserInfo user) {
            // Service users are shown by user name only; other users are formatted through the
            // Report_UserName message with first name, last name and user name.
            if (user.IsServiceUser) {
                return user.UserName;
            } else {
                return StringFormatter.Format(CultureInfo.InvariantCulture,
                    Messages.Report_UserName,
                    user.FirstName,
                    user.LastName,
                    user.UserName);
            }
        }
        private string GetUserName(string userName) {
            UserInfo user = null;
            // UserManagementService throrws ArgumentException, when user does not 
            // exist. Normally, this should not occur. 
            // But in this case, we do not want to export an empty user name,
            // but the name which is contained in the original experiment,
            // because this is the user, who has treated the samples. 
            try {
                user = container.Resolve<IUserManagementService>().GetUser(userName);
            } catch (ArgumentException) {
                return userName;
            }
            // Exceptions other than ArgumentException from the lookup propagate to the caller, and
            // a found user is formatted by the UserInfo overload.
            return GetUserName(user);
        }
        /// <summary>
        /// The failure message combines the generic LIMS export failure text with the exception's
        /// own message. The args report no stop request, the target path and true for the error
        /// flag.
        /// </summary>
        protected override LIMSResultExportCompletedArgs CreateExceptionArguments(Exception ex) {
            CompositeQiagenMessage message = new CompositeQiagenMessage();
            message.AppendMessage(new QiagenMessage(MessageKeys.LIMSExportFailed));
            message.AppendMessage(QiagenMessage.CreateMessageWrapperForFixedValue(ex.Message));
            QiagenException exception = new QiagenException(message, ex);
            return new LIMSResultExportCompletedArgs(exception, false, this.Handle, null, exportFilePath, true);
        }
        private IUnityContainer container;
        private IPluginManager pluginManager;
        private LIMSResultFile limsResultFile;
        private ILimsExportDetailsService pluginLimsExportService;
        /// <summary>
        /// The export path is stored at the start of DoWork so that CreateExceptionArguments can
        /// report it when writing fails.
        /// </summary>
        private string exportFilePath;
        private IQiagenLoggerFacade qiagenLoggerFacade;
        /// <summary>
        /// The concentration display format is set from the payload in DoWork and read only when
        /// target results are requested from the plugin.
        /// </summary>
        private ConcentrationDisplayFormat concentrationDisplayFormat;
    }
}
