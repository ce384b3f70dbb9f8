// Stand-in for the framework's string formatting helper (Qiagen.ApplicationFramework.Internationalization).
using System;

namespace Qiagen.ApplicationFramework.Internationalization
{
    public static class StringFormatter
    {
        /// <summary>Formats like string.Format; a missing format gives an empty text instead of an error.</summary>
        public static string Format(IFormatProvider provider, string format, params object[] args)
        {
            return format == null ? string.Empty : string.Format(provider, format, args);
        }
    }
}
