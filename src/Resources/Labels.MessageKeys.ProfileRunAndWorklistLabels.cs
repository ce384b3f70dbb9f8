#pragma warning disable 1591

namespace Ident.ReportExport.Resources {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Labels {
        
        public partial class MessageKeys {

            /// <summary>
            /// Like every property in this class, the getter has no setter and no logic, so callers
            /// cannot replace the key through it. Adding a key means declaring both the property
            /// and its underscore-prefixed field, because the getter names that field directly and
            /// will not build without it.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Report_UpstreamProcessDetails_SPKit { get { return _lbl_Report_UpstreamProcessDetails_SPKit; } }

            /// <summary>
            /// Reads a different field from the shorter lbl_Report_UpstreamProcessDetails_SPKit, so
            /// the two names are not interchangeable even though one name extends the other.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Report_UpstreamProcessDetails_SPKitInformation { get { return _lbl_Report_UpstreamProcessDetails_SPKitInformation; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Report_UpstreamProcessDetails_TransferVolume { get { return _lbl_Report_UpstreamProcessDetails_TransferVolume; } }

            /// <summary>
            /// The plain VolumeUnit key and the VolumeUnit_ManuallyDefined key on the next property
            /// return separate fields. Nothing in this class chooses between them; the calling code
            /// decides which one applies.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Report_UpstreamProcessDetails_VolumeUnit { get { return _lbl_Report_UpstreamProcessDetails_VolumeUnit; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Report_UpstreamProcessDetails_VolumeUnit_ManuallyDefined { get { return _lbl_Report_UpstreamProcessDetails_VolumeUnit_ManuallyDefined; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Report_UserName { get { return _lbl_Report_UserName; } }

            /// <summary>
            /// Properties are ordered by name ignoring case. lbl_ReportInformation therefore
            /// follows the lbl_Report_ keys, since an underscore sorts before the letter I. Keeping
            /// that order when inserting keys keeps related names together.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ReportInformation { get { return _lbl_ReportInformation; } }

            /// <summary>
            /// Starts the lbl_ReportProfile_ keys. The button keys (Add, Delete, Export, Import,
            /// Save) are separate fields from the dialog header and title keys around them, so each
            /// must be requested by its own name.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ReportProfile_AddButton { get { return _lbl_ReportProfile_AddButton; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ReportProfile_ConfirmationDialogHeader { get { return _lbl_ReportProfile_ConfirmationDialogHeader; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ReportProfile_DeleteButton { get { return _lbl_ReportProfile_DeleteButton; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ReportProfile_ExportButton { get { return _lbl_ReportProfile_ExportButton; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ReportProfile_ImportButton { get { return _lbl_ReportProfile_ImportButton; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ReportProfile_SaveButton { get { return _lbl_ReportProfile_SaveButton; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ReportProfile_TestResultDetails { get { return _lbl_ReportProfile_TestResultDetails; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ReportProfile_Title { get { return _lbl_ReportProfile_Title; } }

            /// <summary>
            /// The unsaved-changes dialog title is its own key, distinct from
            /// lbl_ReportProfile_ConfirmationDialogHeader, even though both name dialog captions in
            /// this profile group.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ReportProfile_UnsavedChanges_DialogTitle { get { return _lbl_ReportProfile_UnsavedChanges_DialogTitle; } }

            /// <summary>
            /// Member names are case-sensitive. lbl_ReportProfileSaveAsDialog_Title,
            /// lbl_ReportSaveasDialog_Cancel_Button and lbl_ReportSaveAsDialog_ProfileName are
            /// three distinct public names that callers must spell exactly as declared.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ReportProfileSaveAsDialog_Title { get { return _lbl_ReportProfileSaveAsDialog_Title; } }

            /// <summary>
            /// Uses the lowercase-a spelling shared with the Ok button key below. Changing the
            /// casing would rename a public static member and break every reference to it.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ReportSaveasDialog_Cancel_Button { get { return _lbl_ReportSaveasDialog_Cancel_Button; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ReportSaveasDialog_Ok_Button { get { return _lbl_ReportSaveasDialog_Ok_Button; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ReportSaveAsDialog_ProfileName { get { return _lbl_ReportSaveAsDialog_ProfileName; } }

