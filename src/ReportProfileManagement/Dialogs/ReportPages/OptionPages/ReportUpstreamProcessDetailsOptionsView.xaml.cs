namespace Ident.ReportExport.ReportProfileManagement.Dialogs.ReportPages.OptionPages
{
    using System.Diagnostics.CodeAnalysis;
    using Qiagen.ApplicationFramework.Presentation.MVVM;

    /// <summary>
    /// Represents the view for <see cref="ReportUpstreamProcessDetailsOptionsViewModel" />.
    /// </summary>
    public partial class ReportUpstreamProcessDetailsOptionsView : QiaViewBase, IReportUpstreamProcessDetailsOptionsView
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ReportUpstreamProcessDetailsOptionsView class.
        /// </summary>
        public ReportUpstreamProcessDetailsOptionsView()
        {
            // Loads the XAML, which lays out the option check boxes. The x:Class there must keep
            // naming this class, or InitializeComponent has no generated part.
            this.InitializeComponent();
        }

        #endregion
    }
}
