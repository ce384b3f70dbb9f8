#pragma warning disable 1591

namespace Ident.ReportExport.Resources {
    
    public partial class Labels {
        
        public partial class MessageKeys {
            /// <summary>
            /// AutomaticApprovalDetails, ContentSelection_UpstreamMessage and Delieverreadonly_lbl
            /// are the only three members without the lbl_ prefix. Callers must use these spellings
            /// exactly, because member lookup in C# is case-sensitive and a misspelt name fails at
            /// compile time, not at run time. To change which key this property yields, change the
            /// _AutomaticApprovalDetails field it returns; the property itself has no logic to
            /// edit.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey AutomaticApprovalDetails {
                // There is only a get accessor and no set. An assignment such as
                // Labels.MessageKeys.AutomaticApprovalDetails = x does not compile, so code
                // outside the class cannot swap a key. The same holds for every property here.
                get {
                    // The field is returned as is, with no null check and no default. Every caller
                    // sees the field's current value, and that holds for every getter in this
                    // class.
                    return _AutomaticApprovalDetails;
                }
            }
            
            /// <summary>
            /// ContentSelection_UpstreamMessage has no lbl_ prefix and is a separate property from
            /// all the lbl_ContentSelection_* keys further down. Reading it never yields one of
            /// theirs, since each property returns only its own field.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey ContentSelection_UpstreamMessage {
                get {
                    return _ContentSelection_UpstreamMessage;
                }
            }
            