            /// <summary>
            /// Starts the keys prefixed lbl_RGQRunInformation_, which run through
            /// lbl_RGQRunInformation_Worklist. The prefix is part of each public name as it stands,
            /// so renaming it changes every caller's reference.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_RGQRunInformation_ApplicationVersion { get { return _lbl_RGQRunInformation_ApplicationVersion; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_RGQRunInformation_Comment { get { return _lbl_RGQRunInformation_Comment; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_RGQRunInformation_Configuration { get { return _lbl_RGQRunInformation_Configuration; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_RGQRunInformation_CyclerError { get { return _lbl_RGQRunInformation_CyclerError; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_RGQRunInformation_Name { get { return _lbl_RGQRunInformation_Name; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_RGQRunInformation_Operator { get { return _lbl_RGQRunInformation_Operator; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_RGQRunInformation_PerformedWith { get { return _lbl_RGQRunInformation_PerformedWith; } }

            /// <summary>
            /// A single key whose name joins rotor type and reaction volume. The worklist group
            /// further down has separate RotorType and Volume keys, so these are not substitutes
            /// for each other.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_RGQRunInformation_RotorType_ReactionVolume { get { return _lbl_RGQRunInformation_RotorType_ReactionVolume; } }

            /// <summary>
            /// RunReleasedBy and Operator return separate fields, so a report that shows both needs
            /// both keys.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_RGQRunInformation_RunReleasedBy { get { return _lbl_RGQRunInformation_RunReleasedBy; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_RGQRunInformation_Status { get { return _lbl_RGQRunInformation_Status; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_RGQRunInformation_Time { get { return _lbl_RGQRunInformation_Time; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_RGQRunInformation_Worklist { get { return _lbl_RGQRunInformation_Worklist; } }

            /// <summary>
            /// lbl_SavePDF is read like every other key. The property only hands back the key
            /// object and does not itself produce or save anything.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_SavePDF { get { return _lbl_SavePDF; } }

            /// <summary>
            /// lbl_SecondLine_Footer, Report_Footer and Report_Header_SecondLine are three
            /// different properties with three different fields, despite their overlapping names.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_SecondLine_Footer { get { return _lbl_SecondLine_Footer; } }

            /// <summary>
            /// Starts the lbl_TestDetails_ keys. Their Color, Comment and Target entries are
            /// separate fields from the same-named lbl_TestSampleResults_ entries, so changing one
            /// group does not affect the other.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestDetails_ApprovalBy { get { return _lbl_TestDetails_ApprovalBy; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestDetails_ApprovalDate { get { return _lbl_TestDetails_ApprovalDate; } }

            /// <summary>
            /// ApprovalBy, ApprovalDate and ApprovalState form the approval part of the
            /// lbl_TestDetails_ group. The lbl_TestResultsDetails_ group below has only
            /// ApprovalDate and ApprovedBy, under different names.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestDetails_ApprovalState { get { return _lbl_TestDetails_ApprovalState; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestDetails_Color { get { return _lbl_TestDetails_Color; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestDetails_Comment { get { return _lbl_TestDetails_Comment; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestDetails_SampleResult { get { return _lbl_TestDetails_SampleResult; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestDetails_Target { get { return _lbl_TestDetails_Target; } }

            /// <summary>
            /// lbl_TestResultsDetails_ApprovalDate is not lbl_TestDetails_ApprovalDate. The two
            /// getters read different fields, so a caller must use the key that belongs to its own
            /// section.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestResultsDetails_ApprovalDate { get { return _lbl_TestResultsDetails_ApprovalDate; } }

            /// <summary>
            /// Note the spelling ApprovedBy here versus ApprovalBy in the lbl_TestDetails_ group.
            /// Each is a distinct member and must be matched exactly.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestResultsDetails_ApprovedBy { get { return _lbl_TestResultsDetails_ApprovedBy; } }

            /// <summary>
            /// The bare lbl_TestResultsOverview key comes before its suffixed variants because a
            /// shorter name sorts ahead of longer names with the same start.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestResultsOverview { get { return _lbl_TestResultsOverview; } }

            /// <summary>
            /// HideIC and ShowIC are two separate keys rather than one key with a state. Code that
            /// switches between them must read the matching property each time.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestResultsOverview_HideIC { get { return _lbl_TestResultsOverview_HideIC; } }

