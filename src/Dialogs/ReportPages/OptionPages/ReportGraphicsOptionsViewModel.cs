/*
 * Options page view model for the graphics section of a report; the report profile it edits is
 * held in the inherited CurrentReportProfile property.
 */
using System.Diagnostics.CodeAnalysis;
using Ident.ObjectModel.Profiles.Report;
using Unity;

namespace Ident.ReportExport.Dialogs.ReportPages.OptionPages
{
    [SuppressMessage("Microsoft.Design", "CA1063", Justification = "DV: The IDisposable interface is implemented in the base class.")]
    public class ReportGraphicsOptionsViewModel : DetailOptionViewModelBase, IReportGraphicsOptionsViewModel
    {
        public ReportGraphicsOptionsViewModel(IUnityContainer container)
            : base(container)
        {
            CreateLocalCommands();
            DisplayName = Resources.ReportResources.STR_ReportGraphicsOptions;
        }


        /// <summary>
        /// Empty hook called once from the constructor, so it creates nothing.
        /// </summary>
        private void CreateLocalCommands()
        {
        }

        protected override void ReevaluateCommandsCanExecute()
        {
            base.ReevaluateCommandsCanExecute();
        }
    }
}
