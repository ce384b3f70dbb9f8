using Ident.ObjectModel.Profiles.Report;
using Ralsatra.ApplicationFramework.Foundation.AsyncServices;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;

namespace Ident.ReportExport.Services.ReportProfileImportExport.Events
{
    /// <summary>
    /// Completion data for a profile import. ReportProfile is null whenever the import failed.
    /// </summary>
    public class ReportProfileCompletedArgs : AsyncServiceCompletedArgs
    {
        private readonly ReportProfile reportProfileValue;

        public ReportProfileCompletedArgs(RalsatraException error, bool canceled, ServiceHandle handle, ReportProfile report) : base(error, canceled, handle)
        {
            this.reportProfileValue = report;
        }

        /// <summary>
        /// Unlike Result on the export args, this getter never calls RaiseExceptionIfNecessary.
        /// </summary>
        public ReportProfile ReportProfile
        {
            get
            {
                return this.reportProfileValue;
            }
        }
    }
}
