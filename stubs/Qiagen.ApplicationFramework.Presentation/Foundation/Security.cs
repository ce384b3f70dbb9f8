// Stand-in for the framework's session events (Qiagen.ApplicationFramework.Foundation.Security).
using Microsoft.Practices.Composite.Events;
using Qiagen.QiaAuth.Model;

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

    /// <summary>The mode the application runs in: fixed assays only, or tests the user defines.</summary>
    public enum ApplicationModes
    {
        Closed,
        UserDefinedTest
    }

    /// <summary>The session of the user who is logged in.</summary>
    public interface ISession
    {
        UserInfo CurrentUser { get; }

        ApplicationModes Mode { get; }
    }

    public interface ISessionController
    {
        ISession CurrentSession { get; }

        bool CurrentUserHasPermission(Permissions permission);
    }

    /// <summary>What a user may do.</summary>
    public enum Permissions
    {
        PermissionToChangeReportProfileSettings
    }
}
