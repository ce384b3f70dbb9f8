/*
 * Stores a flat set of string values, each in its own private field behind a public read/write
 * property, and does nothing beyond storing and returning what a caller assigns. The fields are
 * declared in blank-line-separated groups, and the properties further down repeat those groups in
 * the same order. Every value is typed as string, including those whose names read as on/off
 * choices, counts, dates or folders. Any conversion from booleans, numbers or paths therefore
 * happens before assignment, and any parsing happens after reading. No constructor sets anything,
 * so every property reads null until a caller assigns it.
 */
using System;
using Qiagen.ApplicationFramework.Foundation.Model;

namespace Ident.ReportExport.TransferObjects
{
    /// <summary>
    /// [Serializable] lets runtime formatters such as BinaryFormatter write the private fields by
    /// their field names. Renaming, removing or retyping a field changes that serialized shape and
    /// can stop data written with the old shape from being read back. The attribute is not
    /// inherited, so a subclass that must be serializable needs its own.
    /// </summary>
    [Serializable]
    public class ReportResourceTO:TransferObjectBase
    {
        /// <summary>
        /// Fields are grouped by blank lines, and the property section repeats the groups in the
        /// same order. Adding a value means adding a field here and a matching property below, in
        /// the corresponding group, so the two lists stay readable side by side.
        /// </summary>
        private string _experimentHeader;
        private string _globalSettingsHeader;
        private string _localSettingsHeader;

        /// <summary>
        /// Most groups from here on open with a field named as a title, followed by the values
        /// listed under it. Date, Time and Operator are plain strings, so whoever assigns them
        /// chooses the format; this class applies no culture or pattern.
        /// </summary>
        private string _experimentTitle;
        private string _useWorklistName;
        private string _selectPattern;
        private string _formatOfGeneratedExpName;
        private string _userDefinableSection;
        private string _assayProfileShortNames;
        private string _date;
        private string _time;
        private string _operator;

        /// <summary>
        /// _closedMode and _udtMode hold text, not flags. A reader cannot test them as booleans and
        /// has to compare or parse the string it gets back.
        /// </summary>
        private string _worklistTitle;
        private string _formatOfGeneratedWorklistNames;
        private string _enableProcessingOfUnclearSamples;
        private string _enableChecksumForLimsImport;
        private string _closedMode;
        private string _udtMode;

        /// <summary>
        /// This group has no title field of its own, unlike the groups on either side that open
        /// with a *Title string.
        /// </summary>
        private string _materialNumberRequired;
        private string _validExpiryDateRequired;
        private string _lotNumberRequired;

        /// <summary>
        /// The two run-release values are independent strings; setting one has no effect on the
        /// other or on the title.
        /// </summary>
        private string _finishRunTitle;
        private string _runHasReleasedBeforeStartingApproval;
        private string _releaseOfRunHasSigned;

        /// <summary>
        /// Like the run-release group above, this title and its two values are separate strings
        /// with no link between them in code.
        /// </summary>
        private string _analysisApprovalTitle;
        private string _enableToSetAssayValid;
        private string _releaseOfTestResultHasSigned;

        /// <summary>
        /// The three image-related values are strings. ReportSystemSettingsTO carries its own two
        /// image strings, and nothing in this class copies between the two types.
        /// </summary>
        private string _reportingTitle;
        private string _reportingNoImage;
        private string _pageHeaderImage;
        private string _pageConcludingImage;

        /// <summary>
        /// A two-field group, a title and one value, following the same title-first pattern as the
        /// groups above.
        /// </summary>
        private string _cyclerVerificationManagementTitle;
        private string _disableUnverifiedCyclers;

        /// <summary>
        /// The interval and the timer are stored as strings here, while
        /// UserManagementSystemSettingsTO types similarly named values as int? and bool. This class
        /// does no conversion between the two shapes.
        /// </summary>
        private string _userManagementTitle;
        private string _passwordRenewalInterval;
        private string _days;
        private string _useCliaCompliantPasswordRules;
        private string _autoLockTimer;
        private string _minutes;

