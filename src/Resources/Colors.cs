using System.ComponentModel;
using System.Globalization;
using System.Resources;
using System.Threading;

namespace Ident.ReportExport.Resources
{
    /// <summary>Localizable colour names of the reports.
    /// </summary>
    public class Colors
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
                        "Ident.ReportExport.Resources.Colors", typeof(Colors).Assembly), null);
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

        /// <summary>Looks up a localized string similar to LightGray.</summary>
        public static string lbl_Report_Color_LightGray
        {
            get
            {
                return ResourceManager.GetString("lbl_Report_Color_LightGray", _resourceCulture);
            }
        }
        #endregion
    }
}
