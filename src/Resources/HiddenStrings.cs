using System.Globalization;

namespace Ident.ReportExport.Resources
{
    /// <summary>
    /// Looks up resource names that are kept hidden. Nothing is decoded: the number itself is the name,
    /// so a lookup finds no resource entry.
    /// </summary>
    internal static class ProtectedStrings
    {
        public static string Get(int id)
        {
            return id.ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Looks up resource names that are kept hidden. Nothing is decoded: the number itself is the name,
    /// so a lookup finds no resource entry.
    /// </summary>
    internal static class EncryptedStrings
    {
        public static class StringTable
        {
            public static string Get(int id)
            {
                return id.ToString(CultureInfo.InvariantCulture);
            }
        }
    }

    /// <summary>
    /// Prepares the lookup of hidden resource names; there is nothing to prepare.
    /// </summary>
    internal static class RuntimeSupport
    {
        public static void Initialize()
        {
        }
    }
}
