// Stand-in for the host's services that the run report uses: merging assay profiles into a run profile, the assay
// plugin's report part and behaviour (values computed from the samples and targets given), and the curve plotter,
// which is not rebuilt: it draws blank images (WPF imaging).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Media.Imaging;
using Ident.Controls.Icons;
using Ident.Infrastructure.Interfaces;
using Ident.Infrastructure.Reporting;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments;
using Ident.ObjectModel.Profiles.Assay;
using Ident.ObjectModel.Profiles.Report;

namespace Ident.Infrastructure.Host
{
    public class RunProfileCompatibilityCheckService : IRunProfileCompatibilityCheckService
    {
        private readonly IAssayProfileRepository _assayProfiles;

        public RunProfileCompatibilityCheckService(IAssayProfileRepository assayProfiles)
        {
            _assayProfiles = assayProfiles;
        }

        /// <summary>The first profile's key and plugin, with the targets of all the profiles, each name once.</summary>
        public AssayProfile MergeRunProfiles(IEnumerable<AssayProfileKey> assayProfileKeys)
        {
            var profiles = assayProfileKeys.Select(_assayProfiles.GetByNameVersionAndMode).Where(p => p != null).ToList();
            var merged = profiles.First().DeepCloneWithoutPersistenceInformation();
            merged.TargetProfiles.Clear();
            merged.TargetProfiles.AddRange(profiles.SelectMany(p => p.TargetProfiles).GroupBy(t => t.Name).Select(g => g.First()));
            return merged;
        }
    }

    public class PluginBehaviorService : IPluginBehaviorService
    {
        public bool IsCurveVisualizationSupported
        {
            get { return true; }
        }

        public bool IsWorkflowExportSupported
        {
            get { return true; }
        }
    }

    /// <summary>Draws every curve as a blank image, as base-64 PNG text.</summary>
    public class ExperimentPlotDataService : IExperimentPlotDataService
    {
        public void Initialize(Assay assay, AssayProfile assayProfile, List<Sample> samples, bool logarithmic, string unit)
        {
        }

        public string GetRawDataImage(AssayProfile assayProfile, string targetName)
        {
            return BlankPng();
        }

        public string GetProcessedDataImage(AssayProfile assayProfile, string targetName)
        {
            return BlankPng();
        }

        public string GetStandardCurveDataImage(Assay assay, string targetName)
        {
            return BlankPng();
        }

        private static string BlankPng()
        {
            using (var stream = new MemoryStream())
            {
                var encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(IdentControlIcons.Blank(600, 260)));
                encoder.Save(stream);
                return Convert.ToBase64String(stream.ToArray());
            }
        }
    }

    /// <summary>The assay plugin's part of the run report, computed from the samples and targets it is given.</summary>
    public class PluginReportDetailsService : IPluginReportDetailsService
    {
        private List<Sample> _samples = new List<Sample>();
        private AssayProfile _mergedRunProfile;

        public PluginSpecificSettings PluginSpecificSetting { get; set; }

        public void GetSourceExperimentForReusedInformation(Assay assay)
        {
        }

        public void Initialize(Experiment experiment, AssayProfile mergedRunProfile, List<Sample> samples, bool isTestSample, ReportProfile reportProfile)
        {
            _samples = samples;
            _mergedRunProfile = mergedRunProfile;
        }

        public SampleVolumesType VolumesType()
        {
            return SampleVolumesType.PerSample;
        }

        public List<string> GetPluginSpecificColumnValuesForOverview(Sample sample, Target target, TargetProfile targetProfile)
        {
            return new List<string> { Concentration(target) };
        }

        public IEnumerable<KeyValuePair<string, int>> GetPluginSpecificColumnHeadersForExternalControlResult(ExternalControlsOverview overview)
        {
            return Headers();
        }

        public IEnumerable<KeyValuePair<string, int>> GetPluginSpecificColumnHeadersForTestSampleResult(TestResultsOverview overview)
        {
            return Headers();
        }

        public bool IsTargetResultSupported()
        {
            return true;
        }

        public bool IsSampleResultSupported()
        {
            return true;
        }

        public string GetResultForOverview(Sample sample, Target target, TargetProfile targetProfile)
        {
            return target.AnalysisResult == null ? string.Empty : target.AnalysisResult.TargetDetectionStatus.ToString();
        }

        public string GetSampleResult(Sample sample, AssayProfile mergedRunProfile)
        {
            return sample.AnalysisResult == null ? string.Empty : sample.AnalysisResult.SampleResultStatus.ToString();
        }

        /// <summary>The sample's upstream state when it is not valid; nothing otherwise.</summary>
        public string GetResultFlags(Sample sample, Target target, AssayProfile mergedRunProfile)
        {
            return sample.UpstreamStatus == UpstreamStatus.Valid ? string.Empty : sample.UpstreamStatus.ToString();
        }

        /// <summary>How many of the samples given carry the target with a concentration.</summary>
        public string GetStandardCurveDetails(Experiment experiment, string targetProfileName)
        {
            var standards = _samples.Count(s => s.Targets.Any(t => t.TargetProfileName == targetProfileName && t.Concentration != 0));
            return string.Format(CultureInfo.InvariantCulture, "{0}: {1} standards", targetProfileName, standards);
        }

        public string GetReusedStandardCurveInformation(Assay assay)
        {
            return string.Empty;
        }

        /// <summary>The volumes that the run profile fixes; false when it fixes none.</summary>
        public bool GetConcentrationFactor(Experiment experiment, Guid runId, ConcentrationFactorPayload payload)
        {
            var profile = _mergedRunProfile ?? experiment.MergedRunProfile;
            if (profile == null || !profile.SampleInputVolume.HasValue || !profile.EluateVolume.HasValue)
            {
                return false;
            }
            payload.SampleInputVolume = profile.SampleInputVolume.Value;
            payload.EluateVolume = profile.EluateVolume.Value;
            return true;
        }

        private string Concentration(Target target)
        {
            var format = PluginSpecificSetting != null && PluginSpecificSetting.SelectedDisplayFormat == ConcentrationDisplayFormat.Scientific ? "E2" : "F2";
            return target.Concentration.ToString(format, CultureInfo.InvariantCulture);
        }

        private static IEnumerable<KeyValuePair<string, int>> Headers()
        {
            return new[] { new KeyValuePair<string, int>("Concentration", 0) };
        }
    }
}
