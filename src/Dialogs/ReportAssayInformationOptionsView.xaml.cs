using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

using Ident.ReportExport.Dialogs.ReportPages.OptionPages;

namespace Ident.ReportExport.Dialogs
{
    /// <summary>
    /// Interaction logic for ReportAssayInformationOptionsView.xaml
    /// </summary>
    public partial class ReportAssayInformationOptionsView : Qiagen.ApplicationFramework.Presentation.MVVM.QiaViewBase, IReportAssayInformationOptionsView
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportAssayInformationOptionsView" /> class.
        /// </summary>
        public ReportAssayInformationOptionsView()
        {
            // Loads the XAML, which lays out the option check boxes. This view adds no
            // behaviour of its own beyond the options view interface.
            InitializeComponent();
        }

        #endregion Constructors
    }
}
