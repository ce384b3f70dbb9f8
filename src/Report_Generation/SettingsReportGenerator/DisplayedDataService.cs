/*
 * Builds the data rows that a settings report binds to: localized captions, a header and footer
 * pair, and one row for each settings section, each copied from an application settings object.
 * Each public method copies selected properties into a matching transfer object and wraps it in a
 * list with exactly one element, so the report can treat every section as a table with a single
 * row. The methods shown read no fields of their own and can be called in any order. Only
 * GetReportHeaderFooter reads the clock and formats text; it does so through the private
 * DateTimeAsText helper. No settings value is validated or converted except the two time spans in
 * the user management section.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Ident.ObjectModel.ApplicationSettings;
using Ident.ObjectModel.Versioning;
using Ident.ReportExport.Resources;
using Ident.ReportExport.TransferObjects;
using Microsoft.Practices.Composite.Events;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Foundation.Services;
using Qiagen.ApplicationFramework.Internationalization;
using Qiagen.QiaAuth.Model;
using Microsoft.Practices.Unity.InterceptionExtension;

namespace Ident.ReportExport.Report_Generation.SettingsReportGenerator
{
    /// <summary>
    /// Class represents displayed data service.
    /// </summary>
    public class DisplayedDataService : ServiceBase, IDisplayedDataService
    {
        #region Constructor

        /// <summary>
        /// Constructor of the Displayed data service.
        /// </summary>
        /// <param name="eventAggregator">Using for subscribing to an event.</param>
        /// <param name="logger">Using for logging messages.</param>
        public DisplayedDataService(IEventAggregator eventAggregator, IQiagenLoggerFacade logger)
            : base(eventAggregator, logger)
        {
        }

        #endregion

        #region IDisplayedDataService methods

        /// <summary>
        /// Method to get report resources.
        /// </summary>
        /// <returns>List of report resources.</returns>
        [Tag("ServiceCall")]
        public IList<ReportResourceTO> GetReportResources()
        {
            // Every caption comes from the Labels class and no settings value is read here, so
            // this row is the same for every caller apart from the label text. Property names and
            // label keys do not always match one for one (for example
            // RotorGeneExperimentTemplateFiles takes Report_RoterGeneExperimentTemplateFiles, and
            // IgnoreErrorForMissingAssayProfile takes
            // Report_HideErrorMessagesForMissingAssayprofile), so search by label key when
            // renaming.
            ReportResourceTO reportResourcesItem = new ReportResourceTO
            {
                ExperimentHeader = Labels.Report_Title,
                GlobalSettingsHeader = Labels.Report_GlobalSettingsTitle,
                LocalSettingsHeader = Labels.Report_LocalSettingsTitle,
                ExperimentTitle = Labels.Report_ExperimentTitle,
                UseWorklistName = Labels.Report_UseWorklistName,
                SelectPattern = Labels.Report_SelectPattern,
                FormatOfGeneratedExpName = Labels.Report_FormatOfGeneratedExpName,
                UserDefinableSection = Labels.Report_UserDefinableSection,
                AssayProfileShortNames = Labels.Report_AssayProfileShortNames,
                Date = Labels.Report_Date,
                Time = Labels.Report_Time,
                Operator = Labels.Report_Operator,
                WorklistTitle = Labels.Report_WorklistTitle,
                FormatOfGeneratedWorklistNames = Labels.Report_FormatOfGeneratedWorklistNames,
                EnableProcessingOfUnclearSamples = Labels.Report_EnableProcessingOfUnclearSamples,
                EnableChecksumForLIMSImport = Labels.Report_EnableChecksumForLIMSImport,
                ClosedMode = Labels.Report_ClosedMode,
                UDTMode = Labels.Report_UDTMode,
                MaterialNumberRequired = Labels.Report_MaterialNumberRequired,
                ValidExpiryDateRequired = Labels.Report_ValidExpiryDateRequired,
                LotNumberRequired = Labels.Report_LotNumberRequired,
                FinishRunTitle = Labels.Report_FinishRunTitle,
                RunHasReleasedBeforeStartingApproval = Labels.Report_RunHasReleasedBeforeStartingApproval,
                ReleaseOfRunHasSigned = Labels.Report_ReleaseOfRunHasSigned,
                ReportingTitle = Labels.Report_ReportingTitle,
                PageHeaderImage = Labels.Report_PageHeaderImage,
                PageConcludingImage = Labels.Report_PageConcludingImage,
                ReportingNoImage = Labels.lbl_NoImageConfigured,
                AnalysisApprovalTitle = Labels.Report_AnalysisApprovalTitle,
                EnableToSetAssayValid = Labels.Report_EnableToSetAssayToValid,
                ReleaseOfTestResultHasSigned = Labels.Report_ReleaseOfTestResultHasSigned,
                CyclerVerificationManagementTitle = Labels.Report_CyclerVerificationManagementTitle,
                DisableUnverifiedCyclers = Labels.Report_DisableUnverifiedCyclers,
                UserManagementTitle = Labels.Report_UserManagementTitle,
                PasswordRenewalInterval = Labels.Report_PasswordRenewalInterval,
                Days = Labels.Report_Days,
                UseCLIACompliantPasswordRules = Labels.Report_UseCLIACompliantPasswordRules,
                AutoLockTimer = Labels.Report_AutoLockTimer,
                Minutes = Labels.Report_Minutes,
                DefaultDataExportDirectories = Labels.Report_DefaultDataExportDirectories,
                ReportFolder = Labels.Report_ReportFolder,
                ExportResultsToLIMS = Labels.Report_ExportResultsToLIMS,
                LIMSOutputFolder = Labels.Report_LIMSOutputFolder,
                DefaultDataSourceDirectories = Labels.Report_DefaultDataSourceDirectories,
                AssayProfileForAssayDevelopment = Labels.Report_AssayProfileForAssayDevelopment,
                AssayProfileForImport = Labels.Report_AssayProfileForImport,
                AssayProfileForExport = Labels.Report_AssayProfileForExport,
                RotorGeneExperimentTemplateFiles = Labels.Report_RoterGeneExperimentTemplateFiles,
                RotorGeneQuantitationTemplateFiles = Labels.Report_RoterGeneQuantitationTemplateFiles,
                ImportRotorGeneAssayManagerWorklists = Labels.Report_ImportRoterGeneAssayManagerWorklists,
                LoadSampleIdsFromQIAsymphonySP = Labels.Report_LoadSampleIDsFromQSSP,
                ImportQIAsymphonyWorklists = Labels.Report_ImportQIAsymphonyWorklists,
                ImportForUnclearSamplesIds = Labels.Report_EnableImportForUnclearSamplesIDs,
                ImportLIMSWorklists = Labels.Report_ImportLIMSWorklists,
                AutoImportQIAsymphonyWorklists = Labels.Report_AutoImportQIASymphonyWorklists,
                ImportedExperimentsForClosedMode = Labels.Report_ImportedExperimentsForClosedMode,
                ImportedExperimentsForUDTMode = Labels.Report_ImportedExperimentsForUDTMode,
                ExportedExperimentsForClosedMode = Labels.Report_ExportedExperimentsForClosedMode,
                ExportedExperimentsForUDTMode = Labels.Report_ExportedExperimentsForUDTMode,
                ReportProfiles = Labels.Report_ReportProfiles,
                SupportPackages = Labels.Report_SupportPackages,
                RotorGeneExperimentsForAssayProfileTesting = Labels.Report_RoterGeneExperimentsForAssayProfileTesting,
                IgnoreErrorForMissingAssayProfile = Labels.Report_HideErrorMessagesForMissingAssayprofile
            };

            // A one-element list lets the report bind the captions as a data source with a single
            // row, the same shape every other method here returns.
            return new List<ReportResourceTO> {reportResourcesItem};
        }

        /// <summary>
        /// Method using for Getting Report Header Footer
        /// </summary>
        /// <param name="reportFileNameForFooter">File name of the report</param>
        /// <param name="currentUser">Current user</param>
        /// <param name="applicationVersion">Application version</param>
        /// <returns>Report header footer list</returns>
        public IList<ReportHeaderFooterTO> GetReportHeaderFooter(string reportFileNameForFooter, UserInfo currentUser, ApplicationVersion applicationVersion)
        {
            // The clock is read once and the text is reused in both the header and the footer, so
            // the two always show the same moment. DateTime.Now already has local kind, so the
            // ToLocalTime calls inside DateTimeAsText leave it unchanged.
            var currentDateTime = DateTimeAsText(DateTime.Now, Labels.Report_Header_DateTime);
            // The label is a format string that receives first name, last name and user name as
            // arguments 0, 1 and 2 in that order. A null currentUser throws a
            // NullReferenceException here, before any row is built.
            var userName = StringFormatter.Format(CultureInfo.CurrentUICulture, Labels.Report_UserName, currentUser.FirstName, currentUser.LastName, currentUser.UserName);
            // The version text is whatever ToString of ApplicationNewVersion yields. A null
            // applicationVersion throws here.
            var programVersion = applicationVersion.ApplicationNewVersion.ToString();
            // Only the file name goes into the footer, not the folder. For example
            // "C:\Reports\run1.pdf" becomes "run1.pdf". A null argument gives null, and an empty
            // string gives an empty string.
            var fileNameOfReport = Path.GetFileName(reportFileNameForFooter);

            // The argument order must match the placeholders in the label strings. The second
            // header line gets date-time then user. The footer gets user, date-time, version, then
            // file name. Reordering arguments here silently swaps fields in the printed report.
            var reportHeaderFooterItem = new ReportHeaderFooterTO
            {
                SecondHeaderLine = StringFormatter.Format(CultureInfo.CurrentUICulture, Labels.Report_Header_SecondLine, currentDateTime, userName),
                ReportFooter = StringFormatter.Format(CultureInfo.CurrentUICulture, Labels.Report_Footer, userName, currentDateTime, programVersion, fileNameOfReport)
            };

            // The result is a single header and footer row, and the report reads both texts from
            // it.
            return new List<ReportHeaderFooterTO> {reportHeaderFooterItem};
        }

        /// <summary>
        /// Method using for Getting Experiment Setting
        /// </summary>
        /// <param name="experimentSystemSettings">Experiment System Settings</param>
        /// <returns>Experiment System Settings list</returns>
        public IList<ExperimentSystemSettingsTO> GetExperimentInformationTable(ExperimentSystemSettings experimentSystemSettings)
        {
            // This copies the experiment naming flags and the user-defined string exactly as
            // stored. A null settings object throws at the first property read.
            var experimentSystemSettingsItem = new ExperimentSystemSettingsTO
            {
                ShouldUseWorklistName = experimentSystemSettings.ShouldUseWorklistName,
                ShouldSelectPattern = experimentSystemSettings.ShouldSelectPattern,
                GeneratedExperimentName = experimentSystemSettings.GeneratedExperimentName,
                UserDefinedString = experimentSystemSettings.UserDefinedString,
                ShouldSelectShortNameForAssay = experimentSystemSettings.ShouldSelectShortNameForAssay,
                ShouldSelectDate = experimentSystemSettings.ShouldSelectDate,
                ShouldSelectTime = experimentSystemSettings.ShouldSelectTime,
                ShouldSelectOperator = experimentSystemSettings.ShouldSelectOperator
            };

            // Single-row list, matching the shape of every other section.
            return new List<ExperimentSystemSettingsTO> {experimentSystemSettingsItem};
        }

        /// <summary>
        /// Method using for Getting Worklist Setting
        /// </summary>
        /// <param name="worklistSystemSettings">Worklist System Settings</param>
        /// <returns>Worklist System Settings list</returns>
        public IList<WorklistSystemSettingsTO> GetWorklistInformationTable(WorklistSystemSettings worklistSystemSettings)
        {
            // The closed mode and user-defined test mode requirements are kept as two separate
            // sets of three flags (material number, expiry date, lot number). Each flag is copied
            // from its own source property, so adding a mode means adding a new set of three on
            // both sides.
            var worklistSystemSettingsItem = new WorklistSystemSettingsTO
            {
                FormatOfWorklistName = worklistSystemSettings.FormatOfWorklistName,
                UserDefinedWorklistName = worklistSystemSettings.UserDefinedWorklistName,
                ShouldAllowDate = worklistSystemSettings.ShouldAllowDate,
                ShouldAllowTime = worklistSystemSettings.ShouldAllowTime,
                ShouldAllowOperator = worklistSystemSettings.ShouldAllowOperator,
                IsProcessingOfUnclearSampleAllowed = worklistSystemSettings.IsProcessingOfUnclearSampleAllowed,
                EnableChecksumForLIMSImport = worklistSystemSettings.EnableChecksumForLIMSImport,

                RequireMaterialNumberInClosedMode = worklistSystemSettings.RequireMaterialNumberInClosedMode,
                RequireExpiryDateInClosedMode = worklistSystemSettings.RequireExpiryDateInClosedMode,
                RequireLotNumberInClosedMode = worklistSystemSettings.RequireLotNumberInClosedMode,

                RequireMaterialNumberInUserDefinedTestMode = worklistSystemSettings.RequireMaterialNumberInUserDefinedTestMode,
                RequireExpiryDateInUserDefinedTestMode = worklistSystemSettings.RequireExpiryDateInUserDefinedTestMode,
                RequireLotNumberInUserDefinedTestMode = worklistSystemSettings.RequireLotNumberInUserDefinedTestMode
            };

            // Single-row list for the worklist section.
            return new List<WorklistSystemSettingsTO> {worklistSystemSettingsItem};
        }

        /// <summary>
        /// Method using for Getting Finish Run Setting
        /// </summary>
        /// <param name="finishRunSystemSettings">Finish Run System Settings</param>
        /// <returns>Finish Run System Settings list</returns>
        public IList<FinishRunSystemSettingsTO> GetFinishRunInformationTable(FinishRunSystemSettings finishRunSystemSettings)
        {
            // Only two finish-run flags are reported, release required and signature required, and
            // both are copied unchanged.
            var finishRunSystemSettingsItem = new FinishRunSystemSettingsTO
            {
                UserMustReleaseRun = finishRunSystemSettings.UserMustReleaseRun,
                UserMustSignReleaseOfRun = finishRunSystemSettings.UserMustSignReleaseOfRun
            };

            // Single-row list for the finish-run section.
            return new List<FinishRunSystemSettingsTO> {finishRunSystemSettingsItem};
        }

        /// <summary>
        /// Method using for Getting Analysis Setting
        /// </summary>
        /// <param name="analysisSystemSettings">Analysis System Settings</param>
        /// <returns>Analysis System Settings list</returns>
        public IList<AnalysisSystemSettingsTO> GetAnalysisInformationTable(AnalysisSystemSettings analysisSystemSettings)
        {
            // Only two analysis flags are carried over. Other members of AnalysisSystemSettings,
            // if any, do not appear in the report.
            var analysisSystemSettingsItem = new AnalysisSystemSettingsTO
            {
                ShouldAllowIgnoreInvalidControls = analysisSystemSettings.ShouldAllowIgnoreInvalidControls,
                UserMustSignApprovalRelease = analysisSystemSettings.UserMustSignApprovalRelease
            };

            // Single-row list for the analysis section.
            return new List<AnalysisSystemSettingsTO> {analysisSystemSettingsItem};
        }

        /// <summary>
        /// Method using for Reporting Infromation
        /// </summary>
        /// <param name="reportSystemSettings">Report System Settings</param>
        /// <returns>Report System Settings list</returns>
        public IList<ReportSystemSettingsTO> GetReportingInformationTable(ReportSystemSettings reportSystemSettings)
        {
            // The header and concluding images are copied as they stand, with no check that any
            // image is set. How a missing image is shown is left to the report and its
            // ReportingNoImage caption.
            var reportSystemSettingsItem = new ReportSystemSettingsTO
            {
                ReportPageHeaderImage = reportSystemSettings.ReportPageHeaderImage,
                ReportConcludingImage = reportSystemSettings.ReportConcludingImage
            };

            // Single-row list for the reporting section.
            return new List<ReportSystemSettingsTO> {reportSystemSettingsItem};
        }

        /// <summary>
        /// Method using for Getting Cycler Verification Management
        /// </summary>
        /// <param name="calibrationSystemSettings">Calibration System Settings</param>
        /// <returns>Calibration System Settings list</returns>
        public IList<CalibrationSystemSettingsTO> GetCyclerVerificationInformationTable(CalibrationSystemSettings calibrationSystemSettings)
        {
            // The source flag is named for uncalibrated cyclers, while its caption in
            // GetReportResources is DisableUnverifiedCyclers. Both refer to this one value.
            var calibrationSystemSettingsItem = new CalibrationSystemSettingsTO
            {
                DisableUncalibratedCyclers = calibrationSystemSettings.DisableUncalibratedCyclers
            };

            // Single-row list for the cycler verification section.
            return new List<CalibrationSystemSettingsTO> {calibrationSystemSettingsItem};
        }

        /// <summary>
        /// Method using for Getting User Management Setting
        /// </summary>
        /// <param name="userManagementSystemSettings">User Management System Settings</param>
        /// <returns>User Management System Settings list</returns>
        public IList<UserManagementSystemSettingsTO> GetUserManagementInformationTable(UserManagementSystemSettings userManagementSystemSettings)
        {
            // TotalDays is a double, and the int cast drops the fraction toward zero. For example,
            // 90 days and 18 hours (90.75) is reported as 90. The value is stored as a nullable
            // int but is never null here.
            int? passwordRenewalTimeSpan = (int) userManagementSystemSettings.PasswordRenewalTimeSpan.TotalDays;
            // This flag is passed through unchanged. Only the two time spans in this section are
            // converted.
            var useCliaCompliantPasswordRule = userManagementSystemSettings.UseCLIACompliantPasswordRules;
            // TotalMinutes is truncated the same way. For example, 15 minutes 40 seconds (15.67)
            // is reported as 15, so sub-minute parts of the auto-lock interval never appear in the
            // report.
            int? autoLockInterval = (int) userManagementSystemSettings.AutoLockTimeInterval.TotalMinutes;

            // The transfer object receives the already converted whole days and whole minutes,
            // which the report pairs with the Days and Minutes captions.
            var userManagementSystemSettingsItem = new UserManagementSystemSettingsTO
            {
                PasswordRenewalTimeSpan = passwordRenewalTimeSpan,
                UseCLIACompliantPasswordRule = useCliaCompliantPasswordRule,
                AutoLockTimeInterval = autoLockInterval
            };

            // Single-row list for the user management section.
            return new List<UserManagementSystemSettingsTO> {userManagementSystemSettingsItem};
        }

        /// <summary>
        /// Method using for Getting Local Setting Path
        /// </summary>
        /// <param name="localSettings">Local Settings</param>
        /// <returns>Local Settings list</returns>
        public IList<LocalSettingsTO> GetLocalSettingsInformationTable(LocalSettings localSettings)
        {
            // Folder paths and import or export switches are copied as they stand, with no check
            // that the folders exist. Some names differ between source and target:
            // ExperimentImportPathForClosedMode feeds PathForImportedExperimentsForClosedMode, and
            // PathForQIAsymphonyWorklistsForAutoImport feeds
            // PathForQIAsymphonyWorklistForAutoImport. Rename with care.
            var localSettingsItem = new LocalSettingsTO
            {
                ReportFolder = localSettings.ReportFolder,
                ExportWorklistToLIMS = localSettings.ExportWorklistToLIMS,
                LimsFolder = localSettings.LimsFolder,

                PathForAssayProfileDevelopment = localSettings.PathForAssayProfileDevelopment,
                PathForAssayProfileImport = localSettings.PathForAssayProfileImport,
                PathForAssayProfileExport = localSettings.PathForAssayProfileExport,
                PathForRetTemplateFiles = localSettings.PathForRetTemplateFiles,
                PathForQutTemplateFiles = localSettings.PathForQutTemplateFiles,

                ImportIdentWorklists = localSettings.ImportIdentWorklists,
                PathForIdentWorklist = localSettings.PathForIdentWorklist,

                ImportQIAsymphonyWorklists = localSettings.ImportQIAsymphonyWorklists,
                PathForQIAsymphonyWorklist = localSettings.PathForQIAsymphonyWorklist,

                ImportLimsWorklists = localSettings.ImportLimsWorklists,
                PathForLimsWorklist = localSettings.PathForLimsWorklist,

                AutoImportQIAsymphonyWorklists = localSettings.AutoImportQIAsymphonyWorklists,
                PathForQIAsymphonyWorklistForAutoImport = localSettings.PathForQIAsymphonyWorklistsForAutoImport,

                PathForImportedExperimentsForClosedMode = localSettings.ExperimentImportPathForClosedMode,
                PathForImportedExperimentsForUDTMode = localSettings.ExperimentImportPathForUDTMode,
                PathForExportedExperimentsForClosedMode = localSettings.PathForExportedExperimentsForClosedMode,
                PathForExportedExperimentsForUDTMode = localSettings.PathForExportedExperimentsForUDTMode,
                PathForReportProfiles = localSettings.PathForReportProfiles,
                DefaultPathForSupportPackages = localSettings.DefaultPathForSupportPackages,
                RexFilePathForAssayTesting = localSettings.RexFilePathForAssayTesting,
                ImportQIAsymphonySP = localSettings.ImportQIAsymphonySP,
                PathForQIAsymphonySP = localSettings.PathForQIAsymphonySP,
                EnableImportForUnclearSamplesIds = localSettings.EnableImportForUnclearSamplesIds,
                IgnoreErrorForMissingAssayProfile = localSettings.IgnoreErrorForMissingAssayProfile
            };

            // Single-row list for the local settings section, the last table of the report.
            return new List<LocalSettingsTO> {localSettingsItem};
        }

        /// <summary>
        /// Method using for getting Current Date Time
        /// </summary>
        /// <param name="dateTime">DateTime</param>
        /// <param name="format">Format of Date and Time</param>
        /// <returns>Formatted Date and Time</returns>
        private string DateTimeAsText(DateTime dateTime, string format)
        {
            // The outer format receives three texts in a fixed order: date, time and time zone.
            // Each text is made with its own label pattern under CurrentCulture, then inserted
            // with InvariantCulture, so the outer format adds no culture-specific formatting of
            // its own. ToLocalTime converts a UTC value, treats an unspecified-kind value as UTC,
            // and leaves a local value unchanged. The only caller passes local time, so no shift
            // happens there.
            return StringFormatter.Format(CultureInfo.InvariantCulture, format, dateTime.ToLocalTime().ToString(Labels.Report_DateFormat, CultureInfo.CurrentCulture),
                dateTime.ToLocalTime().ToString(Labels.Report_TimeFormat, CultureInfo.CurrentCulture), dateTime.ToLocalTime().ToString(Labels.Report_TimeZoneFormat, CultureInfo.CurrentCulture));
        }

        #endregion
    }
}
