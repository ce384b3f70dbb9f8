// Stand-in for the framework's observable collections (Qiagen.ApplicationFramework.Foundation.Utility.Collections).
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Qiagen.ApplicationFramework.Foundation.Utility.Collections
{
    public interface IQiagenObservableList<T> : IList<T>, INotifyCollectionChanged
    {
    }

    public class QiagenObservableList<T> : ObservableCollection<T>, IQiagenObservableList<T>
    {
        public QiagenObservableList()
        {
        }

        public QiagenObservableList(IEnumerable<T> items)
            : base(items)
        {
        }
    }
}
