namespace Ident.ReportExport.ReportProfileManagement.Dialogs.ReportPages.OptionPages
{
    using Unity;
    using Qiagen.ApplicationFramework.Presentation.MVVM;
    using Ident.ReportExport.Dialogs.ReportPages.OptionPages;
    
    #region Type Declaration: ReportUpstreamMessageOptionsViewModel

    /// <summary>
    /// Represents the overview page for upstream messages.
    /// </summary>
    public class ReportUpstreamMessageOptionsViewModel : DetailOptionViewModelBase, IReportUpstreamMessageOptionsViewModel
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ReportUpstreamMessageOptionsViewModel class.
        /// </summary>
        ///
        /// <param name="container">
        /// Injected IUnityContainer instance.
        /// </param>
        public ReportUpstreamMessageOptionsViewModel(IUnityContainer container)
            : base(container)
        {
            // This runs only after base(container) has finished. Commands local to this page
            // belong in CreateLocalCommands.
            this.CreateLocalCommands();

            // This identifier string is stored as written. Nothing in this class turns it into
            // localized text.
            this.DisplayName = "DetailUpstreamMessageOptionPageHeader";
        }
        #endregion

        #region Methods

        /// <summary>
        /// Called when the IQiaViewModel has been activated, meaning, that the IQiaScreen this IQiaViewModel has been assigned to
        /// has been presented to the user.
        /// </summary>
        protected override void OnActivate()
        {
            // Keep the base call so the base activation logic still runs. Put any page-specific
            // activation work after it.
            base.OnActivate();
        }

        /// <summary>
        /// Creates all commands, that are local to this IQiaViewModel.
        /// </summary>
        private void CreateLocalCommands()
        {
        }

        /// <summary>
        /// Allows the ReportDetailsDataView and its IViewModel to reevaluate their commands CanExecute property.
        /// </summary>
        protected override void ReevaluateCommandsCanExecute()
        {
            // Keep the base call so the base class still re-evaluates its commands. Checks for
            // this page's own commands go after it.
            base.ReevaluateCommandsCanExecute();
        }

        #endregion
    }
    #endregion
}
