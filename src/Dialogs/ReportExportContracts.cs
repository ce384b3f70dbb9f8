using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Qiagen.ApplicationFramework.Presentation.MVVM;
using Qiagen.QiaAuth.Model;
using Ident.ObjectModel.ApplicationSettings;
using Ident.ObjectModel.Profiles.Report;
using Ident.ObjectModel.Versioning;
using Ident.ReportExport.TransferObjects;

namespace Ident.ReportExport.Dialogs
{
    /// <summary>
    /// Dialog that asks for a report profile name before the profile is saved.
    /// </summary>
    public interface ISaveReportProfileDialog
    {
        bool IsQiagenProfile { get; set; }

        /// <summary>
        /// The outcome is a WPF MessageBoxResult rather than a bool, so callers compare it against
        /// that enum's members. The caption and input label are supplied by the caller, so one
        /// dialog serves different naming prompts.
        /// </summary>
        System.Windows.MessageBoxResult ShowDialog(
            ProfileNameContext profileNameContext,
            string caption,
            string inputLabel,
            bool initialIsQiagenProfile);
    }
}

namespace Ident.ReportExport.Dialogs.ReportPages
{
    public enum AvailableView
    {
        /// <summary>
        /// Starting at -1 makes the remaining members number from 0, so AssayInformationView is 0
        /// and AuditTrailView is 7. Inserting or reordering members shifts these values wherever
        /// they are stored or compared as integers.
        /// </summary>
        NoView = -1,
        AssayInformationView,
        ExperimentInformationView,
        UpstreamProcessDetailsView,
        ExternalControlsOverviewView,
        TestResultsOverviewView,
        UpstreamMessageView,
        GraphicsView,
        AuditTrailView,
    }

    /// <summary>
    /// Extends IDisposable, so Dispose must be called once the view model is no longer used.
    /// </summary>
    public interface IReportContentSelectionViewModel : IViewModel, INotifyPropertyChanged, System.IDisposable
    {
        /// <summary>
        /// Gets or sets the currently displayed report profile.
        /// </summary>
        ReportProfile CurrentReportProfile { get; set; }

        /// <summary>
        /// Gets or sets the selected dialog view.
        /// </summary>
        AvailableView SelectedView { get; set; }

        /// <summary>
        /// Provides information whether the dialog has to be set read-only.
        /// </summary>
        bool IsReadOnly { get; set; }
    }
}

namespace Ident.ReportExport.Dialogs.ReportPages.OptionPages
{
    /// <summary>
    /// Shared contract for option pages. IsEnabled and IsReadOnly are separate flags, so a page can
    /// be enabled yet read-only. Like the selection view model, it must be disposed when no longer
    /// used.
    /// </summary>
    public interface IDetailOptionViewModelBase : IViewModel, INotifyPropertyChanged, System.IDisposable
    {
        /// <summary>
        /// Gets or sets the currently loaded report profile.
        /// </summary>
        ReportProfile CurrentReportProfile { get; set; }

        /// <summary>
        /// Determines whether the element is enabled.
        /// </summary>
        bool IsEnabled { get; set; }

        /// <summary>
        /// Provides information whether the dialog has to be set read-only.
        /// </summary>
        bool IsReadOnly { get; set; }

    }
}

namespace Ident.ReportExport.Report_Generation.SettingsReportGenerator
{
    /// <summary>
    /// Supplies the data for settings reports. Each table method turns one settings object into a
    /// list of transfer objects that the report binds to.
    /// </summary>
    public interface IDisplayedDataService
    {
        /// <summary>
        /// Determines the available report resources which are deposited within the report viewer control.
        /// </summary>
        /// <returns>Gives back a list containing the names of available report resources.</returns>
        [SuppressMessage(
            "Microsoft.Design",
            "CA1024:UsePropertiesWhereAppropriate",
            Justification = "AS: Method call too complex to be a property")]
        IList<ReportResourceTO> GetReportResources();

        /// <summary>
        /// Provides a list containing information which will be displayed within the header and footer section of the report.
        /// </summary>
        /// <param name="reportFileNameForFooter">Name of the report file to be displayed within the footer.</param>
        /// <param name="currentUser">The current user.</param>
        /// <param name="applicationVersion">The application version.</param>
        /// <returns>Returns an IList of ReportHeaderFooterTO.</returns>
        IList<ReportHeaderFooterTO> GetReportHeaderFooter(
            string reportFileNameForFooter,
            UserInfo currentUser,
            ApplicationVersion applicationVersion);

