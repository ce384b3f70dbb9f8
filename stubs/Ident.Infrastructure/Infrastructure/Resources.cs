// Stand-in for the host's own texts (Ident.Infrastructure.Resources).
namespace Ident.Infrastructure.Resources
{
    public static class Labels
    {
        /// <summary>What stands between the parts of a version number.</summary>
        public static string QiagenVersion_VersionNumberSeparator
        {
            get { return "."; }
        }
    }
}
