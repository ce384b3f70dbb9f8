// Stand-in for the host's report events (Ident.Infrastructure.Events.ReportViewer).
using System.Collections.Generic;
using System.IO;
using Microsoft.Reporting.WinForms;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Qiagen.ApplicationFramework.Foundation.Exceptions;

namespace Ident.Infrastructure.Events.ReportViewer
{
    /// <summary>A finished report: its data sources and its RDLC definition.</summary>
    public class ReportCompletedArgs : AsyncServiceCompletedArgs
    {
        public ReportCompletedArgs(QiagenException error, bool cancelled, ServiceHandle handle, object result, List<ReportDataSource> dataSources, Stream reportDefinition)
            : base(error, cancelled, handle)
        {
            Result = result;
            DataSources = dataSources;
            ReportDefinition = reportDefinition;
        }

        public object Result { get; }

        public List<ReportDataSource> DataSources { get; }

        public Stream ReportDefinition { get; }
    }

    public class AuditTrailReportGenerationCompletedArgs : ReportCompletedArgs
    {
        public AuditTrailReportGenerationCompletedArgs(QiagenException error, bool cancelled, ServiceHandle handle, object result, List<ReportDataSource> dataSources, Stream reportDefinition)
            : base(error, cancelled, handle, result, dataSources, reportDefinition)
        {
        }
    }

    public class AuditTrailReportGenerationCompletedEvent : AsyncServiceCompletedEvent<AuditTrailReportGenerationCompletedArgs>
    {
    }

    public class AuditTrailReportGenerationProgressArgs : AsyncServiceProgressArgs
    {
        public AuditTrailReportGenerationProgressArgs(int progressPercentage, ServiceHandle handle)
            : base(progressPercentage, handle)
        {
        }
    }

    public class AuditTrailReportGenerationProgressEvent : AsyncServiceProgressEvent<AuditTrailReportGenerationProgressArgs>
    {
    }
}