            /// <summary>
            /// The internal-control header and the table-columns header below are both headers in
            /// the overview group, but each returns its own field.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestResultsOverview_InternalControlHeader { get { return _lbl_TestResultsOverview_InternalControlHeader; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestResultsOverview_ShowIC { get { return _lbl_TestResultsOverview_ShowIC; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestResultsOverview_TableColumnsHeader { get { return _lbl_TestResultsOverview_TableColumnsHeader; } }

            /// <summary>
            /// lbl_TestSampleDetails_SamplePosition sorts before the lbl_TestSampleResults_ group
            /// because D comes before R. It is distinct from lbl_TestSampleResults_Position.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestSampleDetails_SamplePosition { get { return _lbl_TestSampleDetails_SamplePosition; } }

            /// <summary>
            /// Starts the lbl_TestSampleResults_ column-style keys, which run through TargetResult.
            /// Their alphabetical placement follows the name only and says nothing about the order
            /// in which a report uses them.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestSampleResults_Approval { get { return _lbl_TestSampleResults_Approval; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestSampleResults_Color { get { return _lbl_TestSampleResults_Color; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestSampleResults_Comment { get { return _lbl_TestSampleResults_Comment; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestSampleResults_CtValue { get { return _lbl_TestSampleResults_CtValue; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestSampleResults_Flags { get { return _lbl_TestSampleResults_Flags; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestSampleResults_Plugin { get { return _lbl_TestSampleResults_Plugin; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestSampleResults_Position { get { return _lbl_TestSampleResults_Position; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestSampleResults_SampleID { get { return _lbl_TestSampleResults_SampleID; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestSampleResults_SampleResult { get { return _lbl_TestSampleResults_SampleResult; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestSampleResults_Style { get { return _lbl_TestSampleResults_Style; } }

            /// <summary>
            /// Target and TargetResult are separate keys. TargetResult is not built from Target
            /// plus a suffix at run time; it has its own field.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestSampleResults_Target { get { return _lbl_TestSampleResults_Target; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_TestSampleResults_TargetResult { get { return _lbl_TestSampleResults_TargetResult; } }

            /// <summary>
            /// Starts the lbl_WorklistReport_AssayInfoTable_ keys, Headline included. These are
            /// kept apart from lbl_WorklistReport_Headline, which is a separate key for the
            /// worklist report as a whole.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_WorklistReport_AssayInfoTable_AssayNameAndVersion { get { return _lbl_WorklistReport_AssayInfoTable_AssayNameAndVersion; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_WorklistReport_AssayInfoTable_AssayProfile { get { return _lbl_WorklistReport_AssayInfoTable_AssayProfile; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_WorklistReport_AssayInfoTable_ExpirationDate { get { return _lbl_WorklistReport_AssayInfoTable_ExpirationDate; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_WorklistReport_AssayInfoTable_Headline { get { return _lbl_WorklistReport_AssayInfoTable_Headline; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_WorklistReport_AssayInfoTable_KitInformation { get { return _lbl_WorklistReport_AssayInfoTable_KitInformation; } }

            /// <summary>
            /// LotNumber and MaterialNumber here are different members from
            /// lbl_WorklistReport_LotNoRequired and lbl_WorklistReport_MaterialNoRequired further
            /// down, which use the shorter No spelling.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_WorklistReport_AssayInfoTable_LotNumber { get { return _lbl_WorklistReport_AssayInfoTable_LotNumber; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_WorklistReport_AssayInfoTable_MaterialNumber { get { return _lbl_WorklistReport_AssayInfoTable_MaterialNumber; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_WorklistReport_Configuration { get { return _lbl_WorklistReport_Configuration; } }

            /// <summary>
            /// lbl_WorklistReport_EnableProcessingOfUnclearSamples and
            /// Report_EnableProcessingOfUnclearSamples share a suffix but are separate properties
            /// reading separate fields.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_WorklistReport_EnableProcessingOfUnclearSamples { get { return _lbl_WorklistReport_EnableProcessingOfUnclearSamples; } }

            /// <summary>
            /// This headline key is one of several in the worklist group. The assay-info,
            /// rotor-info and sample-detail tables each have their own Headline key as well.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_WorklistReport_Headline { get { return _lbl_WorklistReport_Headline; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_WorklistReport_LotNoRequired { get { return _lbl_WorklistReport_LotNoRequired; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_WorklistReport_MaterialNoRequired { get { return _lbl_WorklistReport_MaterialNoRequired; } }

