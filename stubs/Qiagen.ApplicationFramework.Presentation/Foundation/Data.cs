// Stand-in for the framework's persistence contracts (Qiagen.ApplicationFramework.Foundation.Data).
using System;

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
}
