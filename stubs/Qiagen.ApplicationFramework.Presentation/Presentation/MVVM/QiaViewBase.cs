// Stand-in for the framework's view base class (Qiagen.ApplicationFramework.Presentation.MVVM): a WPF user control
// whose data context is its view model.
using System.Windows.Controls;

namespace Qiagen.ApplicationFramework.Presentation.MVVM
{
    public class QiaViewBase : UserControl, IView
    {
        public IViewModel ViewModel
        {
            get { return DataContext as IViewModel; }
            set { DataContext = value; }
        }
    }
}
