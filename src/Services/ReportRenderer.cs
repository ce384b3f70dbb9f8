using System.Collections.Generic;
using System.IO;
using Ident.Infrastructure.Interfaces.ReportGenerator;
using Microsoft.Practices.Composite.Events;
using Microsoft.Reporting.WinForms;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Foundation.Services;

namespace Ident.ReportExport.Services
{
    using Constants = Ident.ReportExport.Constants.Constants;

    /// <summary>
    /// Service which encapsulates the use of the ReportViewer to generate 
    /// report byte stream from the specified report template.
    /// </summary>
    public class ReportRenderer : ServiceBase, IReportRenderer
    {
        private ReportViewer reportViewer;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportRenderer"/> class.
        /// </summary>
        /// <param name="eventAggregator">Injected EventAggregator</param>
        /// <param name="logger">Injected Logger</param>
        public ReportRenderer(IEventAggregator eventAggregator, IQiagenLoggerFacade logger)
            : base(eventAggregator, logger)
        {
            // One viewer is kept and reused for every RefreshReport call. Its state is cleared on
            // each call rather than a new viewer being built.
            this.reportViewer = new ReportViewer();
        }

        /// <summary>
        /// Method renders the report using ReportViwer instance passed in report data source with the
        /// specified report template stream and provide report data as return of the method.
        /// </summary>
        /// <param name="dataSources">Localreport data. source</param>
        /// <param name="reportStream">Report template stream</param>
        /// <returns>Returns report as byte stream.</returns>
        public byte[] RefreshReport(List<ReportDataSource> dataSources, Stream reportStream)
        {
            // Set on each call, because the Reset at the end of the last call restored the
            // viewer's defaults. Local mode renders from the loaded definition and the supplied
            // data sources, without a report server.
            this.reportViewer.ProcessingMode = ProcessingMode.Local;
            // Lets the template show images and links from outside the report definition.
            this.reportViewer.LocalReport.EnableExternalImages = true;
            this.reportViewer.LocalReport.EnableHyperlinks = true;
            this.reportViewer.LocalReport.LoadReportDefinition(reportStream);
            // Clears the data sources left by an earlier call, so only the ones passed in now
            // reach the report.
            this.reportViewer.LocalReport.DataSources.Clear();
            foreach (ReportDataSource item in dataSources)
            {
              this.reportViewer.LocalReport.DataSources.Add(item); 
            }

            this.reportViewer.RefreshReport();
            // The caller's stream is closed and disposed here once the definition is loaded.
            // Callers must not use it after this call.
            reportStream.Close();
            reportStream.Dispose();
            reportStream = null;
            byte[] returnValue = this.reportViewer.LocalReport.Render(Constants.REPORT_FORMAT);
            // Reset makes the next call start from an empty viewer, not from the last report's
            // definition.
            this.reportViewer.Reset();
            return returnValue;
        }
    }
}
