/*
 * Event type under which export completion args are published to subscribers.
 */
using Qiagen.ApplicationFramework.Foundation.AsyncServices;

namespace Ident.ReportExport.Services.ReportProfileImportExport.Events
{
    public class ReportProfileExportCompletedEvent:AsyncServiceCompletedEvent<ReportProfileExportCompletedArgs>
    {

    }
}
