using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

using Ident.ReportExport.Dialogs.ReportPages.OptionPages;

namespace Ident.ReportExport.Dialogs
{
    /// <summary>
    /// Interaction logic for ReportExperimentInformationOptionsView.xaml
    /// </summary>
    public partial class ReportExperimentInformationOptionsView : Qiagen.ApplicationFramework.Presentation.MVVM.QiaViewBase, IReportExperimentInformationOptionsView
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportExperimentInformationOptionsView" /> class.
        /// </summary>
        public ReportExperimentInformationOptionsView()
        {
            // Loads the XAML, which lays out the option check boxes. This view adds no
            // behaviour of its own beyond the options view interface.
            InitializeComponent();
        }

        #endregion Constructors
    }
}
