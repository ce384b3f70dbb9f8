namespace Ident.ReportExport.Resources {
    
    public partial class Labels {
        
        public static string lbl_Graphics {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(9950), _resourceCulture);
            }
        }
        
        public static string lbl_Graphics_ICProcessedData {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(9978), _resourceCulture);
            }
        }
        
        public static string lbl_Graphics_ICRawData {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(10038), _resourceCulture);
            }
        }
        
        public static string lbl_Graphics_ProcessedData {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(10086), _resourceCulture);
            }
        }
        
        public static string lbl_Graphics_RawData {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(10142), _resourceCulture);
            }
        }
        
        public static string lbl_Graphics_StandardCurve {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(10186), _resourceCulture);
            }
        }
        
        public static string lbl_Graphics_TargetProcessedData {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(10242), _resourceCulture);
            }
        }
        
        public static string lbl_Graphics_TargetRawData {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(10310), _resourceCulture);
            }
        }
        
        public static string lbl_HexColorCode {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(10366), _resourceCulture);
            }
        }
        
        public static string lbl_LIMSExport_Experiment_ReactionVolumeUnit {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(10402), _resourceCulture);
            }
        }
        
        public static string lbl_NoImageConfigured {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(10494), _resourceCulture);
            }
        }
        
        public static string lbl_PageFooter {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(10540), _resourceCulture);
            }
        }
        
        public static string lbl_PageHeader_LabContactDetails {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(10572), _resourceCulture);
            }
        }
        
        public static string lbl_PageHeader_Username {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(10640), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Approval_ApprovedBy {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(10690), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Approval_ApprovedOn {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(10754), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Approval_NotReleased {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(10818), _resourceCulture);
            }
        }
        
        public static string lbl_Report_AssayExpiryNotDefined {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(10884), _resourceCulture);
            }
        }
        
        public static string lbl_Report_AssayInformation_AssayKit {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(10952), _resourceCulture);
            }
        }
        
        public static string lbl_Report_AssayInformation_AssayKitExpirationDateNotDefined {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(11028), _resourceCulture);
            }
        }
        
        public static string lbl_Report_AssayInformation_AssayKitInformation {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(11152), _resourceCulture);
            }
        }
        
        public static string lbl_Report_AssayInformation_AssayKitLotNumberNotDefined {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(11250), _resourceCulture);
            }
        }
        
        public static string lbl_Report_AssayInformation_AssayKitMaterialNumberDeviatingFromAssayProfile {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(11364), _resourceCulture);
            }
        }
        
        public static string lbl_Report_AssayInformation_AssayKitMaterialNumberNotDefined {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(11518), _resourceCulture);
            }
        }
        
        public static string lbl_Report_AssayInformation_AssayKitNotExpired {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(11642), _resourceCulture);
            }
        }
        
        public static string lbl_Report_AssayInformation_AssayPluginNameAndVersion {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(11738), _resourceCulture);
            }
        }
        
        public static string lbl_Report_AssayInformation_AssayProfile {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(11848), _resourceCulture);
            }
        }
        
        public static string lbl_Report_AssayInformation_AssayProfileNameAndVersion {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(11932), _resourceCulture);
            }
        }
        
        public static string lbl_Report_AssayInformation_AssayStatus {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(12044), _resourceCulture);
            }
        }
        
        public static string lbl_Report_AssayInformation_AssayStatus_Imported {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(12126), _resourceCulture);
            }
        }
        
        public static string lbl_Report_AssayInformation_AssaytKitExpired {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(12226), _resourceCulture);
            }
        }
        
        public static string lbl_Report_AssayInformation_Comment {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(12318), _resourceCulture);
            }
        }
        
        public static string lbl_Report_AssayInformation_Plugin {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(12392), _resourceCulture);
            }
        }
        
        public static string lbl_Report_AssayInformation_ReuseInformation {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(12464), _resourceCulture);
            }
        }
        
        public static string lbl_Report_AuditTrail {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(12556), _resourceCulture);
            }
        }
        
        public static string lbl_Report_AuditTrailDateTimeInformation {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(12602), _resourceCulture);
            }
        }
        
        public static string lbl_Report_ColorBox {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(12686), _resourceCulture);
            }
        }
        
        public static string lbl_Report_ColorBox_FontFamily {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(12728), _resourceCulture);
            }
        }
        
        public static string lbl_Report_CommentTable_ApproverLine {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(12792), _resourceCulture);
            }
        }
        
        public static string lbl_Report_CommentTable_Header {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(12868), _resourceCulture);
            }
        }
        
        public static string lbl_Report_CommentTable_OnlyCloseModeLine {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(12932), _resourceCulture);
            }
        }
        
        public static string lbl_Report_CommentTable_WarningLine {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(13018), _resourceCulture);
            }
        }
        
        public static string lbl_Report_CurrentDate_DateFormat {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(13092), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Date {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(13162), _resourceCulture);
            }
        }
        
        public static string lbl_Report_DateWithoutTimeZone {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(13196), _resourceCulture);
            }
        }
        
        public static string lbl_Report_DetailPages_Target {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(13260), _resourceCulture);
            }
        }
        
        public static string lbl_Report_EmptyValue {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(13322), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_Cycler {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(13368), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_EmptyRunFinishedTime {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(13428), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_EmptyRunStartTime {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(13516), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_Name {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(13598), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_NoComments {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(13654), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_NoErrorsDuringRun {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(13722), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_NotDefined {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(13804), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_NoWarningsDuringRun {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(13872), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_ReactionVolume {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(13958), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_Run {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(14034), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_Run_FinshedBy {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(14088), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_Run_FinshedBySystem {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(14162), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_Run_Status {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(14248), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_RunEnd {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(14316), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_RunOnSoftwareVersion {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(14376), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_RunOperator {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(14464), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_RunStart {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(14534), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_Worklist {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(14598), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_WorklistChanged {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(14662), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_WorklistCreated {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(14740), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_WorkListCreatedBy {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(14818), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_WorkListCreatedOn {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(14900), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_WorkListLastChangedBy {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(14982), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_WorkListLastChangedOn {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(15072), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_WorklistLocked {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(15162), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Experiment_WorklistName {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(15238), _resourceCulture);
            }
        }
        
        public static string lbl_Report_ExperimentInformation_RunReleasedautomatically {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(15310), _resourceCulture);
            }
        }
        
        public static string lbl_Report_ExperimentInformation_RunReleasedBy {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(15428), _resourceCulture);
            }
        }
        
        public static string lbl_Report_ExperimentInformation_RunReleasedDate {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(15524), _resourceCulture);
            }
        }
        
        public static string lbl_Report_ExperimentInformation_RunReleasedInfo {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(15624), _resourceCulture);
            }
        }
        
        public static string lbl_Report_ExperimentInformation_RunReleasedWithoutSigined {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(15724), _resourceCulture);
            }
        }
        
        public static string lbl_Report_ExperimentInformation_RunReleasedWithSigined {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(15844), _resourceCulture);
            }
        }
        
        public static string lbl_Report_ExternalControl_Approval {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(15958), _resourceCulture);
            }
        }
        
        public static string lbl_Report_ExternalControl_Color {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(16032), _resourceCulture);
            }
        }
        
        public static string lbl_Report_ExternalControl_Result {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(16100), _resourceCulture);
            }
        }
        
        public static string lbl_Report_ExternalControl_SampleComment {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(16170), _resourceCulture);
            }
        }
        
        public static string lbl_Report_ExternalControl_SampleResult {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(16254), _resourceCulture);
            }
        }
        
        public static string lbl_Report_ExternalControl_Target {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(16336), _resourceCulture);
            }
        }
        
        public static string lbl_Report_FirstLineFooter {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(16406), _resourceCulture);
            }
        }
        
        public static string lbl_Report_FontWeight {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(16462), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Graphics_ProcessedData {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(16508), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Graphics_RawData {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(16578), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Graphics_StandardCurve {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(16636), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Graphics_StandardCurve_Details {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(16706), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Headline {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(16792), _resourceCulture);
            }
        }
        
        public static string lbl_Report_ImportedFrom {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(16834), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Manual {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(16884), _resourceCulture);
            }
        }
        
        public static string lbl_Report_OverviewTable_Footer {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(16922), _resourceCulture);
            }
        }
        
        public static string lbl_Report_ReportCreator {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(16988), _resourceCulture);
            }
        }
        
        public static string lbl_Report_ReportProfile {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(17040), _resourceCulture);
            }
        }
        
        public static string lbl_Report_RotorTypeName {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(17092), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Sample_AcceptedSymbol {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(17144), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Sample_Approval_Headline {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(17212), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Sample_AutoApproved_UserId {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(17286), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Sample_RejectedSymbol {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(17364), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Sample_TargetSymbolFlag_Note {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(17432), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Sample_ThickDashedCurveStyleSymbol {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(17514), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Sample_ThickDottedCurveStyleSymbol {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(17608), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Sample_ThickSolidCurveStyleSymbol {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(17702), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Sample_ThinDashedCurveStyleSymbol {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(17794), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Sample_ThinDottedCurveStyleSymbol {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(17886), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Sample_ThinSolidCurveStyleSymbol {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(17978), _resourceCulture);
            }
        }
        
        public static string lbl_Report_SampleId {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(18068), _resourceCulture);
            }
        }
        
        public static string lbl_Report_SampleResultNotSupported {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(18110), _resourceCulture);
            }
        }
        
        public static string lbl_Report_SerialNumberWithCyclerType {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(18184), _resourceCulture);
            }
        }
        
        public static string lbl_Report_ShortTimePattern {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(18262), _resourceCulture);
            }
        }
        
        public static string lbl_Report_Symbol_FontFamily {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(18320), _resourceCulture);
            }
        }
        
        public static string lbl_Report_TargetWithFlagSymbol {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(18380), _resourceCulture);
            }
        }
        
        public static string lbl_Report_TargetWithoutFlagSymbol {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(18446), _resourceCulture);
            }
        }
        
        public static string lbl_Report_TestDetails_Flags {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(18518), _resourceCulture);
            }
        }
        
        public static string lbl_Report_TestDetails_ID {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(18578), _resourceCulture);
            }
        }
        
        public static string lbl_Report_TestDetails_PositionOfTubeOnRotor {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(18632), _resourceCulture);
            }
        }
        
        public static string lbl_Report_TestDetails_PositionOnRotor {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(18724), _resourceCulture);
            }
        }
        
        public static string lbl_Report_TestDetails_Result {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(18804), _resourceCulture);
            }
        }
        
        public static string lbl_Report_TestResult_SampleReleasedBy {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(18866), _resourceCulture);
            }
        }
        
        public static string lbl_Report_TestResult_SampleReleasedDate {
            get {
                return ResourceManager.GetString(ProtectedStrings.Get(18946), _resourceCulture);
            }
        }
    }
}
