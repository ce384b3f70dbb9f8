// Stand-in for the framework's language resources (Qiagen.ApplicationFramework.Internationalization): texts with a
// language id that the host loads; an id with no text stands for itself.
using System.Collections.Generic;

namespace Qiagen.ApplicationFramework.Internationalization
{
    public static class LanguageResourceHelper
    {
        public static IDictionary<string, string> Texts { get; } = new Dictionary<string, string>();

        public static string Get(string languageId)
        {
            return Texts.TryGetValue(languageId, out var text) ? text : languageId;
        }
    }
}