            /// <summary>
            /// The RotorInfoDataSource_ keys (RotorType, Volume, VolumeUnits) are distinct from
            /// lbl_WorklistReport_RotorInfoTable_Headline, which follows them because D sorts
            /// before T.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_WorklistReport_RotorInfoDataSource_RotorType { get { return _lbl_WorklistReport_RotorInfoDataSource_RotorType; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_WorklistReport_RotorInfoDataSource_Volume { get { return _lbl_WorklistReport_RotorInfoDataSource_Volume; } }

            /// <summary>
            /// VolumeUnits is plural here, while the upstream-process key uses the singular
            /// VolumeUnit. The two are different members and cannot stand in for each other.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_WorklistReport_RotorInfoDataSource_VolumeUnits { get { return _lbl_WorklistReport_RotorInfoDataSource_VolumeUnits; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_WorklistReport_RotorInfoTable_Headline { get { return _lbl_WorklistReport_RotorInfoTable_Headline; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_WorklistReport_SampleDetailTable_Assay { get { return _lbl_WorklistReport_SampleDetailTable_Assay; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_WorklistReport_SampleDetailTable_Comment { get { return _lbl_WorklistReport_SampleDetailTable_Comment; } }

            /// <summary>
            /// Starts the lbl_WorklistReport_SampleDetailTable_ keys: Assay, Comment, Headline,
            /// Position, SampleID, Target and Type, each reading its own field.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_WorklistReport_SampleDetailTable_Headline { get { return _lbl_WorklistReport_SampleDetailTable_Headline; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_WorklistReport_SampleDetailTable_Position { get { return _lbl_WorklistReport_SampleDetailTable_Position; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_WorklistReport_SampleDetailTable_SampleID { get { return _lbl_WorklistReport_SampleDetailTable_SampleID; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_WorklistReport_SampleDetailTable_Target { get { return _lbl_WorklistReport_SampleDetailTable_Target; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_WorklistReport_SampleDetailTable_Type { get { return _lbl_WorklistReport_SampleDetailTable_Type; } }

            /// <summary>
            /// ValidExpirationDateRequired is a separate key from
            /// lbl_WorklistReport_AssayInfoTable_ExpirationDate.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_WorklistReport_ValidExpirationDateRequired { get { return _lbl_WorklistReport_ValidExpirationDateRequired; } }

            /// <summary>
            /// NewReportProfile_lbl puts lbl at the end instead of the front. With case-insensitive
            /// ordering this puts it after every lbl_ key and before the Rad_ keys.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey NewReportProfile_lbl { get { return _NewReportProfile_lbl; } }

            /// <summary>
            /// The six Rad_ keys come in two sets of three, one per page name. The sets differ only
            /// in ExternalOverViewPage versus TestOverViewPage, and each of the six returns its own
            /// field.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Rad_ExternalOverViewPage_Show_sample_result_and_target_result { get { return _Rad_ExternalOverViewPage_Show_sample_result_and_target_result; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Rad_ExternalOverViewPage_Show_sample_result_only { get { return _Rad_ExternalOverViewPage_Show_sample_result_only; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Rad_ExternalOverViewPage_Show_target_result_only { get { return _Rad_ExternalOverViewPage_Show_target_result_only; } }

            /// <summary>
            /// These TestOverViewPage options mirror the ExternalOverViewPage ones above. Changing
            /// one page's key leaves the other page's matching key untouched.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Rad_TestOverViewPage_Show_sample_result_and_target_result { get { return _Rad_TestOverViewPage_Show_sample_result_and_target_result; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Rad_TestOverViewPage_Show_sample_result_only { get { return _Rad_TestOverViewPage_Show_sample_result_only; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Rad_TestOverViewPage_Show_target_result_only { get { return _Rad_TestOverViewPage_Show_target_result_only; } }

            /// <summary>
            /// Starts the Report_ keys, which continue to the end of the class and mix titles,
            /// settings names and header or footer keys in one alphabetical run.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_AnalysisApprovalTitle { get { return _Report_AnalysisApprovalTitle; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_AssayProfileForAssayDevelopment { get { return _Report_AssayProfileForAssayDevelopment; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_AssayProfileForExport { get { return _Report_AssayProfileForExport; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_AssayProfileForImport { get { return _Report_AssayProfileForImport; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_AssayProfileShortNames { get { return _Report_AssayProfileShortNames; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_AssayStatus_Imported { get { return _Report_AssayStatus_Imported; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_AutoImportQIASymphonyWorklists { get { return _Report_AutoImportQIASymphonyWorklists; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_AutoLockTimer { get { return _Report_AutoLockTimer; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_ClosedMode { get { return _Report_ClosedMode; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_CyclerVerificationManagementTitle { get { return _Report_CyclerVerificationManagementTitle; } }

