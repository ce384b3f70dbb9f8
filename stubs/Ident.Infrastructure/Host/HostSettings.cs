// Stand-in for the host's settings database and session: the stored settings, the application version and the
// user who is logged in, held in memory and set by the host.
using System.Collections.Generic;
using Ident.Infrastructure.Interfaces;
using Ident.Infrastructure.Services;
using Ident.ObjectModel.ApplicationSettings;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Versioning;
using Qiagen.ApplicationFramework.Foundation.Security;
using Qiagen.QiaAuth.Model;

namespace Ident.Infrastructure.Host
{
    public class InMemorySettingsRepository : ISystemSettingsRepository, ILocalSettingsRepository, IApplicationVersionRepository
    {
        public SystemSettings SystemSettings { get; set; } = new SystemSettings();

        public LocalSettings LocalSettings { get; set; } = new LocalSettings();

        public ApplicationVersion ApplicationVersion { get; set; } = new ApplicationVersion { ApplicationNewVersion = new QiagenVersion { MajorVersion = 1 } };

        public SystemSettings GetSystemSettingsPrefetched()
        {
            return SystemSettings;
        }

        public SystemSettings GetSystemSettingsByReportSettingsPrefetched()
        {
            return SystemSettings;
        }

        public SystemSettings GetSystemSettingsByWorklistSettingsPrefetched()
        {
            return SystemSettings;
        }

        public LocalSettings GetLocalSettingsForCurrentApplicationPrefetched()
        {
            return LocalSettings;
        }

        public ApplicationVersion GetApplicationVersion()
        {
            return ApplicationVersion;
        }
    }

    public class SessionController : ISessionController, ISession
    {
        public UserInfo CurrentUser { get; set; } = new UserInfo { UserName = "labuser", FirstName = "Lab", LastName = "User" };

        public ApplicationModes Mode { get; set; }

        public ISession CurrentSession
        {
            get { return this; }
        }

        public List<Permissions> Permissions { get; } = new List<Permissions> { Qiagen.ApplicationFramework.Foundation.Security.Permissions.PermissionToChangeReportProfileSettings };

        public bool CurrentUserHasPermission(Permissions permission)
        {
            return Permissions.Contains(permission);
        }
    }

    /// <summary>The customer's edition unless set otherwise.</summary>
    public class IdentEditionService : IIdentEditionService
    {
        public bool IsQiagenEdition { get; set; }

        public bool ISQiagenEditionInstalled()
        {
            return IsQiagenEdition;
        }
    }

    public class MostRecentlyUsedService : IMostRecentlyUsedService
    {
        public string ReportProfileImportExportPath { get; set; } = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
    }

    public class SecurityConfiguration : ISecurityConfiguration
    {
        public string ApplicationVersion { get; set; } = "1.0.0";
    }
}
