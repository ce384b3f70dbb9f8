using Qiagen.ApplicationFramework.Presentation.MVVM;

namespace Ident.ReportExport.Dialogs.ReportPages.OptionPages
{
    /// <summary>
    /// Interface for the AssayInformation options view
    /// </summary>
    public interface IReportAssayInformationOptionsView : IView
    {
    }

    /// <summary>
    /// Interface for the AssayInformation options view model
    /// </summary>
    public interface IReportAssayInformationOptionsViewModel : IDetailOptionViewModelBase
    {
    }

    /// <summary>
    /// Interface for the ExperimentInformation options view
    /// </summary>
    public interface IReportExperimentInformationOptionsView : IView
    {
    }

    /// <summary>
    /// Interface for the ExperimentInformation options view model
    /// </summary>
    public interface IReportExperimentInformationOptionsViewModel : IDetailOptionViewModelBase
    {
    }

    /// <summary>
    /// Interface for the Graphics options view
    /// </summary>
    public interface IReportGraphicsOptionsView : IView
    {
    }

    /// <summary>
    /// Interface for the Graphics options view model
    /// </summary>
    public interface IReportGraphicsOptionsViewModel : IDetailOptionViewModelBase
    {
    }

    /// <summary>
    /// Interface for the ExternalControlsOverview options view
    /// </summary>
    public interface IReportExternalControlsOverviewOptionsView : IView
    {
    }

    /// <summary>
    /// Interface for the ExternalControlsOverview options view model
    /// </summary>
    public interface IReportExternalControlsOverviewOptionsViewModel : IDetailOptionViewModelBase
    {
    }

    /// <summary>
    /// Interface for the TestResultsOverview options view
    /// </summary>
    public interface IReportTestResultsOverviewOptionsView : IView
    {
    }

    /// <summary>
    /// Interface for the TestResultsOverview options view model
    /// </summary>
    public interface IReportTestResultsOverviewOptionsViewModel : IDetailOptionViewModelBase
    {
    }

    /// <summary>
    /// Interface for the AuditTrail options view
    /// </summary>
    public interface IReportAuditTrailOptionsView : IView
    {
    }

    /// <summary>
    /// Interface for the AuditTrail options view model
    /// </summary>
    public interface IReportAuditTrailOptionsViewModel : IDetailOptionViewModelBase
    {
    }
}
