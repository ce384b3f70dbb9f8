namespace Ident.ReportExport.Constants
{
    /// <summary>
    /// Fixed values of the report services.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The format that reports are rendered in.
        /// </summary>
        public const string REPORT_FORMAT = "PDF";
    }
}
