// Stand-in for the host's service contracts (Ident.Infrastructure.Interfaces).
using Ident.ObjectModel.ApplicationSettings;
using System;
using System.Collections.Generic;
using Ident.Infrastructure.Reporting;
using Ident.ObjectModel.AuditTrail;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments;
using Ident.ObjectModel.Profiles.Assay;
using Ident.ObjectModel.Profiles.Report;
using Ident.ObjectModel.Versioning;
using Qiagen.ApplicationFramework.Internationalization;

namespace Ident.Infrastructure.Interfaces
{
    /// <summary>Writes an entry to the audit trail.</summary>
    public interface IIdentAuditTrailLogger
    {
        void Log(AuditTrailContext context, MessageWrapper message);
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

        /// <summary>The system settings, with the worklist settings read at once.</summary>
        SystemSettings GetSystemSettingsByWorklistSettingsPrefetched();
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
        IList<AuditTrailMessage> GetAllAuditTrailMessageForExperimentId(System.Guid experimentId);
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

    public interface IExperimentRepositoryProxy
    {
        Experiment GetByNamePrefetched(string experimentName);
    }

    /// <summary>What an assay plugin can do.</summary>
    public interface IPluginBehaviorService
    {
        bool IsCurveVisualizationSupported { get; }

        bool IsWorkflowExportSupported { get; }
    }

    public interface IRunProfileCompatibilityCheckService
    {
        /// <summary>One profile that holds the targets of all the given assay profiles.</summary>
        AssayProfile MergeRunProfiles(IEnumerable<AssayProfileKey> assayProfileKeys);
    }

    /// <summary>Draws the curves of an assay as images, each as base-64 PNG text.</summary>
    public interface IExperimentPlotDataService
    {
        void Initialize(Assay assay, AssayProfile assayProfile, List<Sample> samples, bool logarithmic, string unit);

        string GetRawDataImage(AssayProfile assayProfile, string targetName);

        string GetProcessedDataImage(AssayProfile assayProfile, string targetName);

        string GetStandardCurveDataImage(Assay assay, string targetName);
    }

    /// <summary>How the caller wants concentrations shown.</summary>
    public class PluginSpecificSettings
    {
        public ConcentrationDisplayFormat SelectedDisplayFormat { get; set; }

        public string SelectedConcentrationSource { get; set; }
    }

    /// <summary>Whether sample volumes are given per sample or per reaction.</summary>
    public enum SampleVolumesType
    {
        PerSample,
        PerReaction
    }

    /// <summary>What an assay plugin adds to the run report: results, flags and its own columns.</summary>
    public interface IPluginReportDetailsService
    {
        PluginSpecificSettings PluginSpecificSetting { get; set; }

        void GetSourceExperimentForReusedInformation(Assay assay);

        /// <summary>Prepares the plugin for the samples of one table: test samples or external controls.</summary>
        void Initialize(Experiment experiment, AssayProfile mergedRunProfile, List<Sample> samples, bool isTestSample, ReportProfile reportProfile);

        SampleVolumesType VolumesType();

        List<string> GetPluginSpecificColumnValuesForOverview(Sample sample, Target target, TargetProfile targetProfile);

        IEnumerable<KeyValuePair<string, int>> GetPluginSpecificColumnHeadersForExternalControlResult(ExternalControlsOverview overview);

        IEnumerable<KeyValuePair<string, int>> GetPluginSpecificColumnHeadersForTestSampleResult(TestResultsOverview overview);

        bool IsTargetResultSupported();

        bool IsSampleResultSupported();

        string GetResultForOverview(Sample sample, Target target, TargetProfile targetProfile);

        string GetSampleResult(Sample sample, AssayProfile mergedRunProfile);

        string GetResultFlags(Sample sample, Target target, AssayProfile mergedRunProfile);

        string GetStandardCurveDetails(Experiment experiment, string targetProfileName);

        string GetReusedStandardCurveInformation(Assay assay);

        /// <summary>Fills the payload with the run's volumes; false when the run does not define them.</summary>
        bool GetConcentrationFactor(Experiment experiment, Guid runId, ConcentrationFactorPayload payload);
    }
}
