using Ident.ObjectModel.Profiles.Report;
using Qiagen.ApplicationFramework.Presentation.MVVM;
using Unity;

namespace Ident.ReportExport.Dialogs.ReportPages.OptionPages
{
    /// <summary>
    /// Base class for all options detail views.
    /// </summary>
    public abstract class DetailOptionViewModelBase : ViewModelBase
    {
        /// <summary>
        /// A new page starts with no profile, disabled and not read-only, because these fields keep
        /// their default values.
        /// </summary>
        private ReportProfile _currentReportProfile;
        private bool _isEnabled;
        private bool _isReadOnly;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="container">The DI container.</param>
        protected DetailOptionViewModelBase(IUnityContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// Gets/sets the current report profile.
        /// </summary>
        public ReportProfile CurrentReportProfile
        {
            get { return _currentReportProfile; }
            set
            {
                // Compared by reference. Assigning the same instance, even after editing its
                // contents, raises no change notification, and null to null is also silent.
                if (!ReferenceEquals(_currentReportProfile, value))
                {
                    _currentReportProfile = value;
                    OnPropertyChanged("CurrentReportProfile");
                }
            }
        }

        /// <summary>
        /// Indicates if the detail view is enabled.
        /// </summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                // Notifies only on an actual change, so repeated assignments of the same value do
                // not refresh bindings.
                if (_isEnabled != value)
                {
                    _isEnabled = value;
                    OnPropertyChanged("IsEnabled");
                }
            }
        }

        /// <summary>
        /// Indicates whether the detail view is read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set
            {
                if (_isReadOnly != value)
                {
                    _isReadOnly = value;
                    OnPropertyChanged("IsReadOnly");
                }
            }
        }
    }
}
