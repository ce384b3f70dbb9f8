/*
 * Bundles the profile to export and its destination path into one object, so
 * ExportReportProfileAsync can hand both to the background thread as a single payload.
 */
using Ident.ObjectModel.Profiles.Report;

namespace Ident.ReportExport.Services.ReportProfileImportExport
{
    /// <summary>
    /// Payload of the ReportProfile data to be exported using the ReportProfileExportService.
    /// </summary>
    public class ReportProfileExportPayload
    {
        private string _targetPath;
        private ReportProfile _reportProfileToExport;

        public string TargetPath
        {
            get
            {
                return _targetPath;
            }
            set
            {
                if (_targetPath != value)
                {
                    _targetPath = value;
                }
            }
        }

        public ReportProfile ReportProfileToExport
        {
            get { return _reportProfileToExport; }
            set
            {
                // Casting both sides to object makes this a reference comparison, bypassing any ==
                // operator that ReportProfile may define.
                if ((object)_reportProfileToExport != (object)value)
                {
                    _reportProfileToExport = value;
                }
            }
        }
    }
}
