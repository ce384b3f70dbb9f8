// Stand-in for the host's run report events (Ident.Infrastructure.Events.ReportViewer).
using System.Collections.Generic;
using System.IO;
using Microsoft.Reporting.WinForms;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Qiagen.ApplicationFramework.Foundation.Exceptions;

namespace Ident.Infrastructure.Events.ReportViewer
{
    public class ReportGenerationCompletedArgs : ReportCompletedArgs
    {
        public ReportGenerationCompletedArgs(QiagenException error, bool cancelled, ServiceHandle handle, object result, List<ReportDataSource> dataSources, Stream reportDefinition)
            : base(error, cancelled, handle, result, dataSources, reportDefinition)
        {
        }
    }

    public class ReportGenerationCompletedEvent : AsyncServiceCompletedEvent<ReportGenerationCompletedArgs>
    {
    }

    public class ReportGenerationProgressArgs : AsyncServiceProgressArgs
    {
        public ReportGenerationProgressArgs(int progressPercentage, ServiceHandle handle)
            : base(progressPercentage, handle)
        {
        }
    }

    public class ReportGenerationProgressEvent : AsyncServiceProgressEvent<ReportGenerationProgressArgs>
    {
    }
}
