using Qiagen.ApplicationFramework.Foundation.Model;
namespace Ident.ReportExport.TransferObjects
{
    /// <summary>
    /// Folders and switches for the local setup. Every setter stores the value as given, with no
    /// check that a path exists, is rooted or is non-empty, and no trimming. Flags and folders are
    /// independent fields, so a flag may be true while its folder is still null.
    /// </summary>
    public class LocalSettingsTO : TransferObjectBase
    {
        #region Public properties

        /// <summary>
        /// The path for the folder with the report templates (*.rdlc).
        /// </summary>
        public string ReportFolder
        {
            get { return _reportFolder; }
            set { _reportFolder = value; }
        }


		#region LIMS

        /// <summary>
        /// Exports the identification of ID NOW worklists automatically after finishing a run.
        /// </summary>
        public bool ExportWorklistToLIMS
        {
            // Set separately from LimsFolder; nothing here requires that folder to be filled when
            // this flag is true.
            get { return _exportWorklistToLims; }
            set { _exportWorklistToLims = value; }
        }

        /// <summary>
        /// The LIMS export folder for ID NOW as testing platform.
        /// </summary>
        public string LimsFolder
        {
            get { return _limsFolder; }
            set { _limsFolder = value; }
        }

        #endregion

        /// <summary>
        /// The folder for AssayProfiles supporting transfer between development and production.
        /// </summary>
        public string PathForAssayProfileDevelopment
        {
            // The development, import and export folders for assay profiles are three separate
            // fields; nothing compares them, so one path may be given to several.
            get { return _pathForAssayProfileDevelopment; }
            set { _pathForAssayProfileDevelopment = value; }
        }

        /// <summary>
        /// The import folder for Assay Profiles.
        /// </summary>
        public string PathForAssayProfileImport
        {
            get { return _pathForAssayProfileImport; }
            set { _pathForAssayProfileImport = value; }
        }

        /// <summary>
        /// The export folder for Assay Profiles.
        /// </summary>
		public string PathForAssayProfileExport
        {
            get { return _pathForAssayProfileExport; }
            set { _pathForAssayProfileExport = value; }
        }

        /// <summary>
        /// The path for the sample preparation and runtime script template files.
        /// </summary>
        public string PathForRetTemplateFiles
        {
            // The Ret and Qut template folders are kept in separate fields; setting one never
            // changes the other.
            get { return _pathForRetTemplateFiles; }
            set { _pathForRetTemplateFiles = value; }
        }

        /// <summary>
        /// Path for sample preparation and runtime script template files for the QIAsymphony.
        /// </summary>
        public string PathForQutTemplateFiles 
        {
            get { return _pathForQutTemplateFiles; }
            set { _pathForQutTemplateFiles = value; }
        }

        /// <summary>
        /// Automatically imports ID NOW worklists and starts experiments.
        /// </summary>
        public bool ImportIdentWorklists
        {
            // Set independently of PathForIdentWorklist; no check here ties the flag to that
            // folder.
            get { return _importIdentWorklists; }
            set { _importIdentWorklists = value; }
        }
        
        /// <summary>
        /// The LIMS import folder for ID NOW.
        /// </summary>
        public string PathForIdentWorklist
        {
            get { return _pathForIdentWorklist; }
            set { _pathForIdentWorklist = value; }
        }

        /// <summary>
        /// Automatically imports QIAsymphoy sample preparation worklists and starts experiments.
        /// </summary>
        public bool ImportQIAsymphonySP
        {
            get { return _importQIAsymphonySP; }
            set { _importQIAsymphonySP = value; }
        }

        /// <summary>
        /// Allow auto-import also for worklists where the sample IDs does not indicate if it is for ID NOW or QIAsymphony.
        /// In this case use experimenentId to decide. (nor recommended)
        /// </summary>
        public bool EnableImportForUnclearSamplesIds
        {
            // Stored on its own; no property here turns it on or off together with any import
            // flag.
            get { return _enableImportForUnclearSamplesIds; }
            set { _enableImportForUnclearSamplesIds = value; }
        }

        /// <summary>
        /// The folder with csv files which are written after a successful run.
        /// </summary>
		public string PathForQIAsymphonySP
        {
            get { return _pathForQIAsymphonySP; }
            set { _pathForQIAsymphonySP = value; }
        }

        /// <summary>
        /// Automatically imports QIAsymphoy 'Sample to Insight' worklists and starts experiments.
        /// </summary>
        public bool ImportQIAsymphonyWorklists
        {
            // ImportQIAsymphonyWorklists and AutoImportQIAsymphonyWorklists are distinct fields
            // with distinct folders, PathForQIAsymphonyWorklist and
            // PathForQIAsymphonyWorklistForAutoImport; they can hold different values and nothing
            // here keeps them in step.
            get { return _importQIAsymphonyWorklists; }
            set { _importQIAsymphonyWorklists = value; }
        }

