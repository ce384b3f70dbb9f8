// Stand-in for the framework's MVVM base (Qiagen.ApplicationFramework.Presentation.MVVM): a view model's life
// (prepare, activate, deactivate, release), its view and its commands. Free of WPF types.
using System;
using System.ComponentModel;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Presentation.Regions;
using Unity;

namespace Qiagen.ApplicationFramework.Presentation.MVVM
{
    public interface IView
    {
        IViewModel ViewModel { get; set; }
    }

    public interface IViewModel
    {
        IView View { get; }

        bool IsActive { get; }

        void Prepare(IRegionManager regionManager, string regionName);

        void Activate();

        void Deactivate();
    }

    public abstract class ViewModelBase : IViewModel, INotifyPropertyChanged, IDisposable
    {
        private string _displayName;
        private bool _isActive;
        private bool _isPrepared;
        private IRegionManager _regionManager;
        private string _regionName;

        protected ViewModelBase(IUnityContainer container)
        {
            Container = container;
            UserCanActivate = true;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected IUnityContainer Container { get; }

        public string DisplayName
        {
            get { return _displayName; }
            protected set
            {
                _displayName = value;
                OnPropertyChanged(nameof(DisplayName));
            }
        }

        public IView View { get; private set; }

        public bool IsActive
        {
            get { return _isActive; }
            private set
            {
                _isActive = value;
                OnPropertyChanged(nameof(IsActive));
            }
        }

        /// <summary>False when the user may not use this view model; it is then not activated.</summary>
        public bool UserCanActivate { get; protected set; }

        /// <summary>The regions of this view model's own view, where its children are shown.</summary>
        protected IRegionManager ScopedRegionManager { get; private set; }

        /// <summary>Gives the view model its view and its regions, then calls OnPrepare.</summary>
        public void Prepare(IRegionManager regionManager, string regionName)
        {
            _regionManager = regionManager;
            _regionName = regionName;
            ScopedRegionManager = new RegionManager();
            EnsureView();
            _isPrepared = true;
            OnPrepare();
        }

        /// <summary>Shows the view in its region, when the user may use it.</summary>
        public void Activate()
        {
            if (IsActive || !UserCanActivate)
            {
                return;
            }
            _regionManager?.Show(_regionName, View);
            IsActive = true;
            OnActivate();
        }

        public void Deactivate()
        {
            if (!IsActive)
            {
                return;
            }
            _regionManager?.Hide(_regionName, View);
            IsActive = false;
            OnDeactivate();
        }

        public void Release()
        {
            if (!_isPrepared)
            {
                return;
            }
            Deactivate();
            _isPrepared = false;
            OnRelease();
        }

        public void Dispose()
        {
            Release();
        }

        protected virtual void OnPrepare()
        {
        }

        protected virtual void OnActivate()
        {
        }

        protected virtual void OnDeactivate()
        {
        }

        protected virtual void OnRelease()
        {
        }

        /// <summary>Asks the commands of this view model whether they can run now.</summary>
        protected virtual void ReevaluateCommandsCanExecute()
        {
        }

        protected IQiagenLoggerFacade GetLogger()
        {
            return Container.Resolve<IQiagenLoggerFacade>();
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>Creates the view that the container associates with this view model, once.</summary>
        protected void EnsureView()
        {
            var key = GetType().FullName;
            if (View == null && Container.IsRegistered(typeof(IView), key))
            {
                View = Container.Resolve<IView>(key);
                View.ViewModel = this;
            }
        }
    }
}
