using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using Qiagen.ApplicationFramework.Presentation.MVVM;
using Ident.Infrastructure.Interfaces;

namespace Ident.ReportExport.Dialogs.ReportPages
{
    /// <summary>
    /// Interaction logic for ReportProfilePageView.
    /// </summary>
    public partial class ReportProfilePageView : QiaViewBase, IReportProfilePageView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportProfilePageView"/> class.
        /// </summary>
        public ReportProfilePageView()
        {
            InitializeComponent();
        }
   
        /// <summary>
        /// Profiles are reloaded every time the drop-down opens, so the list reflects profiles
        /// saved after the page was built. The cast requires ViewModel to implement
        /// IReportProfilePageViewModel.
        /// </summary>
        private void CboReportProfile_DropDownOpened(object sender, EventArgs e)
        {
            ((IReportProfilePageViewModel)ViewModel).LoadReportProfile();
        }
    }
}
