// Stand-in for the host's system settings report events (Ident.Infrastructure.Events.ReportViewer.SettingsReportGenerationEvents).
using System.Collections.Generic;
using System.IO;
using Microsoft.Reporting.WinForms;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Qiagen.ApplicationFramework.Foundation.Exceptions;

namespace Ident.Infrastructure.Events.ReportViewer.SettingsReportGenerationEvents
{
    public class SettingsReportGenerationCompletedArgs : AsyncServiceCompletedArgs
    {
        public SettingsReportGenerationCompletedArgs(QiagenException error, bool cancelled, ServiceHandle handle, List<ReportDataSource> dataSources, Stream reportDefinition)
            : base(error, cancelled, handle)
        {
            DataSources = dataSources;
            ReportDefinition = reportDefinition;
        }

        public List<ReportDataSource> DataSources { get; }

        public Stream ReportDefinition { get; }
    }

    public class SettingsReportGenerationCompletedEvent : AsyncServiceCompletedEvent<SettingsReportGenerationCompletedArgs>
    {
    }

    public class SettingsReportGenerationProgressArgs : AsyncServiceProgressArgs
    {
        public SettingsReportGenerationProgressArgs(int progressPercentage, ServiceHandle handle)
            : base(progressPercentage, handle)
        {
        }
    }

    public class SettingsReportGenerationProgressEvent : AsyncServiceProgressEvent<SettingsReportGenerationProgressArgs>
    {
    }
}
