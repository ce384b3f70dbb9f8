using System.ComponentModel;
using System.Globalization;
using System.Resources;
using System.Threading;

namespace Ident.ReportExport.Resources
{
    /// <summary>Localizable strings of the report option pages.
    /// </summary>
    public class ReportResources
    {
        #region static Fields
        private static ResourceManager _resourceManager;
        private static CultureInfo _resourceCulture;
        #endregion

        #region properties
        /// <summary>Gets the cached ResourceManager instance used by this class.</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    Interlocked.CompareExchange(ref _resourceManager, new ResourceManager(
                        "Ident.ReportExport.Resources.ReportResources", typeof(ReportResources).Assembly), null);
                }
                return _resourceManager;
            }
        }

        /// <summary>Gets or sets the CultureInfo, which is used to get translated resources.</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get
            {
                return _resourceCulture;
            }
            set
            {
                _resourceCulture = value;
            }
        }

        /// <summary>Looks up a localized string similar to Assay information.</summary>
        public static string STR_ReportAssayInformationOptions
        {
            get
            {
                return ResourceManager.GetString("STR_ReportAssayInformationOptions", _resourceCulture);
            }
        }

        /// <summary>Looks up a localized string similar to Audit trail.</summary>
        public static string STR_ReportAuditTrailOptions
        {
            get
            {
                return ResourceManager.GetString("STR_ReportAuditTrailOptions", _resourceCulture);
            }
        }

        /// <summary>Looks up a localized string similar to Run information.</summary>
        public static string STR_ReportExperimentInformationOptions
        {
            get
            {
                return ResourceManager.GetString("STR_ReportExperimentInformationOptions", _resourceCulture);
            }
        }

        /// <summary>Looks up a localized string similar to External controls overview.</summary>
        public static string STR_ReportExternalControlsOverviewOptions
        {
            get
            {
                return ResourceManager.GetString("STR_ReportExternalControlsOverviewOptions", _resourceCulture);
            }
        }

        /// <summary>Looks up a localized string similar to Graphics.</summary>
        public static string STR_ReportGraphicsOptions
        {
            get
            {
                return ResourceManager.GetString("STR_ReportGraphicsOptions", _resourceCulture);
            }
        }

        /// <summary>Looks up a localized string similar to Test results overview.</summary>
        public static string STR_ReportTestResultsOverviewOptions
        {
            get
            {
                return ResourceManager.GetString("STR_ReportTestResultsOverviewOptions", _resourceCulture);
            }
        }
        #endregion
    }
}
