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

        public List<TargetProfile> TargetProfiles { get; } = new List<TargetProfile>();
    }

    public class TargetProfile
    {
        public string Name { get; set; }

        public TargetType TargetType { get; set; }
    }
}
