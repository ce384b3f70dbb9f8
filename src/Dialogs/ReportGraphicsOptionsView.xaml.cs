namespace Ident.ReportExport.Dialogs
{
    using System.Diagnostics.CodeAnalysis;
    using Qiagen.ApplicationFramework.Presentation.MVVM;

    /// <summary>
    /// Represents the View of <see cref="ReportGraphicsOptionsViewModel"/>.
    /// </summary>
    public partial class ReportGraphicsOptionsView : QiaViewBase, ReportPages.OptionPages.IReportGraphicsOptionsView
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ReportGraphicsOptionsView class.
        /// </summary>
        public ReportGraphicsOptionsView()
        {
            // The x:Class in the XAML uses Ident.ReportExport.Dialogs. Both must change together,
            // or the partial class will not join.
            this.InitializeComponent();
        }

        #endregion
    }
}
