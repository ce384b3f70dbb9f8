// Stand-in for the framework's model base classes (Qiagen.ApplicationFramework.Foundation.Model).
using System;
using System.ComponentModel;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Qiagen.ApplicationFramework.Foundation.Model
{
    /// <summary>A data holder handed between layers.</summary>
    [Serializable]
    public abstract class TransferObjectBase
    {
    }

    /// <summary>A model object that tells its bindings when a property changes.</summary>
    [Serializable]
    public abstract class ObjectModelBase : INotifyPropertyChanged
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>True when the object's self-validation methods find nothing wrong.</summary>
        public bool IsValid()
        {
            var results = new ValidationResults();
            foreach (var method in GetType().GetMethods().Where(m => m.IsDefined(typeof(SelfValidationAttribute), true)))
            {
                method.Invoke(this, new object[] { results });
            }
            return !results.Any();
        }

        /// <summary>A copy of the object with no subscribers.</summary>
        public object Clone()
        {
            var clone = (ObjectModelBase)MemberwiseClone();
            clone.PropertyChanged = null;
            return clone;
        }
    }
}
