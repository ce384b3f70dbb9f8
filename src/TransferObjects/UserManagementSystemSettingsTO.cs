/*
 * Stores user-management values in typed form: two nullable integers and one boolean, each behind
 * a plain property with no validation.
 */
using Qiagen.ApplicationFramework.Foundation.Model;

namespace Ident.ReportExport.TransferObjects
{
    public class UserManagementSystemSettingsTO:TransferObjectBase
    {
        /// <summary>
        /// int? keeps an unset value (null) apart from an explicit 0. The bool starts at false and
        /// cannot express "not set".
        /// </summary>
        private int? _passwordRenewalTimeSpan;
        private bool _useCliaCompliantPasswordRules;
        private int? _autoLockTimeInterval;

        public int? PasswordRenewalTimeSpan
        {
            get{return _passwordRenewalTimeSpan;}
            set { _passwordRenewalTimeSpan = value; }
        }

        /// <summary>
        /// The property name is singular, while the field name is plural.
        /// </summary>
        public bool UseCLIACompliantPasswordRule
        {
            get { return _useCliaCompliantPasswordRules; }
            set { _useCliaCompliantPasswordRules = value; }
        }

        public int? AutoLockTimeInterval
        {
            get { return _autoLockTimeInterval; }
            set { _autoLockTimeInterval = value; }
        }
    }
}
