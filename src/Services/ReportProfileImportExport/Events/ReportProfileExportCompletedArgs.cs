/*
 * Carries the outcome of an asynchronous report profile export: the error, cancel flag and handle
 * from the base, plus a result string, the exported profile's name and the target file path.
 */
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Qiagen.ApplicationFramework.Foundation.Exceptions;

namespace Ident.ReportExport.Services.ReportProfileImportExport.Events
{
    public class ReportProfileExportCompletedArgs : AsyncServiceCompletedArgs
    {
        private readonly string resultType;
        private readonly string profileName;
        private readonly string exportPath;

        public ReportProfileExportCompletedArgs(QiagenException error, bool canceled, ServiceHandle handle, string result,
            string profileName, string path) : base(error, canceled, handle)
        {
            this.resultType = result;
            this.profileName = profileName;
            this.exportPath = path;
        }

        public string Result
        {
            get
            {
                // Lets the base class act on a stored error before the value is read. The export
                // worker passes an empty string here in every case.
                RaiseExceptionIfNecessary();
                return this.resultType;
            }
        }

        public string TargetPath
        {
            get
            {
                return this.exportPath;
            }
        }

        public string ProfileName
        {
            get
            {
                return this.profileName;
            }
        }
    }
}
