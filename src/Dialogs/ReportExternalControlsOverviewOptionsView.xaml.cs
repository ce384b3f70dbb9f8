namespace Ident.ReportExport.Dialogs
{
    using System.Diagnostics.CodeAnalysis;
    using Qiagen.ApplicationFramework.Presentation.MVVM;

    /// <summary>
    /// Represents the view for <see cref="ReportExternalControlsOverviewOptionsViewModel"/>.
    /// </summary>
    public partial class ReportExternalControlsOverviewOptionsView : QiaViewBase, ReportPages.OptionPages.IReportExternalControlsOverviewOptionsView
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ReportExternalControlsOverviewOptionsView class.
        /// </summary>
        public ReportExternalControlsOverviewOptionsView()
        {
            // The x:Class in the XAML uses Ident.ReportExport.Dialogs, like this file. Moving the
            // class needs the same change in the XAML.
            this.InitializeComponent();
        }

        #endregion
    }
}
