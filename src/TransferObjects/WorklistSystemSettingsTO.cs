/*
 * Holds worklist-related system settings as a plain property bag derived from TransferObjectBase,
 * with no logic of its own.
 */
using Qiagen.ApplicationFramework.Foundation.Model;

namespace Ident.ReportExport.TransferObjects
{
    public class WorklistSystemSettingsTO : TransferObjectBase
    {
        /// <summary>
        /// The class sets no defaults, so unset string properties stay null and unset flags stay
        /// false.
        /// </summary>
        public string FormatOfWorklistName { get; set; }

        public string UserDefinedWorklistName { get; set; }

        public bool ShouldAllowDate { get; set; }

        public bool ShouldAllowTime { get; set; }

        public bool ShouldAllowOperator { get; set; }

        public bool IsProcessingOfUnclearSampleAllowed { get; set; }

        public bool EnableChecksumForLIMSImport { get; set; }

        /// <summary>
        /// Material number, expiry date and lot number each have separate flags for closed mode and
        /// for user-defined test mode.
        /// </summary>
        public bool RequireMaterialNumberInClosedMode { get; set; }

        public bool RequireExpiryDateInClosedMode { get; set; }

        public bool RequireLotNumberInClosedMode { get; set; }

        public bool RequireMaterialNumberInUserDefinedTestMode { get; set; }

        public bool RequireExpiryDateInUserDefinedTestMode { get; set; }

        public bool RequireLotNumberInUserDefinedTestMode { get; set; }
    }
}