        /// <summary>
        /// Prepares the Experiment Information.
        /// </summary>
        /// <param name="experimentSystemSettings">The experiment system settings.</param>
        /// <returns>Returns an IList of ExperimentSystemSettingsTO.</returns>
        IList<ExperimentSystemSettingsTO> GetExperimentInformationTable(
            ExperimentSystemSettings experimentSystemSettings);

        /// <summary>
        /// Prepares the Worklist Information.
        /// </summary>
        /// <param name="worklistSystemSettings">The worklist system settings.</param>
        /// <returns>Returns an IList of WorklistSystemSettingsTO.</returns>
        IList<WorklistSystemSettingsTO> GetWorklistInformationTable(WorklistSystemSettings worklistSystemSettings);

        /// <summary>
        /// Prepares the Finish Run Information.
        /// </summary>
        /// <param name="finishRunSystemSettings">The finish run system settings.</param>
        /// <returns>Returns an IList of FinishRunSystemSettingsTO.</returns>
        IList<FinishRunSystemSettingsTO> GetFinishRunInformationTable(FinishRunSystemSettings finishRunSystemSettings);

        /// <summary>
        /// Prepares the Analysis Information.
        /// </summary>
        /// <param name="analysisSystemSettings">The analysis system settings.</param>
        /// <returns>Returns an IList of AnalysisSystemSettingsTO.</returns>
        IList<AnalysisSystemSettingsTO> GetAnalysisInformationTable(AnalysisSystemSettings analysisSystemSettings);

        /// <summary>
        /// Prepares the Reporting Information.
        /// </summary>
        /// <param name="reportSystemSettings">The report system settings.</param>
        /// <returns>Returns an IList of ReportSystemSettingsTO.</returns>
        IList<ReportSystemSettingsTO> GetReportingInformationTable(ReportSystemSettings reportSystemSettings);

        /// <summary>
        /// Prepares the Verification Information.
        /// </summary>
        /// <param name="calibrationSystemSettings">The calibration system settings.</param>
        /// <returns>Returns an IList of CalibrationSystemSettingsTO.</returns>
        IList<CalibrationSystemSettingsTO> GetCyclerVerificationInformationTable(CalibrationSystemSettings calibrationSystemSettings);

        /// <summary>
        /// Prepares the User Management Information.
        /// </summary>
        /// <param name="userManagementSystemSettings">The user management system settings.</param>
        /// <returns>Returns an IList of UserManagementSystemSettingsTO.</returns>
        IList<UserManagementSystemSettingsTO> GetUserManagementInformationTable(
            UserManagementSystemSettings userManagementSystemSettings);

        /// <summary>
        /// Prepares the Local Settings Information.
        /// </summary>
        /// <param name="localSettings">The local settings.</param>
        /// <returns>Returns an IList of LocalSettingsTO.</returns>
        IList<LocalSettingsTO> GetLocalSettingsInformationTable(LocalSettings localSettings);
    }
}

namespace Ident.ReportExport.Services.ReportProfileImportExport
{
    public interface IReportProfileExportService
    {
        /// <summary>
        /// Returns nothing, so the caller cannot learn from this call whether the export finished,
        /// failed or was cancelled.
        /// </summary>
        void ExportReportProfileAsync(ServiceHandle handle, ReportProfile reportProfile, string targetPath);

        /// <summary>
        /// Takes a ServiceHandle, the same type passed to ExportReportProfileAsync.
        /// </summary>
        void CancelExport(ServiceHandle handle);
    }
}

namespace Ident.ReportExport.Services.ReportProfileImportExport
{
    public interface IReportProfileImportService
    {
        /// <summary>
        /// The payload carries exactly one string item. Nothing is returned, so the outcome of the
        /// import is not delivered through this call.
        /// </summary>
        void ImportAsync(ServiceHandle handle, Tuple<string> payload);

        /// <summary>
        /// Takes a ServiceHandle, the same type passed to ImportAsync.
        /// </summary>
        void CancelImport(ServiceHandle handle);
    }
}
