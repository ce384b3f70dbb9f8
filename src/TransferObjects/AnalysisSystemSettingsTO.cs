using Qiagen.ApplicationFramework.Foundation.Model;

namespace Ident.ReportExport.TransferObjects
{
    /// <summary>
    /// The Analysis System Settings Type Transfer Object
    /// </summary>
    public class AnalysisSystemSettingsTO : TransferObjectBase
    {
        /// <summary>
        /// Should allow the user to ignore invalid controls.
        /// </summary>
        private bool _shouldAllowIgnoreInvalidControls;

        /// <summary>
        /// Require user to be logged in, to sign approval/release.
        /// </summary>
        private bool _userMustSignApprovalRelease;

        /// <summary>
        /// Initializes a new instance of the <see cref="AnalysisSystemSettingsTO"/> class.
        /// </summary>
        public AnalysisSystemSettingsTO()
        {
        }

        /// <summary>
        /// Should we allow the user to ignore invalid controls.
        /// </summary>
        public bool ShouldAllowIgnoreInvalidControls
        {
            // Defaults to false, as the field has no initialiser; the getter returns the stored
            // value unchanged.
            get { return _shouldAllowIgnoreInvalidControls; }

            // Stored as given, with no validation or change notification raised here.
            set { _shouldAllowIgnoreInvalidControls = value; }
        }

        /// <summary>
        /// Require user to be logged in, to sign approval/release 
        /// </summary>
        public bool UserMustSignApprovalRelease
        {
            // Also false by default and stored without checks.
            get { return _userMustSignApprovalRelease; }

            set { _userMustSignApprovalRelease = value; }
        }
    }
}
