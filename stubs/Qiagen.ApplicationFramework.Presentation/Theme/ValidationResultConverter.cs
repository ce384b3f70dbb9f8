// Stand-in for the framework theme's validation helper (Qiagen.Theme.Utility).
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Qiagen.ApplicationFramework.Internationalization;
using Qiagen.ApplicationFramework.Presentation.MVVM;

namespace Qiagen.Theme.Utility
{
    public static class ValidationResultConverter
    {
        public static MessageItem ConvertToMessageItem(ValidationResult result)
        {
            return new MessageItem(new FixedValueQiagenMessage(result.Message));
        }
    }
}
