namespace Ident.ReportExport.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Labels {
        
        public static string lbl_Report_TestResult_SampleReleasedInfo {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(19030), _resourceCulture);
            }
        }
        
        public static string lbl_Report_TestResult_SampleReleasedWithoutSigined {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(19114), _resourceCulture);
            }
        }
        
        public static string lbl_Report_TestResult_SampleReleasedWithSigined {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(19218), _resourceCulture);
            }
        }
        
        public static string lbl_Report_TestResultTable_Color {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(19316), _resourceCulture);
            }
        }
        
        public static string lbl_Report_TestResultTable_ID {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(19384), _resourceCulture);
            }
        }
        
        public static string lbl_Report_TestResultTable_Result {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(19446), _resourceCulture);
            }
        }
        
        public static string lbl_Report_TestResultTable_Target {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(19516), _resourceCulture);
            }
        }
        
        public static string lbl_Report_TestSampleDetails_Approval {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(19586), _resourceCulture);
            }
        }
        
        public static string lbl_Report_TestSampleDetails_Result {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(19664), _resourceCulture);
            }
        }
        
        public static string lbl_Report_TestSampleDetails_SampleComment {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(19738), _resourceCulture);
            }
        }
        
        public static string lbl_Report_UpstreamProcessDetails {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(19826), _resourceCulture);
            }
        }
        
        public static string lbl_Report_UpstreamProcessDetails_AssayParameterSet {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(19896), _resourceCulture);
            }
        }
        
        public static string lbl_Report_UpstreamProcessDetails_AssaySetupRunInformation {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(20002), _resourceCulture);
            }
        }
        
        public static string lbl_Report_UpstreamProcessDetails_AssaySetupTime {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(20122), _resourceCulture);
            }
        }
        
        public static string lbl_Report_UpstreamProcessDetails_Configuration {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(20222), _resourceCulture);
            }
        }
        
        public static string lbl_Report_UpstreamProcessDetails_ElutionVolume {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(20320), _resourceCulture);
            }
        }
        
        public static string lbl_Report_UpstreamProcessDetails_ExtractionTime {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(20418), _resourceCulture);
            }
        }
        
        public static string lbl_Report_UpstreamProcessDetails_ExtractionTimeInformation {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(20518), _resourceCulture);
            }
        }
        
        public static string lbl_Report_UpstreamProcessDetails_FileName {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(20640), _resourceCulture);
            }
        }
        
        public static string lbl_Report_UpstreamProcessDetails_InstrumentSerialNo {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(20728), _resourceCulture);
            }
        }
        
        public static string lbl_Report_UpstreamProcessDetails_OperatorId {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(20836), _resourceCulture);
            }
        }
        
        public static string lbl_Report_UpstreamProcessDetails_SoftwareVersion {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(20928), _resourceCulture);
            }
        }
        
        public static string lbl_Report_UpstreamProcessDetails_SPDeviceSerialNo {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(21030), _resourceCulture);
            }
        }
        
        public static string lbl_Report_UpstreamProcessDetails_SPKit {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(21134), _resourceCulture);
            }
        }
        
        public static string lbl_Report_UpstreamProcessDetails_SPKitInformation {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(21216), _resourceCulture);
            }
        }
        
        public static string lbl_Report_UpstreamProcessDetails_TransferVolume {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(21320), _resourceCulture);
            }
        }
        
        public static string lbl_Report_UpstreamProcessDetails_VolumeUnit {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(21420), _resourceCulture);
            }
        }
        
        public static string lbl_Report_UpstreamProcessDetails_VolumeUnit_ManuallyDefined {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(21512), _resourceCulture);
            }
        }
        
        public static string lbl_Report_UserName {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(21636), _resourceCulture);
            }
        }
        
        public static string lbl_ReportInformation {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(21678), _resourceCulture);
            }
        }
        
        public static string lbl_ReportProfile_AddButton {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(21724), _resourceCulture);
            }
        }
        
        public static string lbl_ReportProfile_ConfirmationDialogHeader {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(21782), _resourceCulture);
            }
        }
        
        public static string lbl_ReportProfile_DeleteButton {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(21870), _resourceCulture);
            }
        }
        
        public static string lbl_ReportProfile_ExportButton {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(21934), _resourceCulture);
            }
        }
        
        public static string lbl_ReportProfile_ImportButton {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(21998), _resourceCulture);
            }
        }
        
        public static string lbl_ReportProfile_SaveButton {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(22062), _resourceCulture);
            }
        }
        
        public static string lbl_ReportProfile_TestResultDetails {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(22122), _resourceCulture);
            }
        }
        
        public static string lbl_ReportProfile_Title {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(22196), _resourceCulture);
            }
        }
        
        public static string lbl_ReportProfile_UnsavedChanges_DialogTitle {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(22246), _resourceCulture);
            }
        }
        
        public static string lbl_ReportProfileSaveAsDialog_Title {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(22338), _resourceCulture);
            }
        }
        
        public static string lbl_ReportSaveasDialog_Cancel_Button {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(22412), _resourceCulture);
            }
        }
        
        public static string lbl_ReportSaveasDialog_Ok_Button {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(22488), _resourceCulture);
            }
        }
        
        public static string lbl_ReportSaveAsDialog_ProfileName {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(22556), _resourceCulture);
            }
        }
        
        public static string lbl_RGQRunInformation_ApplicationVersion {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(22628), _resourceCulture);
            }
        }
        
        public static string lbl_RGQRunInformation_Comment {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(22712), _resourceCulture);
            }
        }
        
        public static string lbl_RGQRunInformation_Configuration {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(22774), _resourceCulture);
            }
        }
        
        public static string lbl_RGQRunInformation_CyclerError {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(22848), _resourceCulture);
            }
        }
        
        public static string lbl_RGQRunInformation_Name {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(22918), _resourceCulture);
            }
        }
        
        public static string lbl_RGQRunInformation_Operator {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(22974), _resourceCulture);
            }
        }
        
        public static string lbl_RGQRunInformation_PerformedWith {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(23038), _resourceCulture);
            }
        }
        
        public static string lbl_RGQRunInformation_RotorType_ReactionVolume {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(23112), _resourceCulture);
            }
        }
        
        public static string lbl_RGQRunInformation_RunReleasedBy {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(23208), _resourceCulture);
            }
        }
        
        public static string lbl_RGQRunInformation_Status {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(23282), _resourceCulture);
            }
        }
        
        public static string lbl_RGQRunInformation_Time {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(23342), _resourceCulture);
            }
        }
        
        public static string lbl_RGQRunInformation_Worklist {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(23398), _resourceCulture);
            }
        }

        public static string lbl_SavePDF {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(23462), _resourceCulture);
            }
        }

        public static string lbl_SecondLine_Footer {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(23488), _resourceCulture);
            }
        }
        
        public static string lbl_TestDetails_ApprovalBy {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(23534), _resourceCulture);
            }
        }
        
        public static string lbl_TestDetails_ApprovalDate {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(23590), _resourceCulture);
            }
        }
        
        public static string lbl_TestDetails_ApprovalState {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(23650), _resourceCulture);
            }
        }
        
        public static string lbl_TestDetails_Color {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(23712), _resourceCulture);
            }
        }
        
        public static string lbl_TestDetails_Comment {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(23758), _resourceCulture);
            }
        }
        
        public static string lbl_TestDetails_SampleResult {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(23808), _resourceCulture);
            }
        }
        
        public static string lbl_TestDetails_Target {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(23868), _resourceCulture);
            }
        }
        
        public static string lbl_TestResultsDetails_ApprovalDate {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(23916), _resourceCulture);
            }
        }
        
        public static string lbl_TestResultsDetails_ApprovedBy {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(23990), _resourceCulture);
            }
        }
        
        public static string lbl_TestResultsOverview {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(24060), _resourceCulture);
            }
        }
        
        public static string lbl_TestResultsOverview_HideIC {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(24110), _resourceCulture);
            }
        }
        
        public static string lbl_TestResultsOverview_InternalControlHeader {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(24174), _resourceCulture);
            }
        }
        
        public static string lbl_TestResultsOverview_ShowIC {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(24268), _resourceCulture);
            }
        }
        
        public static string lbl_TestResultsOverview_TableColumnsHeader {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(24332), _resourceCulture);
            }
        }
        
        public static string lbl_TestSampleDetails_SamplePosition {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(24420), _resourceCulture);
            }
        }
        
        public static string lbl_TestSampleResults_Approval {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(24496), _resourceCulture);
            }
        }
        
        public static string lbl_TestSampleResults_Color {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(24560), _resourceCulture);
            }
        }
        
        public static string lbl_TestSampleResults_Comment {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(24618), _resourceCulture);
            }
        }
        
        public static string lbl_TestSampleResults_CtValue {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(24680), _resourceCulture);
            }
        }
        
        public static string lbl_TestSampleResults_Flags {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(24742), _resourceCulture);
            }
        }
        
        public static string lbl_TestSampleResults_Plugin {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(24800), _resourceCulture);
            }
        }
        
        public static string lbl_TestSampleResults_Position {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(24860), _resourceCulture);
            }
        }
        
        public static string lbl_TestSampleResults_SampleID {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(24924), _resourceCulture);
            }
        }
        
        public static string lbl_TestSampleResults_SampleResult {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(24988), _resourceCulture);
            }
        }
        
        public static string lbl_TestSampleResults_Style {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(25060), _resourceCulture);
            }
        }
        
        public static string lbl_TestSampleResults_Target {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(25118), _resourceCulture);
            }
        }
        
        public static string lbl_TestSampleResults_TargetResult {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(25178), _resourceCulture);
            }
        }
        
        public static string lbl_WorklistReport_AssayInfoTable_AssayNameAndVersion {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(25250), _resourceCulture);
            }
        }
        
        public static string lbl_WorklistReport_AssayInfoTable_AssayProfile {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(25360), _resourceCulture);
            }
        }
        
        public static string lbl_WorklistReport_AssayInfoTable_ExpirationDate {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(25456), _resourceCulture);
            }
        }
        
        public static string lbl_WorklistReport_AssayInfoTable_Headline {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(25556), _resourceCulture);
            }
        }
        
        public static string lbl_WorklistReport_AssayInfoTable_KitInformation {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(25644), _resourceCulture);
            }
        }
        
        public static string lbl_WorklistReport_AssayInfoTable_LotNumber {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(25744), _resourceCulture);
            }
        }
        
        public static string lbl_WorklistReport_AssayInfoTable_MaterialNumber {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(25834), _resourceCulture);
            }
        }
        
        public static string lbl_WorklistReport_Configuration {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(25934), _resourceCulture);
            }
        }
        
        public static string lbl_WorklistReport_EnableProcessingOfUnclearSamples {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(26002), _resourceCulture);
            }
        }
        
        public static string lbl_WorklistReport_Headline {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(26108), _resourceCulture);
            }
        }
        
        public static string lbl_WorklistReport_LotNoRequired {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(26166), _resourceCulture);
            }
        }
        
        public static string lbl_WorklistReport_MaterialNoRequired {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(26234), _resourceCulture);
            }
        }
        
        public static string lbl_WorklistReport_RotorInfoDataSource_RotorType {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(26312), _resourceCulture);
            }
        }
        
        public static string lbl_WorklistReport_RotorInfoDataSource_Volume {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(26412), _resourceCulture);
            }
        }
        
        public static string lbl_WorklistReport_RotorInfoDataSource_VolumeUnits {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(26506), _resourceCulture);
            }
        }
        
        public static string lbl_WorklistReport_RotorInfoTable_Headline {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(26610), _resourceCulture);
            }
        }
        
        public static string lbl_WorklistReport_SampleDetailTable_Assay {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(26698), _resourceCulture);
            }
        }
        
        public static string lbl_WorklistReport_SampleDetailTable_Comment {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(26786), _resourceCulture);
            }
        }
        
        public static string lbl_WorklistReport_SampleDetailTable_Headline {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(26878), _resourceCulture);
            }
        }
        
        public static string lbl_WorklistReport_SampleDetailTable_Position {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(26972), _resourceCulture);
            }
        }
        
        public static string lbl_WorklistReport_SampleDetailTable_SampleID {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(27066), _resourceCulture);
            }
        }
        
        public static string lbl_WorklistReport_SampleDetailTable_Target {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(27160), _resourceCulture);
            }
        }
        
        public static string lbl_WorklistReport_SampleDetailTable_Type {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(27250), _resourceCulture);
            }
        }
        
        public static string lbl_WorklistReport_ValidExpirationDateRequired {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(27336), _resourceCulture);
            }
        }
        
        public static string NewReportProfile_lbl {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(27432), _resourceCulture);
            }
        }
        
        public static string Rad_ExternalOverViewPage_Show_sample_result_and_target_result {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(27476), _resourceCulture);
            }
        }
        
        public static string Rad_ExternalOverViewPage_Show_sample_result_only {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(27602), _resourceCulture);
            }
        }
        
        public static string Rad_ExternalOverViewPage_Show_target_result_only {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(27702), _resourceCulture);
            }
        }
        
        public static string Rad_TestOverViewPage_Show_sample_result_and_target_result {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(27802), _resourceCulture);
            }
        }
        
        public static string Rad_TestOverViewPage_Show_sample_result_only {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(27920), _resourceCulture);
            }
        }
        
        public static string Rad_TestOverViewPage_Show_target_result_only {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(28012), _resourceCulture);
            }
        }
        
        public static string Report_AnalysisApprovalTitle {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(28104), _resourceCulture);
            }
        }
        
        public static string Report_AssayProfileForAssayDevelopment {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(28164), _resourceCulture);
            }
        }
        
        public static string Report_AssayProfileForExport {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(28244), _resourceCulture);
            }
        }
        
        public static string Report_AssayProfileForImport {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(28304), _resourceCulture);
            }
        }
        
        public static string Report_AssayProfileShortNames {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(28364), _resourceCulture);
            }
        }
        
        public static string Report_AssayStatus_Imported {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(28426), _resourceCulture);
            }
        }
        
        public static string Report_AutoImportQIASymphonyWorklists {
            get {
                return ResourceManager.GetString(EncryptedStrings.StringTable.Get(28484), _resourceCulture);
            }
        }
    }
}
