// Stand-in for the host's report profile repository contract (Ident.ObjectModel.Profiles).
using System.Collections.Generic;
using Ident.ObjectModel.Profiles.Report;

namespace Ident.ObjectModel.Profiles
{
    public interface IReportProfileRepository
    {
        IEnumerable<ReportProfile> GetAll();

        ReportProfile GetByName(string name);

        void SaveOrUpdate(ReportProfile reportProfile);

        void Delete(ReportProfile reportProfile);
    }
}
