namespace Ident.ReportExport.Dialogs
{
    using System.Diagnostics.CodeAnalysis;
    using Qiagen.ApplicationFramework.Presentation.MVVM;

    /// <summary>
    /// Represents the view for <see cref="ReportAuditTrailOptionsViewModel"/>.
    /// </summary>
    public partial class ReportAuditTrailOptionsView : QiaViewBase, ReportPages.OptionPages.IReportAuditTrailOptionsView
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ReportAuditTrailOptionsView class.
        /// </summary>
        public ReportAuditTrailOptionsView()
        {
            // The x:Class in the XAML uses Ident.ReportExport.Dialogs, not the namespace of the
            // interface. Both must change together.
            this.InitializeComponent();
        }

        #endregion
    }
}