        /// <summary>
        /// The export group ends with the LIMS output folder; the export flag and the folder are
        /// stored separately, and neither checks the other.
        /// </summary>
        private string _defaultDataExportDirectories;
        private string _reportFolder;
        private string _exportResultsToLims;
        private string _limsOutputFolder;

        /// <summary>
        /// The largest group, nineteen strings after its heading field, all handled the same way:
        /// stored and returned unchanged.
        /// </summary>
        private string _defaultDataSourceDirectories;
        private string _assayProfileForAssayDevelopment;
        private string _assayProfileForImport;
        private string _assayProfileForExport;
        private string _rotorGeneExperimentTemplateFiles;
        private string _rotorGeneQuantitationTemplateFiles;
        private string _importRotorGeneAssayManagerWorklists;
        private string _importQiAsymphonyWorklists;
        private string _importLimsWorklists;
        private string _autoImportQiAsymphonyWorklists;
        private string _importedExperimentsForClosedMode;
        private string _importedExperimentsForUdtMode;
        private string _exportedExperimentsForClosedMode;
        private string _exportedExperimentsForUdtMode;
        private string _reportProfiles;
        private string _supportPackages;
        private string _rotorGeneExperimentsForAssayProfileTesting;
        private string _loadSampleIdsFromQiasymphonySp;
        private string _importForUnclearSamplesIds;
        private string _ignoreErrorForMissingAssayProfile;

        /// <summary>
        /// Every property below returns and overwrites its field directly. There is no null check,
        /// trimming or change notification, so null or empty text is stored as given, and callers
        /// that need a value must check for null themselves.
        /// </summary>
        public string ExperimentHeader
        {
            get { return _experimentHeader; }
            set { _experimentHeader = value; }
        }

        public string GlobalSettingsHeader
        {
            get { return _globalSettingsHeader; }
            set { _globalSettingsHeader = value; }
        }

        public string LocalSettingsHeader
        {
            get { return _localSettingsHeader; }
            set { _localSettingsHeader = value; }
        }

        public string ExperimentTitle
        {
            get { return _experimentTitle; }
            set { _experimentTitle = value; }
        }

        public string UseWorklistName
        {
            get { return _useWorklistName; }
            set { _useWorklistName = value; }
        }

        public string SelectPattern
        {
            get { return _selectPattern; }
            set { _selectPattern = value; }
        }

        public string FormatOfGeneratedExpName
        {
            get { return _formatOfGeneratedExpName; }
            set { _formatOfGeneratedExpName = value; }
        }

        public string UserDefinableSection
        {
            get { return _userDefinableSection; }
            set { _userDefinableSection = value; }
        }

        public string AssayProfileShortNames
        {
            get { return _assayProfileShortNames; }
            set { _assayProfileShortNames = value; }
        }

        /// <summary>
        /// Date and Time are strings, not DateTime values, and come back exactly as assigned.
        /// </summary>
        public string Date
        {
            get { return _date; }
            set { _date = value; }
        }

        public string Time
        {
            get { return _time; }
            set { _time = value; }
        }

        public string Operator
        {
            get { return _operator; }
            set { _operator = value; }
        }

        public string WorklistTitle
        {
            get { return _worklistTitle; }
            set { _worklistTitle = value; }
        }

        public string FormatOfGeneratedWorklistNames
        {
            get { return _formatOfGeneratedWorklistNames; }
            set { _formatOfGeneratedWorklistNames = value; }
        }

        public string EnableProcessingOfUnclearSamples
        {
            get { return _enableProcessingOfUnclearSamples; }
            set { _enableProcessingOfUnclearSamples = value; }
        }

        /// <summary>
        /// The property spells LIMS in upper case, while the field uses Lims. Code that binds to or
        /// reflects on this class by name must use the property spelling, whereas field-based
        /// serialization uses the field spelling.
        /// </summary>
        public string EnableChecksumForLIMSImport
        {
            get { return _enableChecksumForLimsImport; }
            set { _enableChecksumForLimsImport = value; }
        }

        /// <summary>
        /// ClosedMode and UDTMode are two separate strings; setting one does not clear or change
        /// the other.
        /// </summary>
        public string ClosedMode
        {
            get { return _closedMode; }
            set { _closedMode = value; }
        }

