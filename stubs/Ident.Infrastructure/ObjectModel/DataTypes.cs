// Stand-in for the host's object model data types (Ident.ObjectModel.DataTypes).
using System;
using System.Globalization;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>A version of the form major.minor.maintenance.</summary>
    [Serializable]
    public class QiagenVersion
    {
        public int MajorVersion { get; set; }

        public int MinorVersion { get; set; }

        public int MaintenanceVersion { get; set; }

        /// <summary>Reads "major.minor.maintenance", ignoring any further parts.</summary>
        public static QiagenVersion Parse(string text)
        {
            var parts = text.Split('.');
            return new QiagenVersion
            {
                MajorVersion = int.Parse(parts[0], CultureInfo.InvariantCulture),
                MinorVersion = parts.Length > 1 ? int.Parse(parts[1], CultureInfo.InvariantCulture) : 0,
                MaintenanceVersion = parts.Length > 2 ? int.Parse(parts[2], CultureInfo.InvariantCulture) : 0
            };
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}.{1}.{2}", MajorVersion, MinorVersion, MaintenanceVersion);
        }
    }
}
