// Stand-in for the framework's enum translation (Qiagen.ApplicationFramework.Internationalization): the text of an
// enum value is its name, split into words.
using System.Text.RegularExpressions;

namespace Qiagen.ApplicationFramework.Internationalization
{
    public class EnumTranslator<T> where T : struct
    {
        public TranslatedEnumValue<T> Translate(T value)
        {
            var words = Regex.Replace(value.ToString(), "(?<=[a-z])(?=[A-Z])", " ");
            return new TranslatedEnumValue<T>(value, new FixedValueQiagenMessage(words));
        }
    }

    public class TranslatedEnumValue<T>
    {
        public TranslatedEnumValue(T value, MessageWrapper translation)
        {
            Value = value;
            Translation = translation;
        }

        public T Value { get; }

        public MessageWrapper Translation { get; }
    }
}
