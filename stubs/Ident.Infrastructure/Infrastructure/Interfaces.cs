// Stand-in for the host's service contracts (Ident.Infrastructure.Interfaces).
using Ident.ObjectModel.ApplicationSettings;
using System.Collections.Generic;
using Ident.ObjectModel.AuditTrail;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments;
using Ident.ObjectModel.Profiles.Assay;
using Ident.ObjectModel.Profiles.Report;
using Ident.ObjectModel.Versioning;
using Qiagen.ApplicationFramework.Internationalization;
using Qiagen.QiaAuth.Model;

namespace Ident.Infrastructure.Interfaces
{
    /// <summary>Writes an entry to the audit trail.</summary>
    public interface IIdentAuditTrailLogger
    {
        void Log(AuditTrailContext context, MessageWrapper message);
    }

    /// <summary>The session of the user who is logged in.</summary>
    public interface ISession
    {
        UserInfo CurrentUser { get; }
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

    /// <summary>The folders that the user chose last.</summary>
    public interface IMostRecentlyUsedService
    {
        string ReportProfileImportExportPath { get; set; }
    }

    public interface ISystemSettingsRepository
    {
        SystemSettings GetSystemSettingsPrefetched();

        /// <summary>The system settings, with the report settings read at once.</summary>
        SystemSettings GetSystemSettingsByReportSettingsPrefetched();
    }

    public interface ILocalSettingsRepository
    {
        LocalSettings GetLocalSettingsForCurrentApplicationPrefetched();
    }

    public interface IApplicationVersionRepository
    {
        ApplicationVersion GetApplicationVersion();
    }

    public interface IReportProfileRepository
    {
        IEnumerable<ReportProfile> GetAll();

        ReportProfile GetByName(string name);

        void SaveOrUpdate(ReportProfile reportProfile);

        void Delete(ReportProfile reportProfile);
    }

    public interface IAssayProfileRepository
    {
        AssayProfile GetByNameVersionAndMode(AssayProfileKey assayProfileKey);
    }

    public interface IAuditTrailRepository
    {
        IList<AuditTrailMessage> GetAllAuditTrailMessageForExperimentId(int experimentId);
    }

    public interface IInstrumentRepository
    {
        Instrument GetBySerialNumberSystemWide(string serialNumber);
    }

    /// <summary>Gives the services of the assay plugin that a key names.</summary>
    public interface IPluginManager
    {
        T Resolve<T>(PluginKey pluginKey);
    }
}
