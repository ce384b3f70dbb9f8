// Stand-in for the host's experiment database and its other services: in-memory repositories of assay profiles,
// audit trail entries and instruments, the users, the system constants, the file signer and the plugin manager
// with one assay plugin.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Ident.Infrastructure.Interfaces;
using Ident.Infrastructure.Services;
using Ident.Infrastructure.Services.LIMSExport;
using Ident.ObjectModel.AuditTrail;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments;
using Ident.ObjectModel.Profiles.Assay;
using Qiagen.ApplicationFramework.Foundation.Services;
using Qiagen.QiaAuth.Model;
using Qiagen.QiaAuth.Services;
using Unity;

namespace Ident.Infrastructure.Host
{
    public class InMemoryExperimentData : IAssayProfileRepository, IAuditTrailRepository, IInstrumentRepository, IExperimentRepositoryProxy
    {
        public List<Experiment> Experiments { get; } = new List<Experiment>();

        public List<AssayProfile> AssayProfiles { get; } = new List<AssayProfile>();

        public List<AuditTrailMessage> AuditTrailMessages { get; } = new List<AuditTrailMessage>();

        public List<Instrument> Instruments { get; } = new List<Instrument>();

        public AssayProfile GetByNameVersionAndMode(AssayProfileKey assayProfileKey)
        {
            return AssayProfiles.FirstOrDefault(p => p.AssayProfileKey == assayProfileKey);
        }

        public IList<AuditTrailMessage> GetAllAuditTrailMessageForExperimentId(Guid experimentId)
        {
            return AuditTrailMessages.Where(m => m.ExperimentId == experimentId).ToList();
        }

        /// <summary>A fresh copy of the stored run each call, so that a caller's changes stay its own.</summary>
        public Experiment GetByNamePrefetched(string experimentName)
        {
            return Experiments.FirstOrDefault(e => e.Name == experimentName)?.DeepClone();
        }

        public Instrument GetBySerialNumberSystemWide(string serialNumber)
        {
            return Instruments.FirstOrDefault(i => i.SerialNumber == serialNumber);
        }
    }

    public class UserManagementService : IUserManagementService
    {
        public List<UserInfo> Users { get; } = new List<UserInfo>();

        public IEnumerable<UserInfo> AllUsers
        {
            get { return Users; }
        }

        public UserInfo GetUser(string userName)
        {
            var user = Users.FirstOrDefault(u => u.UserName == userName);
            if (user == null)
            {
                throw new ArgumentException("No such user: " + userName, nameof(userName));
            }
            return user;
        }
    }

    public class SystemConstantsService : ISystemConstantsService
    {
        public string LimsExportVersion
        {
            get { return "1.0"; }
        }
    }

    /// <summary>Signs with a SHA-256 hash of the text, as a comment line.</summary>
    public class QiasymphonySignerService : IQiasymphonySignerService
    {
        public string GetQiaSymphonySignatureLine(string text)
        {
            using (var sha = SHA256.Create())
            {
                var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(text));
                return Environment.NewLine + "<!-- Signature: " + string.Concat(hash.Select(b => b.ToString("x2", CultureInfo.InvariantCulture))) + " -->";
            }
        }
    }

    /// <summary>Resolves a plugin's services from the container, where the host registered its plugin.</summary>
    public class PluginManager : IPluginManager
    {
        private readonly IUnityContainer _container;

        public PluginManager(IUnityContainer container)
        {
            _container = container;
        }

        public T Resolve<T>(PluginKey pluginKey)
        {
            return _container.Resolve<T>();
        }
    }

    /// <summary>The assay plugin's part of the LIMS file, computed from what it is given.</summary>
    public class LimsExportDetailsService : ILimsExportDetailsService
    {
        private AssayProfile _assayProfile;
        private Assay _assay;

        public void Initialize(AssayProfile assayProfile, Experiment experiment, Assay assay)
        {
            _assayProfile = assayProfile;
            _assay = assay;
        }

        public Type[] GetPluginDataType()
        {
            return new[] { typeof(PluginAssayData), typeof(PluginSampleData), typeof(PluginTargetData) };
        }

        public object GetPluginDataAssayDetails()
        {
            return new PluginAssayData { PluginName = _assayProfile.PluginKey?.Name, SampleCount = _assay.Samples.Count };
        }

        public string GetOverallSampleResult(Sample sample)
        {
            return sample.AnalysisResult == null ? string.Empty : sample.AnalysisResult.SampleResultStatus.ToString();
        }

        public object GetPluginDataSampleDetails(Sample sample)
        {
            return new PluginSampleData { SampleId = sample.SampleId, TargetCount = sample.Targets.Count };
        }

        public string GetTargetResult(Target target, Sample sample, ConcentrationDisplayFormat displayFormat)
        {
            var format = displayFormat == ConcentrationDisplayFormat.Scientific ? "E2" : "F2";
            return target.AnalysisResult.TargetDetectionStatus + " " + target.Concentration.ToString(format, CultureInfo.InvariantCulture);
        }

        public object GetPluginDataTargetDetails(Target target, TargetProfile targetProfile, Sample sample)
        {
            return new PluginTargetData { TargetName = target.TargetProfileName, TargetType = targetProfile.TargetType.ToString() };
        }
    }

    public class PluginAssayData
    {
        public string PluginName { get; set; }

        public int SampleCount { get; set; }
    }

    public class PluginSampleData
    {
        public string SampleId { get; set; }

        public int TargetCount { get; set; }
    }

    public class PluginTargetData
    {
        public string TargetName { get; set; }

        public string TargetType { get; set; }
    }
}
