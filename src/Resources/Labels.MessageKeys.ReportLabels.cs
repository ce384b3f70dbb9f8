/*
 * Exposes the report label message keys as static, get-only properties of the MessageKeys class
 * nested in Labels. Each property returns the field of the same name with a leading underscore. No
 * key is built, looked up or changed here: a caller reads, for example,
 * Labels.MessageKeys.lbl_Report_Date and passes that MessageKey on. The properties are sorted by
 * name, compared in lower case, and a new key has to go at the place its name falls in that order.
 */
using Qiagen.ApplicationFramework.Internationalization;

namespace Ident.ReportExport.Resources
{
    /// <summary>
    /// The labels class
    /// </summary>
    public partial class Labels
    {
        /// <summary>
        ///  The labels message keys
        /// </summary>
        public partial class MessageKeys
        {

            /// <summary>
            /// Each getter returns its backing field as it is, with no setter and no check. Every
            /// read of a key therefore gives whatever that field holds at that moment, and callers
            /// cannot replace a key through these properties.
            /// </summary>
            public static MessageKey lbl_Report_Approval_NotReleased { get {return _lbl_Report_Approval_NotReleased;} }
            /// <summary>
            /// AssayExpiryNotDefined comes before the AssayInformation_ keys because, compared
            /// letter by letter, 'assaye' sorts before 'assayi'.
            /// </summary>
            public static MessageKey lbl_Report_AssayExpiryNotDefined { get {return _lbl_Report_AssayExpiryNotDefined;} }
            public static MessageKey lbl_Report_AssayInformation_AssayKit { get {return _lbl_Report_AssayInformation_AssayKit;} }
            public static MessageKey lbl_Report_AssayInformation_AssayKitExpirationDateNotDefined { get {return _lbl_Report_AssayInformation_AssayKitExpirationDateNotDefined;} }
            public static MessageKey lbl_Report_AssayInformation_AssayKitInformation { get {return _lbl_Report_AssayInformation_AssayKitInformation;} }
            public static MessageKey lbl_Report_AssayInformation_AssayKitLotNumberNotDefined { get {return _lbl_Report_AssayInformation_AssayKitLotNumberNotDefined;} }
            public static MessageKey lbl_Report_AssayInformation_AssayKitMaterialNumberDeviatingFromAssayProfile { get {return _lbl_Report_AssayInformation_AssayKitMaterialNumberDeviatingFromAssayProfile;} }
            public static MessageKey lbl_Report_AssayInformation_AssayKitMaterialNumberNotDefined { get {return _lbl_Report_AssayInformation_AssayKitMaterialNumberNotDefined;} }
            public static MessageKey lbl_Report_AssayInformation_AssayKitNotExpired { get {return _lbl_Report_AssayInformation_AssayKitNotExpired;} }
            public static MessageKey lbl_Report_AssayInformation_AssayPluginNameAndVersion { get {return _lbl_Report_AssayInformation_AssayPluginNameAndVersion;} }
            public static MessageKey lbl_Report_AssayInformation_AssayProfile { get {return _lbl_Report_AssayInformation_AssayProfile;} }
            public static MessageKey lbl_Report_AssayInformation_AssayProfileNameAndVersion { get {return _lbl_Report_AssayInformation_AssayProfileNameAndVersion;} }
            public static MessageKey lbl_Report_AssayInformation_AssayStatus { get {return _lbl_Report_AssayInformation_AssayStatus;} }
            public static MessageKey lbl_Report_AssayInformation_AssayStatus_Imported { get {return _lbl_Report_AssayInformation_AssayStatus_Imported;} }
            /// <summary>
            /// AssaytKitExpired follows AssayStatus_Imported because the sixth letters are compared
            /// in lower case, and 't' comes after 's'.
            /// </summary>
            public static MessageKey lbl_Report_AssayInformation_AssaytKitExpired { get {return _lbl_Report_AssayInformation_AssaytKitExpired;} }
            public static MessageKey lbl_Report_AssayInformation_Comment { get {return _lbl_Report_AssayInformation_Comment;} }
            public static MessageKey lbl_Report_AssayInformation_Plugin { get {return _lbl_Report_AssayInformation_Plugin;} }
            public static MessageKey lbl_Report_AssayInformation_ReuseInformation { get {return _lbl_Report_AssayInformation_ReuseInformation;} }
            /// <summary>
            /// AuditTrail follows every AssayInformation key because 'au' sorts after 'as'.
            /// AuditTrailDateTimeInformation comes right after it, because a name sorts before any
            /// longer name that starts with it.
            /// </summary>
            public static MessageKey lbl_Report_AuditTrail { get {return _lbl_Report_AuditTrail;} }
            public static MessageKey lbl_Report_AuditTrailDateTimeInformation { get {return _lbl_Report_AuditTrailDateTimeInformation;} }
            /// <summary>
            /// ColorBox and ColorBox_FontFamily come before the CommentTable keys because 'col'
            /// sorts before 'com'.
            /// </summary>
            public static MessageKey lbl_Report_ColorBox { get {return _lbl_Report_ColorBox;} }
            public static MessageKey lbl_Report_ColorBox_FontFamily { get {return _lbl_Report_ColorBox_FontFamily;} }
            public static MessageKey lbl_Report_CommentTable_ApproverLine { get {return _lbl_Report_CommentTable_ApproverLine;} }
            public static MessageKey lbl_Report_CommentTable_Header { get {return _lbl_Report_CommentTable_Header;} }
            public static MessageKey lbl_Report_CommentTable_OnlyCloseModeLine { get {return _lbl_Report_CommentTable_OnlyCloseModeLine;} }
            public static MessageKey lbl_Report_CommentTable_WarningLine { get {return _lbl_Report_CommentTable_WarningLine;} }
            public static MessageKey lbl_Report_CurrentDate_DateFormat { get {return _lbl_Report_CurrentDate_DateFormat;} }
            public static MessageKey lbl_Report_Date { get {return _lbl_Report_Date;} }
            public static MessageKey lbl_Report_DateWithoutTimeZone { get {return _lbl_Report_DateWithoutTimeZone;} }
            public static MessageKey lbl_Report_DetailPages_Target { get {return _lbl_Report_DetailPages_Target;} }
            /// <summary>
            /// EmptyValue sits between DetailPages_Target and the Experiment_ keys because 'em'
            /// sorts before 'ex'.
            /// </summary>
            public static MessageKey lbl_Report_EmptyValue { get {return _lbl_Report_EmptyValue;} }
            public static MessageKey lbl_Report_Experiment_Cycler { get {return _lbl_Report_Experiment_Cycler;} }
            public static MessageKey lbl_Report_Experiment_EmptyRunFinishedTime { get {return _lbl_Report_Experiment_EmptyRunFinishedTime;} }
            public static MessageKey lbl_Report_Experiment_EmptyRunStartTime { get {return _lbl_Report_Experiment_EmptyRunStartTime;} }
            public static MessageKey lbl_Report_Experiment_Name { get {return _lbl_Report_Experiment_Name;} }
            public static MessageKey lbl_Report_Experiment_NoComments { get {return _lbl_Report_Experiment_NoComments;} }
            public static MessageKey lbl_Report_Experiment_NoErrorsDuringRun { get {return _lbl_Report_Experiment_NoErrorsDuringRun;} }
            public static MessageKey lbl_Report_Experiment_NotDefined { get {return _lbl_Report_Experiment_NotDefined;} }
            /// <summary>
            /// NoWarningsDuringRun comes after NotDefined because 'now' sorts after 'not', and
            /// NoErrorsDuringRun comes before both.
            /// </summary>
            public static MessageKey lbl_Report_Experiment_NoWarningsDuringRun { get {return _lbl_Report_Experiment_NoWarningsDuringRun;} }
            public static MessageKey lbl_Report_Experiment_ReactionVolume { get {return _lbl_Report_Experiment_ReactionVolume;} }
            public static MessageKey lbl_Report_Experiment_Run { get {return _lbl_Report_Experiment_Run;} }
            public static MessageKey lbl_Report_Experiment_Run_FinshedBy { get {return _lbl_Report_Experiment_Run_FinshedBy;} }
            public static MessageKey lbl_Report_Experiment_Run_FinshedBySystem { get {return _lbl_Report_Experiment_Run_FinshedBySystem;} }
            public static MessageKey lbl_Report_Experiment_Run_Status { get {return _lbl_Report_Experiment_Run_Status;} }
            /// <summary>
            /// RunEnd follows the Run_ keys because, in lower case, the underscore (character 95)
            /// sorts before every letter (characters 97 to 122). If the names were compared in
            /// upper case instead, 'E' (69) would come before the underscore and the order would
            /// change.
            /// </summary>
            public static MessageKey lbl_Report_Experiment_RunEnd { get {return _lbl_Report_Experiment_RunEnd;} }
            public static MessageKey lbl_Report_Experiment_RunOnSoftwareVersion { get {return _lbl_Report_Experiment_RunOnSoftwareVersion;} }
            public static MessageKey lbl_Report_Experiment_RunOperator { get {return _lbl_Report_Experiment_RunOperator;} }
            public static MessageKey lbl_Report_Experiment_RunStart { get {return _lbl_Report_Experiment_RunStart;} }
            public static MessageKey lbl_Report_Experiment_Worklist { get {return _lbl_Report_Experiment_Worklist;} }
            public static MessageKey lbl_Report_Experiment_WorklistChanged { get {return _lbl_Report_Experiment_WorklistChanged;} }
            public static MessageKey lbl_Report_Experiment_WorklistCreated { get {return _lbl_Report_Experiment_WorklistCreated;} }
            /// <summary>
            /// The Worklist and WorkList spellings are mixed together because case is ignored. The
            /// order is WorklistCreated, WorkListCreatedBy, WorkListCreatedOn,
            /// WorkListLastChangedBy, WorkListLastChangedOn, then WorklistLocked, since 'lastc'
            /// sorts before 'lock'.
            /// </summary>
            public static MessageKey lbl_Report_Experiment_WorkListCreatedBy { get {return _lbl_Report_Experiment_WorkListCreatedBy;} }
            public static MessageKey lbl_Report_Experiment_WorkListCreatedOn { get {return _lbl_Report_Experiment_WorkListCreatedOn;} }
            public static MessageKey lbl_Report_Experiment_WorkListLastChangedBy { get {return _lbl_Report_Experiment_WorkListLastChangedBy;} }
            public static MessageKey lbl_Report_Experiment_WorkListLastChangedOn { get {return _lbl_Report_Experiment_WorkListLastChangedOn;} }
            public static MessageKey lbl_Report_Experiment_WorklistLocked { get {return _lbl_Report_Experiment_WorklistLocked;} }
            public static MessageKey lbl_Report_Experiment_WorklistName { get {return _lbl_Report_Experiment_WorklistName;} }
            /// <summary>
            /// The ExperimentInformation_ keys come after every Experiment_ key because the
            /// underscore after 'Experiment' sorts before the 'i' of 'Information'.
            /// </summary>
            public static MessageKey lbl_Report_ExperimentInformation_RunReleasedautomatically { get {return _lbl_Report_ExperimentInformation_RunReleasedautomatically;} }
            public static MessageKey lbl_Report_ExperimentInformation_RunReleasedBy { get {return _lbl_Report_ExperimentInformation_RunReleasedBy;} }
            public static MessageKey lbl_Report_ExperimentInformation_RunReleasedDate { get {return _lbl_Report_ExperimentInformation_RunReleasedDate;} }
            public static MessageKey lbl_Report_ExperimentInformation_RunReleasedInfo { get {return _lbl_Report_ExperimentInformation_RunReleasedInfo;} }
            /// <summary>
            /// RunReleasedWithoutSigined comes before RunReleasedWithSigined because 'witho' sorts
            /// before 'withs'. The two sample release keys further down keep the same order.
            /// </summary>
            public static MessageKey lbl_Report_ExperimentInformation_RunReleasedWithoutSigined { get {return _lbl_Report_ExperimentInformation_RunReleasedWithoutSigined;} }
            public static MessageKey lbl_Report_ExperimentInformation_RunReleasedWithSigined { get {return _lbl_Report_ExperimentInformation_RunReleasedWithSigined;} }
            public static MessageKey lbl_Report_ExternalControl_Approval { get {return _lbl_Report_ExternalControl_Approval;} }
            public static MessageKey lbl_Report_ExternalControl_Color { get {return _lbl_Report_ExternalControl_Color;} }
            public static MessageKey lbl_Report_ExternalControl_Result { get {return _lbl_Report_ExternalControl_Result;} }
            public static MessageKey lbl_Report_ExternalControl_SampleComment { get {return _lbl_Report_ExternalControl_SampleComment;} }
            public static MessageKey lbl_Report_ExternalControl_SampleResult { get {return _lbl_Report_ExternalControl_SampleResult;} }
            public static MessageKey lbl_Report_ExternalControl_Target { get {return _lbl_Report_ExternalControl_Target;} }
            public static MessageKey lbl_Report_FirstLineFooter { get {return _lbl_Report_FirstLineFooter;} }
            public static MessageKey lbl_Report_FontWeight { get {return _lbl_Report_FontWeight;} }
            public static MessageKey lbl_Report_Graphics_ProcessedData { get {return _lbl_Report_Graphics_ProcessedData;} }
            public static MessageKey lbl_Report_Graphics_RawData { get {return _lbl_Report_Graphics_RawData;} }
            public static MessageKey lbl_Report_Graphics_StandardCurve { get {return _lbl_Report_Graphics_StandardCurve;} }
            public static MessageKey lbl_Report_Graphics_StandardCurve_Details { get {return _lbl_Report_Graphics_StandardCurve_Details;} }
            public static MessageKey lbl_Report_Headline { get {return _lbl_Report_Headline;} }
            public static MessageKey lbl_Report_ImportedFrom { get {return _lbl_Report_ImportedFrom;} }
            public static MessageKey lbl_Report_Manual { get {return _lbl_Report_Manual;} }
            public static MessageKey lbl_Report_OverviewTable_Footer { get {return _lbl_Report_OverviewTable_Footer;} }
            public static MessageKey lbl_Report_ReportCreator { get {return _lbl_Report_ReportCreator;} }
            public static MessageKey lbl_Report_ReportProfile { get {return _lbl_Report_ReportProfile;} }
            public static MessageKey lbl_Report_RotorTypeName { get {return _lbl_Report_RotorTypeName;} }
            /// <summary>
            /// The Sample_ keys follow RotorTypeName because 'sa' sorts after 'ro'. Within them,
            /// AcceptedSymbol comes before Approval_Headline because 'acc' sorts before 'app'.
            /// </summary>
            public static MessageKey lbl_Report_Sample_AcceptedSymbol { get {return _lbl_Report_Sample_AcceptedSymbol;} }
            public static MessageKey lbl_Report_Sample_Approval_Headline { get {return _lbl_Report_Sample_Approval_Headline;} }
            public static MessageKey lbl_Report_Sample_AutoApproved_UserId { get {return _lbl_Report_Sample_AutoApproved_UserId;} }
            public static MessageKey lbl_Report_Sample_RejectedSymbol { get {return _lbl_Report_Sample_RejectedSymbol;} }
            public static MessageKey lbl_Report_Sample_TargetSymbolFlag_Note { get {return _lbl_Report_Sample_TargetSymbolFlag_Note;} }
            /// <summary>
            /// The six curve style symbol keys put Thick before Thin, because 'thic' sorts before
            /// 'thin'. Within each group they run Dashed, Dotted, Solid.
            /// </summary>
            public static MessageKey lbl_Report_Sample_ThickDashedCurveStyleSymbol { get {return _lbl_Report_Sample_ThickDashedCurveStyleSymbol;} }
            public static MessageKey lbl_Report_Sample_ThickDottedCurveStyleSymbol { get {return _lbl_Report_Sample_ThickDottedCurveStyleSymbol;} }
            public static MessageKey lbl_Report_Sample_ThickSolidCurveStyleSymbol { get {return _lbl_Report_Sample_ThickSolidCurveStyleSymbol;} }
            public static MessageKey lbl_Report_Sample_ThinDashedCurveStyleSymbol { get {return _lbl_Report_Sample_ThinDashedCurveStyleSymbol;} }
            public static MessageKey lbl_Report_Sample_ThinDottedCurveStyleSymbol { get {return _lbl_Report_Sample_ThinDottedCurveStyleSymbol;} }
            public static MessageKey lbl_Report_Sample_ThinSolidCurveStyleSymbol { get {return _lbl_Report_Sample_ThinSolidCurveStyleSymbol;} }
            /// <summary>
            /// SampleId comes after all Sample_ keys, by the same rule: the underscore sorts before
            /// the 'i'.
            /// </summary>
            public static MessageKey lbl_Report_SampleId { get {return _lbl_Report_SampleId;} }
            public static MessageKey lbl_Report_SampleResultNotSupported { get {return _lbl_Report_SampleResultNotSupported;} }
            public static MessageKey lbl_Report_SerialNumberWithCyclerType { get {return _lbl_Report_SerialNumberWithCyclerType;} }
            public static MessageKey lbl_Report_ShortTimePattern { get {return _lbl_Report_ShortTimePattern;} }
            public static MessageKey lbl_Report_Symbol_FontFamily { get {return _lbl_Report_Symbol_FontFamily;} }
            /// <summary>
            /// TargetWithFlagSymbol comes before TargetWithoutFlagSymbol because 'withf' sorts
            /// before 'witho'.
            /// </summary>
            public static MessageKey lbl_Report_TargetWithFlagSymbol { get {return _lbl_Report_TargetWithFlagSymbol;} }
            public static MessageKey lbl_Report_TargetWithoutFlagSymbol { get {return _lbl_Report_TargetWithoutFlagSymbol;} }
            public static MessageKey lbl_Report_TestDetails_Flags { get {return _lbl_Report_TestDetails_Flags;} }
            public static MessageKey lbl_Report_TestDetails_ID { get {return _lbl_Report_TestDetails_ID;} }
            /// <summary>
            /// PositionOfTubeOnRotor comes before PositionOnRotor because 'of' sorts before 'on'.
            /// </summary>
            public static MessageKey lbl_Report_TestDetails_PositionOfTubeOnRotor { get {return _lbl_Report_TestDetails_PositionOfTubeOnRotor;} }
            public static MessageKey lbl_Report_TestDetails_PositionOnRotor { get {return _lbl_Report_TestDetails_PositionOnRotor;} }
            public static MessageKey lbl_Report_TestDetails_Result { get {return _lbl_Report_TestDetails_Result;} }
            /// <summary>
            /// The TestResult_ keys come before the TestResultTable_ keys because the underscore
            /// sorts before the 't' of 'Table'.
            /// </summary>
            public static MessageKey lbl_Report_TestResult_SampleReleasedBy { get {return _lbl_Report_TestResult_SampleReleasedBy;} }
            public static MessageKey lbl_Report_TestResult_SampleReleasedDate { get {return _lbl_Report_TestResult_SampleReleasedDate;} }
            public static MessageKey lbl_Report_TestResult_SampleReleasedInfo { get {return _lbl_Report_TestResult_SampleReleasedInfo;} }
            public static MessageKey lbl_Report_TestResult_SampleReleasedWithoutSigined { get {return _lbl_Report_TestResult_SampleReleasedWithoutSigined;} }
            public static MessageKey lbl_Report_TestResult_SampleReleasedWithSigined { get {return _lbl_Report_TestResult_SampleReleasedWithSigined;} }
            public static MessageKey lbl_Report_TestResultTable_Color { get {return _lbl_Report_TestResultTable_Color;} }
            public static MessageKey lbl_Report_TestResultTable_ID { get {return _lbl_Report_TestResultTable_ID;} }
            public static MessageKey lbl_Report_TestResultTable_Result { get {return _lbl_Report_TestResultTable_Result;} }
            public static MessageKey lbl_Report_TestResultTable_Target { get {return _lbl_Report_TestResultTable_Target;} }
            /// <summary>
            /// TestSampleDetails_ follows TestResultTable_ because 'tests' sorts after 'testr'.
            /// </summary>
            public static MessageKey lbl_Report_TestSampleDetails_Approval { get {return _lbl_Report_TestSampleDetails_Approval;} }
            public static MessageKey lbl_Report_TestSampleDetails_Result { get {return _lbl_Report_TestSampleDetails_Result;} }
            public static MessageKey lbl_Report_TestSampleDetails_SampleComment { get {return _lbl_Report_TestSampleDetails_SampleComment;} }
            /// <summary>
            /// UpstreamProcessDetails opens its group because a name sorts before every longer name
            /// that starts with it, such as UpstreamProcessDetails_AssayParameterSet.
            /// </summary>
            public static MessageKey lbl_Report_UpstreamProcessDetails { get {return _lbl_Report_UpstreamProcessDetails;} }
            public static MessageKey lbl_Report_UpstreamProcessDetails_AssayParameterSet { get {return _lbl_Report_UpstreamProcessDetails_AssayParameterSet;} }
            public static MessageKey lbl_Report_UpstreamProcessDetails_AssaySetupRunInformation { get {return _lbl_Report_UpstreamProcessDetails_AssaySetupRunInformation;} }
            /// <summary>
            /// AssaySetupRunInformation comes before AssaySetupTime because 'r' sorts before 't',
            /// and both follow AssayParameterSet because 's' comes after 'p'.
            /// </summary>
            public static MessageKey lbl_Report_UpstreamProcessDetails_AssaySetupTime { get {return _lbl_Report_UpstreamProcessDetails_AssaySetupTime;} }
            public static MessageKey lbl_Report_UpstreamProcessDetails_Configuration { get {return _lbl_Report_UpstreamProcessDetails_Configuration;} }
            public static MessageKey lbl_Report_UpstreamProcessDetails_ElutionVolume { get {return _lbl_Report_UpstreamProcessDetails_ElutionVolume;} }
            public static MessageKey lbl_Report_UpstreamProcessDetails_ExtractionTime { get {return _lbl_Report_UpstreamProcessDetails_ExtractionTime;} }
            public static MessageKey lbl_Report_UpstreamProcessDetails_ExtractionTimeInformation { get {return _lbl_Report_UpstreamProcessDetails_ExtractionTimeInformation;} }
            public static MessageKey lbl_Report_UpstreamProcessDetails_FileName { get {return _lbl_Report_UpstreamProcessDetails_FileName;} }
            public static MessageKey lbl_Report_UpstreamProcessDetails_InstrumentSerialNo { get {return _lbl_Report_UpstreamProcessDetails_InstrumentSerialNo;} }
            public static MessageKey lbl_Report_UpstreamProcessDetails_OperatorId { get {return _lbl_Report_UpstreamProcessDetails_OperatorId;} }
            public static MessageKey lbl_Report_UpstreamProcessDetails_SoftwareVersion { get {return _lbl_Report_UpstreamProcessDetails_SoftwareVersion;} }
            /// <summary>
            /// SPDeviceSerialNo ends the list: in lower case, 'sp' sorts after the 'so' of
            /// SoftwareVersion, so a key starting with 'sq' or later would go below it.
            /// </summary>
            public static MessageKey lbl_Report_UpstreamProcessDetails_SPDeviceSerialNo { get {return _lbl_Report_UpstreamProcessDetails_SPDeviceSerialNo;} }
        }
    }
}
