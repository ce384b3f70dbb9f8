// Stand-in for the framework's modal dialog base (Qiagen.ApplicationFramework.Presentation.MVVM): shows the view
// model's view in a modal WPF window until the dialog closes.
using System.ComponentModel;
using System.Windows;
using Qiagen.ApplicationFramework.Foundation.Utility.Wrappers;
using Unity;

namespace Qiagen.ApplicationFramework.Presentation.MVVM
{
    public abstract class ModalDialogViewModelBase : ViewModelBase
    {
        private Window _window;

        protected ModalDialogViewModelBase(IUnityContainer container, IDispatcher dispatcher, IComponentDispatcher componentDispatcher)
            : base(container)
        {
            Dispatcher = dispatcher;
            ComponentDispatcher = componentDispatcher;
        }

        protected IDispatcher Dispatcher { get; }

        protected IComponentDispatcher ComponentDispatcher { get; }

        public MessageBoxResult DialogResult { get; protected set; }

        /// <summary>Shows the view in a modal window and returns how it was closed.</summary>
        protected MessageBoxResult ShowModal()
        {
            EnsureView();
            DialogResult = MessageBoxResult.None;
            _window = new Window
            {
                Title = DisplayName,
                Content = View,
                SizeToContent = SizeToContent.WidthAndHeight,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                Owner = Application.Current?.MainWindow
            };
            _window.Closing += OnWindowClosing;
            _window.ShowDialog();
            _window = null;
            return DialogResult;
        }

        /// <summary>Closes the window after a command set the result.</summary>
        protected void OnDialogClosed()
        {
            Close();
        }

        public void Close()
        {
            var window = _window;
            _window = null;
            window?.Close();
        }

        protected abstract void OnCloseCommandExecute(MessageBoxResult result);

        protected abstract bool OnCloseCommandCanExecute(MessageBoxResult result);

        /// <summary>The window's own close button counts as cancel.</summary>
        private void OnWindowClosing(object sender, CancelEventArgs e)
        {
            if (_window == null)
            {
                return;
            }
            if (!OnCloseCommandCanExecute(MessageBoxResult.Cancel))
            {
                e.Cancel = true;
                return;
            }
            DialogResult = MessageBoxResult.Cancel;
            _window = null;
            OnCloseCommandExecute(MessageBoxResult.Cancel);
        }
    }
}
