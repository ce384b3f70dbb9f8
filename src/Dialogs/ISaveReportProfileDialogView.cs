using Qiagen.ApplicationFramework.Presentation.MVVM;

namespace Ident.ReportExport.Dialogs
{
    /// <summary>
    /// Interface for the view of the save report profile dialog
    /// </summary>
    public interface ISaveReportProfileDialogView : IView
    {
    }
}
