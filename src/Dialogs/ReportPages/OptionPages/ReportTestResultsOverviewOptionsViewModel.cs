/*
 * Options page view model for the test results overview section of a report; it sets its title and
 * otherwise relies on DetailOptionViewModelBase for state and change notification.
 */
using System.Diagnostics.CodeAnalysis;
using Ident.ObjectModel.Profiles.Report;
using Unity;

namespace Ident.ReportExport.Dialogs.ReportPages.OptionPages
{
    [SuppressMessage("Microsoft.Design", "CA1063", Justification = "DV: The IDisposable interface is implemented in the base class.")]
    public class ReportTestResultsOverviewOptionsViewModel : DetailOptionViewModelBase, IReportTestResultsOverviewOptionsViewModel
    {
        public ReportTestResultsOverviewOptionsViewModel(IUnityContainer container)
            : base(container)
        {
            CreateLocalCommands();
            DisplayName = Resources.ReportResources.STR_ReportTestResultsOverviewOptions;
        }

        private void CreateLocalCommands()
        {
        }

        /// <summary>
        /// Only forwards to the base implementation, since this page defines no commands whose
        /// state needs rechecking.
        /// </summary>
        protected override void ReevaluateCommandsCanExecute()
        {
            base.ReevaluateCommandsCanExecute();
        }
    }
}
