namespace Ident.ReportExport.ReportProfileManagement.Dialogs.ReportPages.OptionPages
{
    using System.Diagnostics.CodeAnalysis;
    using Qiagen.ApplicationFramework.Presentation.MVVM;

    /// <summary>
    /// Represents the view for <see cref="ReportUpstreamMessageOptionsViewModel"/>.
    /// </summary>
    public partial class ReportUpstreamMessageOptionsView : QiaViewBase, IReportUpstreamMessageOptionsView
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ReportUpstreamMessageOptionsView class.
        /// </summary>
        public ReportUpstreamMessageOptionsView()
        {
            // Loads the XAML, which lays out the option check boxes. The x:Class there must keep
            // naming this class, or InitializeComponent has no generated part to call.
            this.InitializeComponent();
        }

        #endregion
    }
}
