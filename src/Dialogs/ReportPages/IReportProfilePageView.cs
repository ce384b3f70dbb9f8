using Qiagen.ApplicationFramework.Presentation.MVVM;

namespace Ident.ReportExport.Dialogs.ReportPages
{
    /// <summary>
    /// Interface for the report profile page view
    /// </summary>
    public interface IReportProfilePageView : IView
    {
    }

    /// <summary>
    /// Interface for the report profile page view model
    /// </summary>
    public interface IReportProfilePageViewModel : IViewModel
    {
        /// <summary>
        /// Reloads the names of the stored report profiles.
        /// </summary>
        void LoadReportProfile();
    }

    /// <summary>
    /// The regions of the report profile page that its parts are shown in.
    /// </summary>
    public static class ReportParts
    {
        /// <summary>
        /// The region of the content selection.
        /// </summary>
        public const string ReportContentSelectionRegion = "ReportContentSelectionRegion";

        /// <summary>
        /// The region of the option page of the selected content section.
        /// </summary>
        public const string ReportOptionsRegion = "ReportOptionsRegion";
    }
}
