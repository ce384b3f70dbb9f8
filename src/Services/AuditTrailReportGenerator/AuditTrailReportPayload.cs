/*
 * Carries the inputs of one audit trail report run: a filter, the messages to include, two option
 * flags and the path where the report is written.
 */
using System.Collections.Generic;
using Ident.Infrastructure.TransferObjects;
using Ident.ObjectModel.AuditTrail;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;

namespace Ident.ReportExport.Services.AuditTrailReportGenerator
{
    internal class AuditTrailReportPayload 
    {
        public AuditTrailFilterTO Filter { get; set; }
        public List<AuditTrailMessage> AuditTrailMessages { get; set; }
        public bool IsWithRevisionText { get; set; }
        public bool VerifyContextFilter { get; set; }
        public string TargetPath { get; set; }
    }
}
