// Stand-in for the framework's session events (Qiagen.ApplicationFramework.Foundation.Security).
using Microsoft.Practices.Composite.Events;

namespace Qiagen.ApplicationFramework.Foundation.Security
{
    public enum QiagenSessionState
    {
        LoggedIn,
        Locked,
        LoggingOut,
        LoggedOut
    }

    public class SessionStateChangedEventArgument
    {
        public SessionStateChangedEventArgument(QiagenSessionState state)
        {
            State = state;
        }

        public QiagenSessionState State { get; }
    }

    public class SessionStateChangedEvent : CompositePresentationEvent<SessionStateChangedEventArgument>
    {
    }

    /// <summary>The application's security settings.</summary>
    public interface ISecurityConfiguration
    {
        string ApplicationVersion { get; }
    }
}
