using Ident.ObjectModel.Profiles.Report;
using Qiagen.ApplicationFramework.Presentation.MVVM;

namespace Ident.ReportExport.Dialogs.ReportPages
{
    /// <summary>
    /// Interface for Report Content Selection View
    /// </summary>
    public interface IReportContentSelectionView : IView
    {
    }
}
