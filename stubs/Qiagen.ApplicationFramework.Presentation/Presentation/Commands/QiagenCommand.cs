// Stand-in for the framework's commands (Qiagen.ApplicationFramework.Presentation.Commands).
using System;
using System.Windows.Input;

namespace Qiagen.ApplicationFramework.Presentation.Commands
{
    /// <summary>The argument of a command that takes none.</summary>
    public sealed class EmptyCommandArgument
    {
        public static readonly EmptyCommandArgument Empty = new EmptyCommandArgument();

        private EmptyCommandArgument()
        {
        }
    }

    /// <summary>A command of a view model that runs without an argument.</summary>
    public class QiagenCommand : ICommand
    {
        private readonly Action<EmptyCommandArgument> _execute;
        private readonly Func<EmptyCommandArgument, bool> _canExecute;

        public QiagenCommand(object owner, Action<EmptyCommandArgument> execute, Func<EmptyCommandArgument, bool> canExecute)
        {
            Owner = owner;
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public object Owner { get; }

        public bool CanExecute(object parameter)
        {
            return _canExecute == null || _canExecute(EmptyCommandArgument.Empty);
        }

        public void Execute(object parameter)
        {
            _execute(EmptyCommandArgument.Empty);
        }

        public void RaiseCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