        /// <summary>
        /// Same casing split as the LIMS property: UDTMode here, _udtMode in the field.
        /// </summary>
        public string UDTMode
        {
            get { return _udtMode; }
            set { _udtMode = value; }
        }

        public string MaterialNumberRequired
        {
            get { return _materialNumberRequired; }
            set { _materialNumberRequired = value; }
        }

        public string ValidExpiryDateRequired
        {
            get { return _validExpiryDateRequired; }
            set { _validExpiryDateRequired = value; }
        }

        public string LotNumberRequired
        {
            get { return _lotNumberRequired; }
            set { _lotNumberRequired = value; }
        }

        public string FinishRunTitle
        {
            get { return _finishRunTitle; }
            set { _finishRunTitle = value; }
        }

        public string RunHasReleasedBeforeStartingApproval
        {
            get { return _runHasReleasedBeforeStartingApproval; }
            set { _runHasReleasedBeforeStartingApproval = value; }
        }

        public string ReleaseOfRunHasSigned
        {
            get { return _releaseOfRunHasSigned; }
            set { _releaseOfRunHasSigned = value; }
        }

        public string AnalysisApprovalTitle
        {
            get { return _analysisApprovalTitle; }
            set { _analysisApprovalTitle = value; }
        }

        public string EnableToSetAssayValid
        {
            get { return _enableToSetAssayValid; }
            set { _enableToSetAssayValid = value; }
        }

        public string ReleaseOfTestResultHasSigned
        {
            get { return _releaseOfTestResultHasSigned; }
            set { _releaseOfTestResultHasSigned = value; }
        }

        public string ReportingTitle
        {
            get { return _reportingTitle; }
            set { _reportingTitle = value; }
        }

        /// <summary>
        /// Like every property here it returns null until assigned, so a reader that concatenates
        /// or measures it must allow for that.
        /// </summary>
        public string ReportingNoImage
        {
            get { return _reportingNoImage; }
            set { _reportingNoImage = value; }
        }

        public string PageHeaderImage
        {
            get { return _pageHeaderImage; }
            set { _pageHeaderImage = value; }
        }

        public string PageConcludingImage
        {
            get { return _pageConcludingImage; }
            set { _pageConcludingImage = value; }
        }

        public string CyclerVerificationManagementTitle
        {
            get { return _cyclerVerificationManagementTitle; }
            set { _cyclerVerificationManagementTitle = value; }
        }

        public string DisableUnverifiedCyclers
        {
            get { return _disableUnverifiedCyclers; }
            set { _disableUnverifiedCyclers = value; }
        }

        public string UserManagementTitle
        {
            get { return _userManagementTitle; }
            set { _userManagementTitle = value; }
        }

        public string PasswordRenewalInterval
        {
            get { return _passwordRenewalInterval; }
            set { _passwordRenewalInterval = value; }
        }

        /// <summary>
        /// Days and Minutes are plain text with no tie to PasswordRenewalInterval or AutoLockTimer;
        /// assigning one leaves the others unchanged.
        /// </summary>
        public string Days
        {
            get { return _days; }
            set { _days = value; }
        }

        /// <summary>
        /// Casing differs again: CLIA in the property, Clia in the field.
        /// </summary>
        public string UseCLIACompliantPasswordRules
        {
            get { return _useCliaCompliantPasswordRules; }
            set { _useCliaCompliantPasswordRules = value; }
        }

        public string AutoLockTimer
        {
            get { return _autoLockTimer; }
            set { _autoLockTimer = value; }
        }

        public string Minutes
        {
            get { return _minutes; }
            set { _minutes = value; }
        }

        public string DefaultDataExportDirectories
        {
            get { return _defaultDataExportDirectories; }
            set { _defaultDataExportDirectories = value; }
        }

        public string ReportFolder
        {
            get { return _reportFolder; }
            set { _reportFolder = value; }
        }

        /// <summary>
        /// LIMS in upper case here and in LIMSOutputFolder below; the backing fields use Lims.
        /// </summary>
        public string ExportResultsToLIMS
        {
            get { return _exportResultsToLims; }
            set { _exportResultsToLims = value; }
        }

