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

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>How concentrations are written.</summary>
    public enum ConcentrationDisplayFormat
    {
        Decimal,
        Scientific
    }

    /// <summary>Names one version of an assay plugin.</summary>
    [Serializable]
    public class PluginKey
    {
        public string Name { get; set; }

        public QiagenVersion Version { get; set; }

        public Qiagen.ApplicationFramework.Foundation.Security.ApplicationModes ApplicationMode { get; set; }
    }

    /// <summary>Names one assay profile: name, version and the mode it runs in. Keys with the same parts are equal.</summary>
    [Serializable]
    public sealed class AssayProfileKey : IEquatable<AssayProfileKey>
    {
        public string Name { get; set; }

        public string Version { get; set; }

        public string Mode { get; set; }

        public bool Equals(AssayProfileKey other)
        {
            return !ReferenceEquals(other, null) && Name == other.Name && Version == other.Version && Mode == other.Mode;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as AssayProfileKey);
        }

        public override int GetHashCode()
        {
            return (Name + "|" + Version + "|" + Mode).GetHashCode();
        }

        public static bool operator ==(AssayProfileKey left, AssayProfileKey right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(AssayProfileKey left, AssayProfileKey right)
        {
            return !(left == right);
        }
    }

    /// <summary>A colour of a curve.</summary>
    public class RgbColor
    {
        public byte Red { get; set; }

        public byte Green { get; set; }

        public byte Blue { get; set; }
    }

    /// <summary>How a curve is drawn.</summary>
    public enum CurveStyle
    {
        SolidThin,
        DottedThin,
        DashedDottedThin,
        SolidThick,
        DottedThick,
        DashedDottedThick
    }
}
