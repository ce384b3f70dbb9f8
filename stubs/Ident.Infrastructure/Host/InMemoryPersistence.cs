// Stand-in for the host's database layer: a unit of work over in-memory repositories.
using System.Collections.Generic;
using System.Linq;
using Ident.Infrastructure.Interfaces;
using Ident.ObjectModel.Profiles.Report;
using Qiagen.ApplicationFramework.Foundation.Data;

namespace Ident.Infrastructure.Host
{
    public class UnitOfWorkFactory : IUnitOfWorkFactory
    {
        public IUnitOfWork Create()
        {
            return new UnitOfWork();
        }

        private sealed class UnitOfWork : IUnitOfWork
        {
            public ITransaction StartTransaction()
            {
                return new Transaction();
            }

            public void Dispose()
            {
            }
        }

        private sealed class Transaction : ITransaction
        {
            public bool Committed { get; private set; }

            public void Commit()
            {
                Committed = true;
            }

            public void Dispose()
            {
            }
        }
    }

    /// <summary>Keeps copies of the stored profiles, so that a caller's later edits are not stored until saved.</summary>
    public class InMemoryReportProfileRepository : IReportProfileRepository
    {
        private readonly List<ReportProfile> _profiles = new List<ReportProfile>();
        private int _lastId;

        public IEnumerable<ReportProfile> GetAll()
        {
            lock (_profiles)
            {
                return _profiles.Select(p => p.DeepClone()).ToList();
            }
        }

        public ReportProfile GetByName(string name)
        {
            lock (_profiles)
            {
                return _profiles.FirstOrDefault(p => p.Name == name)?.DeepClone();
            }
        }

        public void SaveOrUpdate(ReportProfile reportProfile)
        {
            lock (_profiles)
            {
                if (reportProfile.Id <= 0)
                {
                    reportProfile.Id = ++_lastId;
                }
                var index = _profiles.FindIndex(p => p.Id == reportProfile.Id);
                if (index < 0)
                {
                    _profiles.Add(reportProfile.DeepClone());
                }
                else
                {
                    _profiles[index] = reportProfile.DeepClone();
                }
            }
        }

        public void Delete(ReportProfile reportProfile)
        {
            lock (_profiles)
            {
                _profiles.RemoveAll(p => p.Id == reportProfile.Id);
            }
        }
    }
}
