// Stand-in for the host's dialogs, which the framework's dialog contracts hand in: plain WPF message boxes and
// file dialogs, a wait cursor for the busy dialog, and the user interface thread's dispatcher. Registered by
// HostServices.RegisterDialogs (WPF only).
using System;
using System.Windows;
using System.Windows.Input;
using Microsoft.Win32;
using Qiagen.ApplicationFramework.Foundation.Utility.Wrappers;
using Qiagen.ApplicationFramework.Internationalization;
using Qiagen.ApplicationFramework.Presentation.Dialogs;
using Qiagen.ApplicationFramework.Presentation.Dialogs.Files;
using Qiagen.ApplicationFramework.Presentation.Dialogs.Progress;

namespace Ident.Infrastructure.Host
{
    public class ConfirmationDialogViewModel : IConfirmationDialogViewModel
    {
        public MessageBoxResult ShowConfirmation(MessageWrapper message, string caption)
        {
            return MessageBox.Show(message.Text, caption, MessageBoxButton.OKCancel, MessageBoxImage.Question);
        }
    }

    public class ErrorDialogViewModel : IErrorDialogViewModel
    {
        public void ShowError(MessageWrapper message, string caption)
        {
            MessageBox.Show(message.Text, caption, MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }

    public class InformationDialogViewModel : IInformationDialogViewModel
    {
        public void ShowInformation(MessageWrapper message, string caption)
        {
            MessageBox.Show(message.Text, caption, MessageBoxButton.OK, MessageBoxImage.Information);
        }
    }

    public class OpenFileDialogViewModel : IOpenFileDialogViewModel
    {
        public string SelectedPath { get; private set; }

        public MessageBoxResult ShowDialog(string caption, string initialDirectory, string filter)
        {
            var dialog = new OpenFileDialog { Title = caption, InitialDirectory = initialDirectory, Filter = filter };
            if (dialog.ShowDialog() != true)
            {
                return MessageBoxResult.Cancel;
            }
            SelectedPath = dialog.FileName;
            return MessageBoxResult.OK;
        }
    }

    public class SaveFileDialogViewModel : ISaveFileDialogViewModel
    {
        public string SelectedPath { get; private set; }

        public MessageBoxResult ShowDialog(string caption, string initialDirectory, string filter, string fileName)
        {
            var dialog = new SaveFileDialog { Title = caption, InitialDirectory = initialDirectory, Filter = filter, FileName = fileName };
            if (dialog.ShowDialog() != true)
            {
                return MessageBoxResult.Cancel;
            }
            SelectedPath = dialog.FileName;
            return MessageBoxResult.OK;
        }
    }

    /// <summary>Shows the wait cursor while work goes on.</summary>
    public class BusyDialogViewModel : IBusyDialogViewModel
    {
        public void Show(string message)
        {
            Mouse.OverrideCursor = Cursors.Wait;
        }

        public void Close()
        {
            Mouse.OverrideCursor = null;
        }
    }

    /// <summary>Runs each action on the user interface thread of the dispatcher it was made with.</summary>
    public class UserInterfaceDispatcher : IDispatcher
    {
        private readonly System.Windows.Threading.Dispatcher _dispatcher;

        public UserInterfaceDispatcher(System.Windows.Threading.Dispatcher dispatcher)
        {
            _dispatcher = dispatcher;
        }

        public void Invoke(Action action)
        {
            if (_dispatcher.CheckAccess())
            {
                action();
            }
            else
            {
                _dispatcher.Invoke(action);
            }
        }
    }
}
