/*
 * Options page view model for the audit trail section of a report; it reuses the shared profile,
 * enabled and read-only state of DetailOptionViewModelBase and sets only its own title.
 */
using System.Diagnostics.CodeAnalysis;
using Ident.ObjectModel.Profiles.Report;
using Unity;

namespace Ident.ReportExport.Dialogs.ReportPages.OptionPages

{
    [SuppressMessage("Microsoft.Design", "CA1063", Justification = "DV: The IDisposable interface is implemented in the base class.")]
    public class ReportAuditTrailOptionsViewModel : DetailOptionViewModelBase, IReportAuditTrailOptionsViewModel
    {
        public ReportAuditTrailOptionsViewModel(IUnityContainer container)
            : base(container)
        {
            CreateLocalCommands();
            DisplayName = Resources.ReportResources.STR_ReportAuditTrailOptions;
        }

        private void CreateLocalCommands()
        {
        }

        /// <summary>
        /// With no local commands, command re-evaluation is left entirely to the base class.
        /// </summary>
        protected override void ReevaluateCommandsCanExecute()
        {
            base.ReevaluateCommandsCanExecute();
        }
    }
}