        /// <summary>
        /// The LIMS import folder for QIAsymphony worklists.
        /// </summary>
        public string PathForQIAsymphonyWorklist
        {
            get { return _pathForQIAsymphonyWorklist; }
            set { _pathForQIAsymphonyWorklist = value; }
        }


		
        /// <summary>
        /// Enables or disables LIMS import.
        /// </summary>
        public bool ImportLimsWorklists
        {
			// Set independently of PathForLimsWorklist and of ExportWorklistToLIMS; the import and
			// export switches do not affect each other here.
			get { return _importLimsWorklists; }
			set { _importLimsWorklists = value; }
        }

        /// <summary>
        /// The LIMS import folder for worklist (Biomat compatible).
        /// </summary>
		public string PathForLimsWorklist
		{
			get { return _pathForLimsWorklist; }
			set { _pathForLimsWorklist = value; }
		}

		/// <summary>
		/// Automatically imports QiaSymphony sample preparation Worklist and starts experiment. 
		/// </summary>
		public bool AutoImportQIAsymphonyWorklists
		{
			get { return _autoImportQIAsymphonyWorklists; }
			set { _autoImportQIAsymphonyWorklists = value; }
		}

		/// <summary>
		/// The QIAsymphony import folder
		/// </summary>
		public string PathForQIAsymphonyWorklistForAutoImport
		{
			get { return _pathForQIAsymphonyWorklistForAutoImport; }
			set { _pathForQIAsymphonyWorklistForAutoImport = value; }
		}

        /// <summary>
        /// The export folder for imported closed experiment.
        /// </summary>
        public string PathForImportedExperimentsForClosedMode
        {
            // Closed and UDT modes each have their own import and export folder; the four fields
            // are independent, so any of them may stay null while the others are set.
            get { return _pathForImportedExperimentsForClosedMode; }
            set { _pathForImportedExperimentsForClosedMode = value; }
        }

        /// <summary>
        /// The export folder for imported UDT experiment.
        /// </summary>
        public string PathForImportedExperimentsForUDTMode
        {
            get { return _pathForImportedExperimentsForUDTMode; }
            set { _pathForImportedExperimentsForUDTMode = value; }
        }

        /// <summary>
        /// The export folder for experiment results in closed mode.
        /// </summary>
        public string PathForExportedExperimentsForClosedMode
        {
            get { return _pathForExportedExperimentsForClosedMode; }
            set { _pathForExportedExperimentsForClosedMode = value; }
        }

        /// <summary>
        /// The export folder for experiment results in UDT mode.
        /// </summary>
        public string PathForExportedExperimentsForUDTMode
        {
            get { return _pathForExportedExperimentsForUDTMode; }
            set { _pathForExportedExperimentsForUDTMode = value; }
        }

        /// <summary>
        /// The folder for report profiles.
        /// </summary>
        public string PathForReportProfiles
        {
			get { return _pathForReportProfiles; }
			set { _pathForReportProfiles = value; }
        }

        public string DefaultPathForSupportPackages
        {
            get { return _defaultPathForSupportPackages; }
            set { _defaultPathForSupportPackages = value; }
        }

        public string RexFilePathForAssayTesting
        {
            // A single path string, stored unchanged; nothing here checks what it points to.
            get { return _rexFilePathForAssayTesting; }
            set { _rexFilePathForAssayTesting = value; }
        }

        /// <summary>
        /// Flag to ignore error if assay is not found at worklist import
        /// </summary>
        public bool IgnoreErrorForMissingAssayProfile
        {
            get { return _ignoreErrorForMissingAssayProfile; }
            set { _ignoreErrorForMissingAssayProfile = value; }
        }

        #endregion
        #region Private variables
        /// <summary>
        /// The fields have no initializers, so a path read before it is set is null, never an empty
        /// string, and every flag reads false.
        /// </summary>
        private string _reportFolder;
        private bool _exportWorklistToLims;
        private string _limsFolder;
        private string _pathForAssayProfileDevelopment;
        private string _pathForAssayProfileImport;
        private string _pathForAssayProfileExport;
        private string _pathForRetTemplateFiles;
        private string _pathForQutTemplateFiles;
        private bool _importIdentWorklists;
        private string _pathForIdentWorklist;
        private bool _importQIAsymphonySP;
        private bool _enableImportForUnclearSamplesIds;
        private string _pathForQIAsymphonySP;
        private bool _importQIAsymphonyWorklists;
        private string _pathForQIAsymphonyWorklist;
        private bool _importLimsWorklists;
        private string _pathForLimsWorklist;
        private bool _autoImportQIAsymphonyWorklists;
        private string _pathForQIAsymphonyWorklistForAutoImport;
        private string _pathForImportedExperimentsForClosedMode;
        private string _pathForImportedExperimentsForUDTMode;
        private string _pathForExportedExperimentsForClosedMode;
        private string _pathForExportedExperimentsForUDTMode;
        private string _pathForReportProfiles;
        private string _defaultPathForSupportPackages;
        private string _rexFilePathForAssayTesting;
        private bool _ignoreErrorForMissingAssayProfile;
        #endregion
    }
}
