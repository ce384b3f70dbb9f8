// Stand-in for the framework's change observer (Qiagen.ApplicationFramework.Foundation.Utility): tells when a
// property of an object, or of an object that one of its properties holds, changes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Qiagen.ApplicationFramework.Foundation.Utility
{
    public class ObservedInstanceChangedEventArgs : EventArgs
    {
        public ObservedInstanceChangedEventArgs(object changedInstance, string propertyName)
        {
            ChangedInstance = changedInstance;
            PropertyName = propertyName;
        }

        public object ChangedInstance { get; }

        public string PropertyName { get; }
    }

    public class ChangeObserver
    {
        private readonly object _observed;
        private readonly List<INotifyPropertyChanged> _children = new List<INotifyPropertyChanged>();

        public ChangeObserver(object observed)
        {
            _observed = observed;
            if (observed is INotifyPropertyChanged notifying)
            {
                notifying.PropertyChanged += OnObservedChanged;
                WatchChildren();
            }
        }

        public event EventHandler<ObservedInstanceChangedEventArgs> ObservedInstanceChanged;

        private void OnObservedChanged(object sender, PropertyChangedEventArgs e)
        {
            WatchChildren();
            ObservedInstanceChanged?.Invoke(this, new ObservedInstanceChangedEventArgs(sender, e.PropertyName));
        }

        private void OnChildChanged(object sender, PropertyChangedEventArgs e)
        {
            ObservedInstanceChanged?.Invoke(this, new ObservedInstanceChangedEventArgs(sender, e.PropertyName));
        }

        /// <summary>Follows the objects that the observed object's properties hold now.</summary>
        private void WatchChildren()
        {
            foreach (var child in _children)
            {
                child.PropertyChanged -= OnChildChanged;
            }
            _children.Clear();
            _children.AddRange(_observed.GetType().GetProperties()
                .Where(p => p.GetIndexParameters().Length == 0 && typeof(INotifyPropertyChanged).IsAssignableFrom(p.PropertyType))
                .Select(p => p.GetValue(_observed, null) as INotifyPropertyChanged)
                .Where(child => child != null));
            foreach (var child in _children)
            {
                child.PropertyChanged += OnChildChanged;
            }
        }
    }
}
