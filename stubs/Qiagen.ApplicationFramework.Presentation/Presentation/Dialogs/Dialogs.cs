// Stand-in for the framework's dialog contracts (Qiagen.ApplicationFramework.Presentation.Dialogs, .Files,
// .Progress); the host hands in the dialogs.
using System.Windows;
using Qiagen.ApplicationFramework.Internationalization;

namespace Qiagen.ApplicationFramework.Presentation.Dialogs
{
    public interface IConfirmationDialogViewModel
    {
        MessageBoxResult ShowConfirmation(MessageWrapper message, string caption);
    }

    public interface IErrorDialogViewModel
    {
        void ShowError(MessageWrapper message, string caption);
    }

    public interface IInformationDialogViewModel
    {
        void ShowInformation(MessageWrapper message, string caption);
    }
}

namespace Qiagen.ApplicationFramework.Presentation.Dialogs.Files
{
    public interface IOpenFileDialogViewModel
    {
        string SelectedPath { get; }

        MessageBoxResult ShowDialog(string caption, string initialDirectory, string filter);
    }

    public interface ISaveFileDialogViewModel
    {
        string SelectedPath { get; }

        MessageBoxResult ShowDialog(string caption, string initialDirectory, string filter, string fileName);
    }
}

namespace Qiagen.ApplicationFramework.Presentation.Dialogs.Progress
{
    /// <summary>Shows that work is going on until it is closed.</summary>
    public interface IBusyDialogViewModel
    {
        void Show(string message);

        void Close();
    }
}
