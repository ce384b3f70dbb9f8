using Ident.ObjectModel.Profiles.Report;
using Qiagen.ApplicationFramework.Presentation.MVVM;
using System.Diagnostics.CodeAnalysis;

namespace Ident.ReportExport.Dialogs.ReportPages
{
    /// <summary>
    /// Interaction logic for ReportContentSelectionView.
    /// </summary>
    public partial class ReportContentSelectionView : QiaViewBase, IReportContentSelectionView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportContentSelectionView"/> class.
        /// </summary>
        public ReportContentSelectionView()
        {
            // Loads the XAML: a switch and a label for each content section. This view adds no
            // behaviour beyond QiaViewBase.
            InitializeComponent();
        }
    }
}
