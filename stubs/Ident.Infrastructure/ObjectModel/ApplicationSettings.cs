// Stand-in for the host's settings object model (Ident.ObjectModel.ApplicationSettings, Ident.ObjectModel.Versioning):
// the stored system-wide and local settings, as plain values.
using System;

namespace Ident.ObjectModel.ApplicationSettings
{
    /// <summary>The settings that hold for every workstation.</summary>
    public class SystemSettings
    {
        public SystemSettings()
        {
            ExperimentSystemSettings = new ExperimentSystemSettings();
            WorklistSystemSettings = new WorklistSystemSettings();
            FinishRunSystemSettings = new FinishRunSystemSettings();
            AnalysisSystemSettings = new AnalysisSystemSettings();
            CalibrationSystemSettings = new CalibrationSystemSettings();
            UserManagementSystemSettings = new UserManagementSystemSettings();
            ReportSystemSettings = new ReportSystemSettings();
        }

        public ExperimentSystemSettings ExperimentSystemSettings { get; set; }

        public WorklistSystemSettings WorklistSystemSettings { get; set; }

        public FinishRunSystemSettings FinishRunSystemSettings { get; set; }

        public AnalysisSystemSettings AnalysisSystemSettings { get; set; }

        public CalibrationSystemSettings CalibrationSystemSettings { get; set; }

        public UserManagementSystemSettings UserManagementSystemSettings { get; set; }

        public ReportSystemSettings ReportSystemSettings { get; set; }
    }

    public class AnalysisSystemSettings
    {
        public bool ShouldAllowIgnoreInvalidControls { get; set; }

        public bool UserMustSignApprovalRelease { get; set; }
    }

    public class CalibrationSystemSettings
    {
        public bool DisableUncalibratedCyclers { get; set; }
    }

    public class ExperimentSystemSettings
    {
        public bool ShouldUseWorklistName { get; set; }

        public bool ShouldSelectPattern { get; set; }

        public string GeneratedExperimentName { get; set; }

        public string UserDefinedString { get; set; }

        public bool ShouldSelectShortNameForAssay { get; set; }

        public bool ShouldSelectDate { get; set; }

        public bool ShouldSelectTime { get; set; }

        public bool ShouldSelectOperator { get; set; }
    }

    public class FinishRunSystemSettings
    {
        public bool UserMustReleaseRun { get; set; }

        public bool UserMustSignReleaseOfRun { get; set; }
    }

    /// <summary>The settings of this workstation.</summary>
    public class LocalSettings
    {
        public string ReportFolder { get; set; }

        public bool ExportWorklistToLIMS { get; set; }

        public string LimsFolder { get; set; }

        public string PathForAssayProfileDevelopment { get; set; }

        public string PathForAssayProfileImport { get; set; }

        public string PathForAssayProfileExport { get; set; }

        public string PathForRetTemplateFiles { get; set; }

        public string PathForQutTemplateFiles { get; set; }

        public bool ImportIdentWorklists { get; set; }

        public string PathForIdentWorklist { get; set; }

        public bool ImportQIAsymphonySP { get; set; }

        public bool EnableImportForUnclearSamplesIds { get; set; }

        public string PathForQIAsymphonySP { get; set; }

        public bool ImportQIAsymphonyWorklists { get; set; }

        public string PathForQIAsymphonyWorklist { get; set; }

        public bool ImportLimsWorklists { get; set; }

        public string PathForLimsWorklist { get; set; }

        public bool AutoImportQIAsymphonyWorklists { get; set; }

        public string PathForQIAsymphonyWorklistsForAutoImport { get; set; }

        public string ExperimentImportPathForClosedMode { get; set; }

        public string ExperimentImportPathForUDTMode { get; set; }

        public string PathForExportedExperimentsForClosedMode { get; set; }

        public string PathForExportedExperimentsForUDTMode { get; set; }

        public string PathForReportProfiles { get; set; }

        public string DefaultPathForSupportPackages { get; set; }

        public string RexFilePathForAssayTesting { get; set; }

        public bool IgnoreErrorForMissingAssayProfile { get; set; }
    }

    public class ReportSystemSettings
    {
        public string ReportPageHeaderImage { get; set; }

        public string ReportConcludingImage { get; set; }
    }

    public class UserManagementSystemSettings
    {
        public TimeSpan PasswordRenewalTimeSpan { get; set; }

        public bool UseCLIACompliantPasswordRules { get; set; }

        public TimeSpan AutoLockTimeInterval { get; set; }
    }

    public class WorklistSystemSettings
    {
        public string FormatOfWorklistName { get; set; }

        public string UserDefinedWorklistName { get; set; }

        public bool ShouldAllowDate { get; set; }

        public bool ShouldAllowTime { get; set; }

        public bool ShouldAllowOperator { get; set; }

        public bool IsProcessingOfUnclearSampleAllowed { get; set; }

        public bool EnableChecksumForLIMSImport { get; set; }

        public bool RequireMaterialNumberInClosedMode { get; set; }

        public bool RequireExpiryDateInClosedMode { get; set; }

        public bool RequireLotNumberInClosedMode { get; set; }

        public bool RequireMaterialNumberInUserDefinedTestMode { get; set; }

        public bool RequireExpiryDateInUserDefinedTestMode { get; set; }

        public bool RequireLotNumberInUserDefinedTestMode { get; set; }
    }
}

namespace Ident.ObjectModel.Versioning
{
    using Ident.ObjectModel.DataTypes;

    public class ApplicationVersion
    {
        public QiagenVersion ApplicationNewVersion { get; set; }
    }
}
