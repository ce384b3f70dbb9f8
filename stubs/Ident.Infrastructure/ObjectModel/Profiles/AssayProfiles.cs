// Stand-in for the host's assay profile object model (Ident.ObjectModel.Profiles.Assay).
using System.Collections.Generic;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments;

namespace Ident.ObjectModel.Profiles.Assay
{
    public class AssayProfile
    {
        public AssayProfileKey AssayProfileKey { get; set; }

        public PluginKey PluginKey { get; set; }

        public QiagenVersion OriginalPluginVersion { get; set; }

        /// <summary>Microlitres, where the profile fixes them.</summary>
        public double? SampleInputVolume { get; set; }

        public double? EluateVolume { get; set; }

        public List<TargetProfile> TargetProfiles { get; } = new List<TargetProfile>();

        public List<AssayParameterSetName> AssayParameterSetNames { get; } = new List<AssayParameterSetName>();

        public List<AllowedKitMaterialNumber> AllowedKitMaterialNumbers { get; } = new List<AllowedKitMaterialNumber>();

        /// <summary>A copy of the profile that the repository takes for a new one.</summary>
        public AssayProfile DeepCloneWithoutPersistenceInformation()
        {
            var clone = new AssayProfile { AssayProfileKey = AssayProfileKey, PluginKey = PluginKey, OriginalPluginVersion = OriginalPluginVersion, SampleInputVolume = SampleInputVolume, EluateVolume = EluateVolume };
            clone.TargetProfiles.AddRange(TargetProfiles);
            clone.AssayParameterSetNames.AddRange(AssayParameterSetNames);
            clone.AllowedKitMaterialNumbers.AddRange(AllowedKitMaterialNumbers);
            return clone;
        }
    }

    public class AssayParameterSetName
    {
        public string Name { get; set; }
    }

    public class AllowedKitMaterialNumber
    {
        public string MaterialNumber { get; set; }
    }

    public class TargetProfile
    {
        public string Name { get; set; }

        public TargetType TargetType { get; set; }
    }
}
