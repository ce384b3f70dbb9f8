// Stand-in for the framework's dispatcher wrapper (Qiagen.ApplicationFramework.Foundation.Utility.Wrappers).
using System;

namespace Qiagen.ApplicationFramework.Foundation.Utility.Wrappers
{
    /// <summary>Runs an action on the thread that owns the user interface.</summary>
    public interface IDispatcher
    {
        void Invoke(Action action);
    }

    /// <summary>The message loop of the user interface thread, which a modal dialog keeps running.</summary>
    public interface IComponentDispatcher
    {
    }
}
