namespace Ident.ReportExport.Properties
{
    /// <summary>
    /// The module's settings.
    /// </summary>
    public sealed class Settings
    {
        private static readonly Settings defaultInstance = new Settings();

        /// <summary>
        /// The settings in use.
        /// </summary>
        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Whether an exported report is opened in the viewer for its file type.
        /// </summary>
        public bool ViewReportAfterExport { get; set; } = true;

        /// <summary>
        /// The name of the run report's worker thread.
        /// </summary>
        public string ReportGenerationService { get; set; } = "ReportGenerationService";
    }
}
