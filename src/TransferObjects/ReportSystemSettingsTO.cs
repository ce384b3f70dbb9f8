/*
 * Stores two image strings, one for the page header and one for the concluding image, each behind
 * a plain read/write property that defaults to null.
 */
using System;
using Qiagen.ApplicationFramework.Foundation.Model;

namespace Ident.ReportExport.TransferObjects
{
    /// <summary>
    /// Unlike ReportResourceTO it carries no [Serializable] attribute, and that attribute is never
    /// inherited from a base type.
    /// </summary>
    public class ReportSystemSettingsTO:TransferObjectBase
    {
        private String _reportConcludingImage;
        private String _reportPageHeaderImage;
        public String ReportPageHeaderImage
        {
            get { return _reportPageHeaderImage; }
            set { _reportPageHeaderImage = value; }
        }
        public String ReportConcludingImage
        {
            get { return _reportConcludingImage; }
            set { _reportConcludingImage = value; }
        }
    }
}
