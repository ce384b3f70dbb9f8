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

    /// <summary>The data changed, or was removed, while it was being worked on.</summary>
    [Serializable]
    public class OptimisticLockException : Exception
    {
    }

    public static class ExceptionExtensions
    {
        /// <summary>True when the exception or one of its inner exceptions is a T.</summary>
        public static bool IsOrContainsExceptionOfType<T>(this Exception exception) where T : Exception
        {
            for (var current = exception; current != null; current = current.InnerException)
            {
                if (current is T)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
