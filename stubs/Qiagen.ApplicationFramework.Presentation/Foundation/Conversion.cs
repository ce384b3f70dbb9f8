// Stand-in for the framework's configured format strings (Qiagen.ApplicationFramework.Foundation.Conversion).
namespace Qiagen.ApplicationFramework.Foundation.Conversion
{
    public static class ConfigurationFormatStrings
    {
        public const string DateFormat = "yyyy-MM-dd";

        public const string TimeFormat = "HH:mm";

        public const string TimeFormatWithSeconds = "HH:mm:ss";

        public const string UniversalTimePattern = "HH:mm:ss";
    }
}
