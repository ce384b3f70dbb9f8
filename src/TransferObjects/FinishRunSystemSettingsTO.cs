/*
 * Transfer object carrying two flags for finishing a run: whether the user must release it, and
 * whether that release must be signed.
 */
using Qiagen.ApplicationFramework.Foundation.Model;
namespace Ident.ReportExport.TransferObjects
{
    public class FinishRunSystemSettingsTO : TransferObjectBase
    { 
		public bool UserMustReleaseRun
		{
			get { return _userMustReleaseRun; }
			set { _userMustReleaseRun = value; }
		}
        public bool UserMustSignReleaseOfRun
        {
            get { return _userMustSignReleaseOfRun; }
            set { _userMustSignReleaseOfRun = value; }
        }

        /// <summary>
        /// Both flags start as false, because nothing here assigns them before a setter runs.
        /// </summary>
        private bool _userMustReleaseRun;
        private bool _userMustSignReleaseOfRun;
    }
}
