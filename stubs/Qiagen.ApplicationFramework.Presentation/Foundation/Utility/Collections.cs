// Stand-in for the framework's observable collections (Qiagen.ApplicationFramework.Foundation.Utility.Collections).
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Qiagen.ApplicationFramework.Foundation.Utility.Collections
{
    public interface IQiagenObservableList<T> : IList<T>, INotifyCollectionChanged
    {
        void RemoveRange(IEnumerable<T> items);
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

        /// <summary>Removes each of the given items.</summary>
        public void RemoveRange(IEnumerable<T> items)
        {
            foreach (var item in items.ToList())
            {
                Remove(item);
            }
        }
    }
}
