/*
 * Options page view model for the assay information section of a report; its profile, enabled and
 * read-only state come from DetailOptionViewModelBase, and it adds only a display name.
 */
using System.Diagnostics.CodeAnalysis;
using Ident.ObjectModel.Profiles.Report;
using Unity;

namespace Ident.ReportExport.Dialogs.ReportPages.OptionPages
{
    [SuppressMessage("Microsoft.Design", "CA1063", Justification = "DV: The IDisposable interface is implemented in the base class.")]
    public class ReportAssayInformationOptionsViewModel : DetailOptionViewModelBase, IReportAssayInformationOptionsViewModel
    {
        public ReportAssayInformationOptionsViewModel(IUnityContainer container)
            : base(container)
        {
            // Runs before DisplayName is set; it registers no commands of its own.
            CreateLocalCommands();
            DisplayName = Resources.ReportResources.STR_ReportAssayInformationOptions;
        }

        protected override void OnActivate()
        {
            base.OnActivate();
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