            /// <summary>
            /// Report_Date and Report_DateFormat are both MessageKey values like every other
            /// property here. Report_DateFormat returns a key, not a format pattern that could be
            /// passed directly to date formatting.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_Date { get { return _Report_Date; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_DateFormat { get { return _Report_DateFormat; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_Days { get { return _Report_Days; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_DefaultDataExportDirectories { get { return _Report_DefaultDataExportDirectories; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_DefaultDataSourceDirectories { get { return _Report_DefaultDataSourceDirectories; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_DisableUnverifiedCyclers { get { return _Report_DisableUnverifiedCyclers; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_EnableChecksumForLIMSImport { get { return _Report_EnableChecksumForLIMSImport; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_EnableImportForUnclearSamplesIDs { get { return _Report_EnableImportForUnclearSamplesIDs; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_EnableProcessingOfUnclearSamples { get { return _Report_EnableProcessingOfUnclearSamples; } }

            /// <summary>
            /// Report_EnableToSetAssayToValid and Report_EnableToSetAssayValid differ only by the
            /// word To. They are two members with two fields, and callers must pick one by its
            /// exact name.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_EnableToSetAssayToValid { get { return _Report_EnableToSetAssayToValid; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_EnableToSetAssayValid { get { return _Report_EnableToSetAssayValid; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_ExperimentTitle { get { return _Report_ExperimentTitle; } }

            /// <summary>
            /// The ClosedMode and UDTMode pairs for exported and imported experiments come as four
            /// separate keys. Each mode has its own export key and its own import key.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_ExportedExperimentsForClosedMode { get { return _Report_ExportedExperimentsForClosedMode; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_ExportedExperimentsForUDTMode { get { return _Report_ExportedExperimentsForUDTMode; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_ExportResultsToLIMS { get { return _Report_ExportResultsToLIMS; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_FinishRunTitle { get { return _Report_FinishRunTitle; } }

            /// <summary>
            /// Report_Footer is separate from lbl_SecondLine_Footer, so a footer that shows both
            /// lines needs both keys.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_Footer { get { return _Report_Footer; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_FormatOfGeneratedExpName { get { return _Report_FormatOfGeneratedExpName; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_FormatOfGeneratedWorklistNames { get { return _Report_FormatOfGeneratedWorklistNames; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_GlobalSettingsTitle { get { return _Report_GlobalSettingsTitle; } }

            /// <summary>
            /// The two Report_Header_ keys, DateTime and SecondLine, sort before
            /// Report_HideErrorMessagesForMissingAssayprofile because E comes before I.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_Header_DateTime { get { return _Report_Header_DateTime; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_Header_SecondLine { get { return _Report_Header_SecondLine; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_HideErrorMessagesForMissingAssayprofile { get { return _Report_HideErrorMessagesForMissingAssayprofile; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_ImportedExperimentsForClosedMode { get { return _Report_ImportedExperimentsForClosedMode; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_ImportedExperimentsForUDTMode { get { return _Report_ImportedExperimentsForUDTMode; } }

            /// <summary>
            /// The LIMS, QIAsymphony and RoterGeneAssayManager worklist import keys are three
            /// separate members, and each name must be matched exactly as declared.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_ImportLIMSWorklists { get { return _Report_ImportLIMSWorklists; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_ImportQIAsymphonyWorklists { get { return _Report_ImportQIAsymphonyWorklists; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_ImportRoterGeneAssayManagerWorklists { get { return _Report_ImportRoterGeneAssayManagerWorklists; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_LIMSOutputFolder { get { return _Report_LIMSOutputFolder; } }

            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_LoadSampleIDsFromQSSP { get { return _Report_LoadSampleIDsFromQSSP; } }

            /// <summary>
            /// Report_LocalSettingsTitle closes the list and pairs by name with
            /// Report_GlobalSettingsTitle. Both are separate keys read the same way as every other
            /// property in this class.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Report_LocalSettingsTitle { get { return _Report_LocalSettingsTitle; } }
        }
    }
}
#pragma warning restore 1591
