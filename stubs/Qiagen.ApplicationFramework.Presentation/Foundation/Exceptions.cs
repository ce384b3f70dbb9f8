// Stand-in for the framework's exception types (Qiagen.ApplicationFramework.Foundation.Exceptions).
using System;
using Qiagen.ApplicationFramework.Internationalization;

namespace Qiagen.ApplicationFramework.Foundation.Exceptions
{
    /// <summary>An exception whose message is a localized message.</summary>
    [Serializable]
    public class QiagenException : Exception
    {
        public QiagenException(MessageWrapper message)
            : this(message, null)
        {
        }

        public QiagenException(MessageWrapper message, Exception innerException)
            : base(message?.Text, innerException)
        {
            MessageWrapper = message;
        }

        public MessageWrapper MessageWrapper { get; }
    }
}
