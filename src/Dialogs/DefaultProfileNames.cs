namespace Ident.ReportExport.Dialogs
{
    /// <summary>
    /// Names that a saved profile must not take, in upper case.
    /// </summary>
    public static class DefaultProfileNames
    {
        /// <summary>
        /// The name of the built-in report profile.
        /// </summary>
        public const string DefaultReportProfileName = "DEFAULT";
    }
}
