/*
 * Event type under which import completion args are published to subscribers.
 */
using Qiagen.ApplicationFramework.Foundation.AsyncServices;

namespace Ident.ReportExport.Services.ReportProfileImportExport.Events
{
    public class ReportProfileCompletedEvent : AsyncServiceCompletedEvent<ReportProfileCompletedArgs>
    {
    }
}
