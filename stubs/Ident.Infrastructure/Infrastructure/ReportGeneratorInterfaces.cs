// Stand-in for the host's report service contracts (Ident.Infrastructure.Interfaces.ReportGenerator), which the
// module implements.
using System.Collections.Generic;
using System.IO;
using Ident.Infrastructure.Reporting;
using Ident.Infrastructure.TransferObjects;
using Ident.ObjectModel.AuditTrail;
using Microsoft.Reporting.WinForms;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;

namespace Ident.Infrastructure.Interfaces.ReportGenerator
{
    public interface ISettingsReportGenerationService
    {
        void GenerateSettingsReportAsync(ServiceHandle handle, string reportFileNameForFooter);

        void CancelGenerateReport(ServiceHandle handle);

        void RefreshReport(Microsoft.Reporting.WinForms.ReportViewer reportViewer, List<ReportDataSource> dataSources);
    }

    public interface IReportRenderer
    {
        byte[] RefreshReport(List<ReportDataSource> dataSources, Stream reportStream);
    }

    public interface IReportHelperService
    {
        void SavePdf(byte[] content, string path, string userPassword, string ownerPassword);

        void PreviewReport(string fileName);
    }

    public interface IAuditTrailReportGenerationService
    {
        void GenerateAuditTrailReportAsync(ServiceHandle handle, List<AuditTrailMessage> auditTrailMessages, AuditTrailFilterTO auditTrailFilterTO, bool verifyAllContextsSelected, string auditTrailReportFileName);

        void CancelGenerateAuditTrailReport(ServiceHandle handle);
    }

    public interface IReportGenerationService
    {
        void GenerateReportAsync(ServiceHandle handle, ReportPayload reportPayload);

        void CancelGenerateReport(ServiceHandle handle);
    }
}
