/*
 * Options page view model for the external controls overview section of a report; everything but
 * the display name is inherited from DetailOptionViewModelBase.
 */
using System.Diagnostics.CodeAnalysis;
using Ident.ObjectModel.Profiles.Report;
using Unity;

namespace Ident.ReportExport.Dialogs.ReportPages.OptionPages
{
    /// <summary>
    /// CA1063 is suppressed because disposal is handled by the base view model, not by this class.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1063", Justification = "DV: The IDisposable interface is implemented in the base class.")]
    public class ReportExternalControlsOverviewOptionsViewModel : DetailOptionViewModelBase, IReportExternalControlsOverviewOptionsViewModel
    {
        public ReportExternalControlsOverviewOptionsViewModel(IUnityContainer container)
            : base(container)
        {
            CreateLocalCommands();
            DisplayName = Resources.ReportResources.STR_ReportExternalControlsOverviewOptions;
        }

        private void CreateLocalCommands()
        {
        }

        protected override void ReevaluateCommandsCanExecute()
        {
            base.ReevaluateCommandsCanExecute();
        }
    }
}