        public string LIMSOutputFolder
        {
            get { return _limsOutputFolder; }
            set { _limsOutputFolder = value; }
        }

        public string DefaultDataSourceDirectories
        {
            get { return _defaultDataSourceDirectories; }
            set { _defaultDataSourceDirectories = value; }
        }

        public string AssayProfileForAssayDevelopment
        {
            get { return _assayProfileForAssayDevelopment; }
            set { _assayProfileForAssayDevelopment = value; }
        }

        public string AssayProfileForImport
        {
            get { return _assayProfileForImport; }
            set { _assayProfileForImport = value; }
        }

        public string AssayProfileForExport
        {
            get { return _assayProfileForExport; }
            set { _assayProfileForExport = value; }
        }

        public string RotorGeneExperimentTemplateFiles
        {
            get { return _rotorGeneExperimentTemplateFiles; }
            set { _rotorGeneExperimentTemplateFiles = value; }
        }

        public string RotorGeneQuantitationTemplateFiles
        {
            get { return _rotorGeneQuantitationTemplateFiles; }
            set { _rotorGeneQuantitationTemplateFiles = value; }
        }

        public string ImportRotorGeneAssayManagerWorklists
        {
            get { return _importRotorGeneAssayManagerWorklists; }
            set { _importRotorGeneAssayManagerWorklists = value; }
        }

        /// <summary>
        /// QIAsymphony in the property, QiAsymphony in the field; the same split applies to
        /// AutoImportQIAsymphonyWorklists.
        /// </summary>
        public string ImportQIAsymphonyWorklists
        {
            get { return _importQiAsymphonyWorklists; }
            set { _importQiAsymphonyWorklists = value; }
        }

        public string ImportLIMSWorklists
        {
            get { return _importLimsWorklists; }
            set { _importLimsWorklists = value; }
        }

        public string AutoImportQIAsymphonyWorklists
        {
            get { return _autoImportQiAsymphonyWorklists; }
            set { _autoImportQiAsymphonyWorklists = value; }
        }

        /// <summary>
        /// These four folder strings for closed and UDT mode are independent. Setting ClosedMode or
        /// UDTMode does not select among them.
        /// </summary>
        public string ImportedExperimentsForClosedMode
        {
            get { return _importedExperimentsForClosedMode; }
            set { _importedExperimentsForClosedMode = value; }
        }

        public string ImportedExperimentsForUDTMode
        {
            get { return _importedExperimentsForUdtMode; }
            set { _importedExperimentsForUdtMode = value; }
        }

        public string ExportedExperimentsForClosedMode
        {
            get { return _exportedExperimentsForClosedMode; }
            set { _exportedExperimentsForClosedMode = value; }
        }

        public string ExportedExperimentsForUDTMode
        {
            get { return _exportedExperimentsForUdtMode; }
            set { _exportedExperimentsForUdtMode = value; }
        }

        public string ReportProfiles
        {
            get { return _reportProfiles; }
            set { _reportProfiles = value; }
        }

        public string SupportPackages
        {
            get { return _supportPackages; }
            set { _supportPackages = value; }
        }

        public string RotorGeneExperimentsForAssayProfileTesting
        {
            get { return _rotorGeneExperimentsForAssayProfileTesting; }
            set { _rotorGeneExperimentsForAssayProfileTesting = value; }
        }

        /// <summary>
        /// Casing differs twice here: QIAsymphonySP in the property, QiasymphonySp in the field.
        /// </summary>
        public string LoadSampleIdsFromQIAsymphonySP
        {
            get { return _loadSampleIdsFromQiasymphonySp; }
            set { _loadSampleIdsFromQiasymphonySp = value; }
        }

        public string ImportForUnclearSamplesIds
        {
            get { return _importForUnclearSamplesIds; }
            set { _importForUnclearSamplesIds = value; }
        }

        /// <summary>
        /// Last property in the class. A new value goes after it, with its field added at the end
        /// of the field list, so that both lists keep the same order.
        /// </summary>
        public string IgnoreErrorForMissingAssayProfile
        {
            get { return _ignoreErrorForMissingAssayProfile; }
            set { _ignoreErrorForMissingAssayProfile = value; }
        }
    }
}
