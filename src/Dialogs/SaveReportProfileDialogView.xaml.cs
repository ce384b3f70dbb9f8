using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


using Qiagen.ApplicationFramework.Presentation.Dialogs.Files;
using Qiagen.ApplicationFramework.Presentation.MVVM;

using KeyEventArgs = System.Windows.Input.KeyEventArgs;

namespace Ident.ReportExport.Dialogs
{
    /// <summary>
    /// Interaction logic for SaveReportProfileDialogView.xaml
    /// </summary>
    public partial class SaveReportProfileDialogView : QiaViewBase, ISaveReportProfileDialogView
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SaveReportProfileDialogView" /> class.
        /// </summary>
        public SaveReportProfileDialogView()
        {
            // Loads the XAML layout: a name text box, a list box, and two buttons, bound to the
            // dialog's view model. No event handlers are declared in this view.
            InitializeComponent();
        }

        #endregion Constructors
    }
}
