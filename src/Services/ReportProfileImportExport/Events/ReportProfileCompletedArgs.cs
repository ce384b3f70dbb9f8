/*
 * Carries the outcome of an asynchronous report profile import: the base error, cancel flag and
 * handle, plus the deserialized profile. The import worker sets the profile to null whenever it
 * reports an error.
 */
using Ident.ObjectModel.Profiles.Report;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Qiagen.ApplicationFramework.Foundation.Exceptions;

namespace Ident.ReportExport.Services.ReportProfileImportExport.Events
{
    public class ReportProfileCompletedArgs : AsyncServiceCompletedArgs
    {
        private readonly ReportProfile reportProfileValue;

        public ReportProfileCompletedArgs(QiagenException error, bool canceled, ServiceHandle handle, ReportProfile report) : base(error, canceled, handle)
        {
            this.reportProfileValue = report;
        }

        public ReportProfile ReportProfile
        {
            get
            {
                return this.reportProfileValue;
            }
        }
    }
}
