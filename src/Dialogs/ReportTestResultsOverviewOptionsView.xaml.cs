namespace Ident.ReportExport.Dialogs
{
    using System.Diagnostics.CodeAnalysis;
    using Qiagen.ApplicationFramework.Presentation.MVVM;

    /// <summary>
    /// Represents the view for <see cref="ReportTestResultsOverviewOptionsViewModel"/>.
    /// </summary>
    public partial class ReportTestResultsOverviewOptionsView : QiaViewBase, ReportPages.OptionPages.IReportTestResultsOverviewOptionsView
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ReportTestResultsOverviewOptionsView class.
        /// </summary>
        public ReportTestResultsOverviewOptionsView()
        {
            // The x:Class in the XAML uses Ident.ReportExport.Dialogs, like this file. Moving the
            // class needs the same change in the XAML.
            this.InitializeComponent();
        }

        #endregion
    }
}
