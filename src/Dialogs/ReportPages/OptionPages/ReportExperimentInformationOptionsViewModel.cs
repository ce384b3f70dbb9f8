/*
 * Options page view model for the experiment information section of a report, built on
 * DetailOptionViewModelBase, whose properties raise change notifications only when a value
 * actually changes.
 */
using System.Diagnostics.CodeAnalysis;
using Ident.ObjectModel.Profiles.Report;
using Unity;

namespace Ident.ReportExport.Dialogs.ReportPages.OptionPages
{
    [SuppressMessage("Microsoft.Design", "CA1063", Justification = "DV: The IDisposable interface is implemented in the base class.")]
    public class ReportExperimentInformationOptionsViewModel : DetailOptionViewModelBase, IReportExperimentInformationOptionsViewModel
    {
        public ReportExperimentInformationOptionsViewModel(IUnityContainer container)
            : base(container)
        {
            CreateLocalCommands();
            // The page title is taken from the report string resources rather than set as a
            // literal.
            DisplayName = Resources.ReportResources.STR_ReportExperimentInformationOptions;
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
