using Qiagen.ApplicationFramework.Foundation.Model;
namespace Ident.ReportExport.TransferObjects
{
    /// <summary>
    /// Holds the second header line and the footer as plain strings; both start null and are stored
    /// unchanged, with no length or line-break handling.
    /// </summary>
    public class ReportHeaderFooterTO : TransferObjectBase
    {
        public ReportHeaderFooterTO()
        {

        }

        #region Public properties

        /// <summary>
        /// The second line of the header (right above the Logo)
        /// </summary>
        public string SecondHeaderLine
        {
            get { return _secondHeaderLine; }
            set { _secondHeaderLine = value; }
        }

		/// <summary>
		/// The report footer
		/// </summary>
		public string ReportFooter
		{
			get { return _reportFooter; }
			set { _reportFooter = value; }
		}
		#endregion
		#region Private variables
		private string _secondHeaderLine;
		private string _reportFooter;
		#endregion
	}
}
