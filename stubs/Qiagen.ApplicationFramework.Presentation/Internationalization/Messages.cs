// Stand-in for the framework's internationalization (Qiagen.ApplicationFramework.Internationalization):
// message keys that look their text up in a ResourceManager, and messages built from them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;

namespace Qiagen.ApplicationFramework.Internationalization
{
    public class MessageKey
    {
        public MessageKey(ResourceManager resourceManager, string name, int id)
        {
            ResourceManager = resourceManager;
            Name = name;
            Id = id;
        }

        public ResourceManager ResourceManager { get; }

        public string Name { get; }

        public int Id { get; }

        /// <summary>The localized text, or null where the resource has no entry of that name.</summary>
        public string Text
        {
            get { return ResourceManager.GetString(Name, CultureInfo.CurrentUICulture); }
        }

        public override string ToString()
        {
            return Text;
        }

        public static implicit operator string(MessageKey key)
        {
            return key?.Text;
        }
    }

    /// <summary>A text for a user or a log.</summary>
    public abstract class MessageWrapper
    {
        public abstract string Text { get; }

        /// <summary>The text as the user interface shows it.</summary>
        public string ToStringUI()
        {
            return Text;
        }

        public override string ToString()
        {
            return Text;
        }

        public static implicit operator string(MessageWrapper message)
        {
            return message?.Text;
        }
    }

    public class QiagenMessage : MessageWrapper
    {
        public QiagenMessage(MessageKey key, params object[] arguments)
        {
            Key = key;
            Arguments = arguments ?? new object[0];
        }

        public MessageKey Key { get; }

        public object[] Arguments { get; }

        /// <summary>The key's text, formatted with the arguments when there are any.</summary>
        public override string Text
        {
            get
            {
                var format = Key.Text;
                if (format == null || Arguments.Length == 0)
                {
                    return format;
                }
                return string.Format(CultureInfo.CurrentCulture, format, Arguments);
            }
        }

        public static MessageWrapper CreateMessageWrapperForFixedValue(string value)
        {
            return new FixedValueQiagenMessage(value);
        }
    }

    public class FixedValueQiagenMessage : MessageWrapper
    {
        private readonly string _value;

        public FixedValueQiagenMessage(string value)
        {
            _value = value;
        }

        public override string Text
        {
            get { return _value; }
        }
    }

    /// <summary>Several messages shown as one, each on its own line.</summary>
    public class CompositeQiagenMessage : MessageWrapper
    {
        private readonly List<MessageWrapper> _messages = new List<MessageWrapper>();

        public void AppendMessage(MessageWrapper message)
        {
            _messages.Add(message);
        }

        public override string Text
        {
            get { return string.Join(Environment.NewLine, _messages.Select(m => m.Text)); }
        }
    }
}