            /// <summary>
            /// Delieverreadonly_lbl keeps its spelling, with the lbl part as a suffix rather than a
            /// prefix. Renaming it breaks every caller that reads
            /// Labels.MessageKeys.Delieverreadonly_lbl. The getter also stops compiling unless
            /// _Delieverreadonly_lbl is renamed to match.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey Delieverreadonly_lbl {
                get {
                    return _Delieverreadonly_lbl;
                }
            }
            
            /// <summary>
            /// From here on, members carry the lbl_ prefix and follow one order: names compare
            /// without regard to case, and an underscore sorts ahead of letters. That is why
            /// lbl_AuditTrail_User comes before lbl_AuditTrailReport_DateRange_From. The order has
            /// no effect on behaviour; it only helps find an entry or place a new one.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AnalysisReport_Header {
                get {
                    return _lbl_AnalysisReport_Header;
                }
            }
            
            /// <summary>
            /// lbl_AssayInformation and each lbl_AssayInformation_* sibling (AssayKitInformation,
            /// Comment, Name, Plugin, ReuseInformation, Status, Version) are separate properties
            /// backed by separate fields. Code that needs the heading and an item label reads two
            /// properties, and changing one field leaves the others unchanged.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AssayInformation {
                get {
                    return _lbl_AssayInformation;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AssayInformation_AssayKitInformation {
                get {
                    return _lbl_AssayInformation_AssayKitInformation;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AssayInformation_Comment {
                get {
                    return _lbl_AssayInformation_Comment;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AssayInformation_Name {
                get {
                    return _lbl_AssayInformation_Name;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AssayInformation_Plugin {
                get {
                    return _lbl_AssayInformation_Plugin;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AssayInformation_ReuseInformation {
                get {
                    return _lbl_AssayInformation_ReuseInformation;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AssayInformation_Status {
                get {
                    return _lbl_AssayInformation_Status;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AssayInformation_Version {
                get {
                    return _lbl_AssayInformation_Version;
                }
            }
            
            /// <summary>
            /// The four lbl_AuditTrail_* keys (Action, Signed, Time, User) are separate from the
            /// lbl_AuditTrailReport_* keys below, even where the words overlap. For example,
            /// lbl_AuditTrail_User, lbl_AuditTrailReport_FilterSettings_User and
            /// lbl_AuditTrailReport_MessageTable_User are three properties returning three
            /// different fields.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrail_Action {
                get {
                    return _lbl_AuditTrail_Action;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrail_Signed {
                get {
                    return _lbl_AuditTrail_Signed;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrail_Time {
                get {
                    return _lbl_AuditTrail_Time;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrail_User {
                get {
                    return _lbl_AuditTrail_User;
                }
            }
            
            /// <summary>
            /// The From and To keys are two properties.
            /// lbl_AuditTrailReport_FilterSettings_DateRange further down is a third, separate key.
            /// Code that shows a range caption and both bounds therefore reads three properties;
            /// none is derived from another.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_DateRange_From {
                get {
                    return _lbl_AuditTrailReport_DateRange_From;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_DateRange_To {
                get {
                    return _lbl_AuditTrailReport_DateRange_To;
                }
            }
            
            /// <summary>
            /// Each of the five FilterSettings_All* keys (AllComputers, AllContexts,
            /// AllExperiments, AllMessageIDs, AllUsers) has a single-value counterpart below:
            /// Computer, Context, Experiment, MessageID and User. Choosing between the pair for a
            /// filter field is the caller's job, because this class only hands out keys and makes
            /// no choice itself.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_FilterSettings_AllComputers {
                get {
                    return _lbl_AuditTrailReport_FilterSettings_AllComputers;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_FilterSettings_AllContexts {
                get {
                    return _lbl_AuditTrailReport_FilterSettings_AllContexts;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_FilterSettings_AllExperiments {
                get {
                    return _lbl_AuditTrailReport_FilterSettings_AllExperiments;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_FilterSettings_AllMessageIDs {
                get {
                    return _lbl_AuditTrailReport_FilterSettings_AllMessageIDs;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_FilterSettings_AllUsers {
                get {
                    return _lbl_AuditTrailReport_FilterSettings_AllUsers;
                }
            }
            
            /// <summary>
            /// FilterSettings_Computer, Context, DateRange, Experiment, MessageID and User are one
            /// key each. MessageID ends in an uppercase ID here, as in AllMessageIDs and
            /// MessageTable_MessageID, so callers must keep that casing.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_FilterSettings_Computer {
                get {
                    return _lbl_AuditTrailReport_FilterSettings_Computer;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_FilterSettings_Context {
                get {
                    return _lbl_AuditTrailReport_FilterSettings_Context;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_FilterSettings_DateRange {
                get {
                    return _lbl_AuditTrailReport_FilterSettings_DateRange;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_FilterSettings_Experiment {
                get {
                    return _lbl_AuditTrailReport_FilterSettings_Experiment;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_FilterSettings_MessageID {
                get {
                    return _lbl_AuditTrailReport_FilterSettings_MessageID;
                }
            }
            
            /// <summary>
            /// Signature, SignedActionOnly and SignedUnsignedActions are three independent keys.
            /// Nothing in this class links them to each other or to lbl_AuditTrail_Signed above;
            /// each getter reads only its own field.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_FilterSettings_Signature {
                get {
                    return _lbl_AuditTrailReport_FilterSettings_Signature;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_FilterSettings_SignedActionOnly {
                get {
                    return _lbl_AuditTrailReport_FilterSettings_SignedActionOnly;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_FilterSettings_SignedUnsignedActions {
                get {
                    return _lbl_AuditTrailReport_FilterSettings_SignedUnsignedActions;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_FilterSettings_User {
                get {
                    return _lbl_AuditTrailReport_FilterSettings_User;
                }
            }
            
            /// <summary>
            /// lbl_AuditTrailReport_FilterSettingsHeader has no underscore between FilterSettings
            /// and Header, unlike the FilterSettings_* members before it, and callers must write it
            /// that way. Because underscores sort ahead of letters, it comes after all the
            /// FilterSettings_* members.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_FilterSettingsHeader {
                get {
                    return _lbl_AuditTrailReport_FilterSettingsHeader;
                }
            }
            
            /// <summary>
            /// lbl_AuditTrailReport_Headline stands on its own, apart from the FilterSettingsHeader
            /// and MessagesTableHeader keys. The three header-like keys are three fields.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_Headline {
                get {
                    return _lbl_AuditTrailReport_Headline;
                }
            }
            
            /// <summary>
            /// NotSignedAction and SignedAction are two keys, not one key with a flag. Code that
            /// labels an entry by whether it was signed must branch and read one property or the
            /// other.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_Messages_NotSignedAction {
                get {
                    return _lbl_AuditTrailReport_Messages_NotSignedAction;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_Messages_SignedAction {
                get {
                    return _lbl_AuditTrailReport_Messages_SignedAction;
                }
            }
            
            /// <summary>
            /// lbl_AuditTrailReport_MessagesTableHeader uses the plural Messages and no underscore
            /// before TableHeader. The six keys after it use the singular MessageTable followed by
            /// an underscore. Mixing the two spellings does not compile, and the case-insensitive
            /// order is why the plural form comes first: s sorts before T.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_MessagesTableHeader {
                get {
                    return _lbl_AuditTrailReport_MessagesTableHeader;
                }
            }
            
            /// <summary>
            /// The six lbl_AuditTrailReport_MessageTable_* keys are Context, DateTime, Experiment,
            /// MessageID, MessageText and User. Each returns only its own field, so adding a column
            /// label means adding both a property and its underscore-prefixed field.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_MessageTable_Context {
                get {
                    return _lbl_AuditTrailReport_MessageTable_Context;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_MessageTable_DateTime {
                get {
                    return _lbl_AuditTrailReport_MessageTable_DateTime;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_MessageTable_Experiment {
                get {
                    return _lbl_AuditTrailReport_MessageTable_Experiment;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_MessageTable_MessageID {
                get {
                    return _lbl_AuditTrailReport_MessageTable_MessageID;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_MessageTable_MessageText {
                get {
                    return _lbl_AuditTrailReport_MessageTable_MessageText;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_AuditTrailReport_MessageTable_User {
                get {
                    return _lbl_AuditTrailReport_MessageTable_User;
                }
            }
            
            /// <summary>
            /// lbl_ContentSelection is one key and each lbl_ContentSelection_* member is another.
            /// The nine suffixed ones are AssayInformation, AuditTrail, ExperimentInformation,
            /// ExternalControlResults, ExternalControlsDetails, ExternalControlsOverview, Graphics,
            /// TestResultsDetails, TestResultsOverview and TestSampleResults.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ContentSelection {
                get {
                    return _lbl_ContentSelection;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ContentSelection_AssayInformation {
                get {
                    return _lbl_ContentSelection_AssayInformation;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ContentSelection_AuditTrail {
                get {
                    return _lbl_ContentSelection_AuditTrail;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ContentSelection_ExperimentInformation {
                get {
                    return _lbl_ContentSelection_ExperimentInformation;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ContentSelection_ExternalControlResults {
                get {
                    return _lbl_ContentSelection_ExternalControlResults;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ContentSelection_ExternalControlsDetails {
                get {
                    return _lbl_ContentSelection_ExternalControlsDetails;
                }
            }
            
            /// <summary>
            /// lbl_ContentSelection_ExternalControlsOverview and lbl_ExternalControlsOverview share
            /// a suffix but are different properties with different fields, so changing one never
            /// changes what the other returns. The same split holds for the AssayInformation,
            /// ExperimentInformation, ExternalControlResults and Graphics pairs between the
            /// ContentSelection family and the section keys.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ContentSelection_ExternalControlsOverview {
                get {
                    return _lbl_ContentSelection_ExternalControlsOverview;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ContentSelection_Graphics {
                get {
                    return _lbl_ContentSelection_Graphics;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ContentSelection_TestResultsDetails {
                get {
                    return _lbl_ContentSelection_TestResultsDetails;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ContentSelection_TestResultsOverview {
                get {
                    return _lbl_ContentSelection_TestResultsOverview;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ContentSelection_TestSampleResults {
                get {
                    return _lbl_ContentSelection_TestSampleResults;
                }
            }
            
            /// <summary>
            /// lbl_Detail_Option_Title sorts before the two DetailPages keys only because the
            /// underscore after Detail ranks ahead of the letter p. It has no other link to them.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Detail_Option_Title {
                get {
                    return _lbl_Detail_Option_Title;
                }
            }
            
            /// <summary>
            /// lbl_Detailpages_SampleResult has a lowercase p, while lbl_DetailPages_Target below
            /// has an uppercase P. Since lookup is case-sensitive, each must be referenced exactly
            /// as written: lbl_DetailPages_SampleResult does not compile.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Detailpages_SampleResult {
                get {
                    return _lbl_Detailpages_SampleResult;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_DetailPages_Target {
                get {
                    return _lbl_DetailPages_Target;
                }
            }
            
            /// <summary>
            /// lbl_Error has no section part. Every reader gets the same value, since the class
            /// keeps one static field per key and no per-caller state.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Error {
                get {
                    return _lbl_Error;
                }
            }
            
            /// <summary>
            /// The four lbl_Experiment_* keys (DateofRelease, ReleaseOperator, RotorType,
            /// WorkListSource) are apart from the lbl_ExperimentInformation_* keys.
            /// lbl_Experiment_RotorType and lbl_ExperimentInformation_RotorType are two properties.
            /// So are lbl_Experiment_WorkListSource and lbl_ExperimentInformation_WorklistSource,
            /// which also differ in the case of the L.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Experiment_DateofRelease {
                get {
                    return _lbl_Experiment_DateofRelease;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Experiment_ReleaseOperator {
                get {
                    return _lbl_Experiment_ReleaseOperator;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Experiment_RotorType {
                get {
                    return _lbl_Experiment_RotorType;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Experiment_WorkListSource {
                get {
                    return _lbl_Experiment_WorkListSource;
                }
            }
            
            /// <summary>
            /// lbl_ExperimentInformation and its lbl_ExperimentInformation_* members form the
            /// largest family here, with nineteen suffixed keys. Each is a separate property, and
            /// none is built from another.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExperimentInformation {
                get {
                    return _lbl_ExperimentInformation;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExperimentInformation_CyclerSerialNumber {
                get {
                    return _lbl_ExperimentInformation_CyclerSerialNumber;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExperimentInformation_ErrorsDuringRun {
                get {
                    return _lbl_ExperimentInformation_ErrorsDuringRun;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExperimentInformation_ExperimentName {
                get {
                    return _lbl_ExperimentInformation_ExperimentName;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExperimentInformation_OperatorName {
                get {
                    return _lbl_ExperimentInformation_OperatorName;
                }
            }
            
            /// <summary>
            /// lbl_ExperimentInformation_ReactionVolume is separate from
            /// lbl_LIMSExport_Experiment_ReactionVolumeUnit further down. Code that prints a
            /// caption and a unit reads both properties.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExperimentInformation_ReactionVolume {
                get {
                    return _lbl_ExperimentInformation_ReactionVolume;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExperimentInformation_RotorType {
                get {
                    return _lbl_ExperimentInformation_RotorType;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExperimentInformation_RunComment {
                get {
                    return _lbl_ExperimentInformation_RunComment;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExperimentInformation_RunFinishedTime {
                get {
                    return _lbl_ExperimentInformation_RunFinishedTime;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExperimentInformation_RunOnSoftwareVersion {
                get {
                    return _lbl_ExperimentInformation_RunOnSoftwareVersion;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExperimentInformation_RunStartTime {
                get {
                    return _lbl_ExperimentInformation_RunStartTime;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExperimentInformation_WarningsDuringRun {
                get {
                    return _lbl_ExperimentInformation_WarningsDuringRun;
                }
            }
            
            /// <summary>
            /// lbl_ExperimentInformation_Work_list_changed_by splits Work_list with an underscore
            /// and ends in lowercase changed_by, unlike the neighbouring Worklist* keys. It must be
            /// referenced with that exact spelling, and its field is
            /// _lbl_ExperimentInformation_Work_list_changed_by.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExperimentInformation_Work_list_changed_by {
                get {
                    return _lbl_ExperimentInformation_Work_list_changed_by;
                }
            }
            
            /// <summary>
            /// WorklistChangedTime, WorklistCreatedBy, WorklistCreationTime, WorklistLockedStatus,
            /// WorklistName and WorklistSource are six independent keys. No getter depends on
            /// another, so they can be read in any order.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExperimentInformation_WorklistChangedTime {
                get {
                    return _lbl_ExperimentInformation_WorklistChangedTime;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExperimentInformation_WorklistCreatedBy {
                get {
                    return _lbl_ExperimentInformation_WorklistCreatedBy;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExperimentInformation_WorklistCreationTime {
                get {
                    return _lbl_ExperimentInformation_WorklistCreationTime;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExperimentInformation_WorklistLockedStatus {
                get {
                    return _lbl_ExperimentInformation_WorklistLockedStatus;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExperimentInformation_WorklistName {
                get {
                    return _lbl_ExperimentInformation_WorklistName;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExperimentInformation_WorklistSource {
                get {
                    return _lbl_ExperimentInformation_WorklistSource;
                }
            }
            
            /// <summary>
            /// lbl_ExternalControlDetails (Control, no s) and the lbl_ExternalControlsDetails_*
            /// keys (Controls, with s) are separate name families. lbl_ExternalControlDetails_Color
            /// and lbl_ExternalControlResults_Color are likewise two different keys.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExternalControlDetails {
                get {
                    return _lbl_ExternalControlDetails;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExternalControlDetails_Color {
                get {
                    return _lbl_ExternalControlDetails_Color;
                }
            }
            
            /// <summary>
            /// The lbl_ExternalControlResults_* family has twelve keys: Approval, Color, Comment,
            /// CtValue, Flags, Plugin, Position, SampleID, SampleResult, Style, Target and
            /// TargetResult. SampleID here ends in uppercase ID, while lbl_ExternalDetails_SampleId
            /// and lbl_FlagsUpstream_SampleId end in Id.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExternalControlResults {
                get {
                    return _lbl_ExternalControlResults;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExternalControlResults_Approval {
                get {
                    return _lbl_ExternalControlResults_Approval;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExternalControlResults_Color {
                get {
                    return _lbl_ExternalControlResults_Color;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExternalControlResults_Comment {
                get {
                    return _lbl_ExternalControlResults_Comment;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExternalControlResults_CtValue {
                get {
                    return _lbl_ExternalControlResults_CtValue;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExternalControlResults_Flags {
                get {
                    return _lbl_ExternalControlResults_Flags;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExternalControlResults_Plugin {
                get {
                    return _lbl_ExternalControlResults_Plugin;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExternalControlResults_Position {
                get {
                    return _lbl_ExternalControlResults_Position;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExternalControlResults_SampleID {
                get {
                    return _lbl_ExternalControlResults_SampleID;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExternalControlResults_SampleResult {
                get {
                    return _lbl_ExternalControlResults_SampleResult;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExternalControlResults_Style {
                get {
                    return _lbl_ExternalControlResults_Style;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExternalControlResults_Target {
                get {
                    return _lbl_ExternalControlResults_Target;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExternalControlResults_TargetResult {
                get {
                    return _lbl_ExternalControlResults_TargetResult;
                }
            }
            
            /// <summary>
            /// The four lbl_ExternalControlsDetails_* keys (ApprovalReleaseInformation,
            /// ControlOptionsHeader, IdControlTypeDetails, TargetOptionsHeader) share only a name
            /// prefix. Each getter returns its own field and none refers to another.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExternalControlsDetails_ApprovalReleaseInformation {
                get {
                    return _lbl_ExternalControlsDetails_ApprovalReleaseInformation;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExternalControlsDetails_ControlOptionsHeader {
                get {
                    return _lbl_ExternalControlsDetails_ControlOptionsHeader;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExternalControlsDetails_IdControlTypeDetails {
                get {
                    return _lbl_ExternalControlsDetails_IdControlTypeDetails;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExternalControlsDetails_TargetOptionsHeader {
                get {
                    return _lbl_ExternalControlsDetails_TargetOptionsHeader;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExternalControlsOverview {
                get {
                    return _lbl_ExternalControlsOverview;
                }
            }
            
            /// <summary>
            /// lbl_ExternalDetails_SamplePosition, lbl_ExternalControlResults_Position and
            /// lbl_FlagsUpstream_Pos are three different keys. Reading one gives no access to the
            /// others.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExternalDetails_SampleId {
                get {
                    return _lbl_ExternalDetails_SampleId;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_ExternalDetails_SamplePosition {
                get {
                    return _lbl_ExternalDetails_SamplePosition;
                }
            }
            
            /// <summary>
            /// The six lbl_FlagsUpstream_* keys are Flags, Pos, SampleId, Target,
            /// UpstreamMessageCode and UpstreamMessages. lbl_FlagsUpstream_Flags is separate from
            /// lbl_ExternalControlResults_Flags.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_FlagsUpstream_Flags {
                get {
                    return _lbl_FlagsUpstream_Flags;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_FlagsUpstream_Pos {
                get {
                    return _lbl_FlagsUpstream_Pos;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_FlagsUpstream_SampleId {
                get {
                    return _lbl_FlagsUpstream_SampleId;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_FlagsUpstream_Target {
                get {
                    return _lbl_FlagsUpstream_Target;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_FlagsUpstream_UpstreamMessageCode {
                get {
                    return _lbl_FlagsUpstream_UpstreamMessageCode;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_FlagsUpstream_UpstreamMessages {
                get {
                    return _lbl_FlagsUpstream_UpstreamMessages;
                }
            }
            
            /// <summary>
            /// lbl_FlagUpstreamMessages (singular Flag, no underscore) is a different property from
            /// lbl_FlagsUpstream_UpstreamMessages, and ContentSelection_UpstreamMessage is a third.
            /// A caller must pick the exact one it means.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_FlagUpstreamMessages {
                get {
                    return _lbl_FlagUpstreamMessages;
                }
            }
            
            /// <summary>
            /// lbl_Footer and lbl_PageFooter are two separate keys. The lbl_Footer_* members
            /// (CurrentPageNumber, FileName, Of, Page, PageNumberSeparator, TotalPageNumber) are
            /// six more, each read on its own.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Footer {
                get {
                    return _lbl_Footer;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Footer_CurrentPageNumber {
                get {
                    return _lbl_Footer_CurrentPageNumber;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Footer_FileName {
                get {
                    return _lbl_Footer_FileName;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Footer_Of {
                get {
                    return _lbl_Footer_Of;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Footer_Page {
                get {
                    return _lbl_Footer_Page;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Footer_PageNumberSeparator {
                get {
                    return _lbl_Footer_PageNumberSeparator;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Footer_TotalPageNumber {
                get {
                    return _lbl_Footer_TotalPageNumber;
                }
            }
            
            /// <summary>
            /// lbl_Graphics and its seven lbl_Graphics_* keys are independent. The IC and Target
            /// variants of ProcessedData and RawData are separate properties from the plain
            /// ProcessedData and RawData keys.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Graphics {
                get {
                    return _lbl_Graphics;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Graphics_ICProcessedData {
                get {
                    return _lbl_Graphics_ICProcessedData;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Graphics_ICRawData {
                get {
                    return _lbl_Graphics_ICRawData;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Graphics_ProcessedData {
                get {
                    return _lbl_Graphics_ProcessedData;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Graphics_RawData {
                get {
                    return _lbl_Graphics_RawData;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Graphics_StandardCurve {
                get {
                    return _lbl_Graphics_StandardCurve;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Graphics_TargetProcessedData {
                get {
                    return _lbl_Graphics_TargetProcessedData;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Graphics_TargetRawData {
                get {
                    return _lbl_Graphics_TargetRawData;
                }
            }
            
            /// <summary>
            /// lbl_HexColorCode stands alone and is not tied to the Color keys of the
            /// external-control families.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_HexColorCode {
                get {
                    return _lbl_HexColorCode;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_LIMSExport_Experiment_ReactionVolumeUnit {
                get {
                    return _lbl_LIMSExport_Experiment_ReactionVolumeUnit;
                }
            }
            
            /// <summary>
            /// lbl_NoImageConfigured has no section part. It is read like any other key; nothing
            /// here checks for an image.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_NoImageConfigured {
                get {
                    return _lbl_NoImageConfigured;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_PageFooter {
                get {
                    return _lbl_PageFooter;
                }
            }
            
            /// <summary>
            /// lbl_PageHeader_LabContactDetails and lbl_PageHeader_Username are the only PageHeader
            /// keys and have no link to lbl_PageFooter.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_PageHeader_LabContactDetails {
                get {
                    return _lbl_PageHeader_LabContactDetails;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_PageHeader_Username {
                get {
                    return _lbl_PageHeader_Username;
                }
            }
            
            /// <summary>
            /// lbl_Report_Approval_ApprovedBy and lbl_Report_Approval_ApprovedOn form the last
            /// pair. They are separate from lbl_ExternalControlResults_Approval and
            /// AutomaticApprovalDetails; each getter returns only its own field.
            /// </summary>
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Report_Approval_ApprovedBy {
                get {
                    return _lbl_Report_Approval_ApprovedBy;
                }
            }
            
            public static global::Qiagen.ApplicationFramework.Internationalization.MessageKey lbl_Report_Approval_ApprovedOn {
                get {
                    return _lbl_Report_Approval_ApprovedOn;
                }
            }
        }
    }
}

#pragma warning restore 1591
