// Stand-in for the framework's persistence contracts (Qiagen.ApplicationFramework.Foundation.Data).
using System;
using Qiagen.ApplicationFramework.Foundation.Exceptions;
using Qiagen.ApplicationFramework.Internationalization;

namespace Qiagen.ApplicationFramework.Foundation.Data
{
    public interface IUnitOfWorkFactory
    {
        IUnitOfWork Create();
    }

    public interface IUnitOfWork : IDisposable
    {
        ITransaction StartTransaction();
    }

    public interface ITransaction : IDisposable
    {
        void Commit();
    }

    /// <summary>The database could not be read or written.</summary>
    [Serializable]
    public class PersistenceException : QiagenException
    {
        public PersistenceException(MessageWrapper message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
