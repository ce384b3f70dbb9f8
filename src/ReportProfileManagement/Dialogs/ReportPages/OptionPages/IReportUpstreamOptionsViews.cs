using Ident.ReportExport.Dialogs.ReportPages.OptionPages;
using Qiagen.ApplicationFramework.Presentation.MVVM;

namespace Ident.ReportExport.ReportProfileManagement.Dialogs.ReportPages.OptionPages
{
    /// <summary>
    /// Interface for the UpstreamMessage options view
    /// </summary>
    public interface IReportUpstreamMessageOptionsView : IView
    {
    }

    /// <summary>
    /// Interface for the UpstreamMessage options view model
    /// </summary>
    public interface IReportUpstreamMessageOptionsViewModel : IDetailOptionViewModelBase
    {
    }

    /// <summary>
    /// Interface for the UpstreamProcessDetails options view
    /// </summary>
    public interface IReportUpstreamProcessDetailsOptionsView : IView
    {
    }

    /// <summary>
    /// Interface for the UpstreamProcessDetails options view model
    /// </summary>
    public interface IReportUpstreamProcessDetailsOptionsViewModel : IDetailOptionViewModelBase
    {
    }
}
