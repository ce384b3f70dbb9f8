using System.Collections.Generic;

namespace Ident.ReportExport.Report_Generation.ReportGenerator
{
    /// <summary>
    /// Class holding the data of one sample shown in a report.
    /// </summary>
    public class ReportSample
    {
        /// <summary>
        /// Exposed only through a getter, so callers add to this list rather than replace it.
        /// </summary>
        private List<string> samplePluginColumns;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportSample"/> class.
        /// </summary>
        public ReportSample()
        {
            // Created here so SamplePluginColumns is never null, even when a sample has no plugin
            // columns.
            this.samplePluginColumns = new List<string>();
            // Flags starts as an empty string, so a sample with no flags shows an empty cell. The
            // other string properties stay null until they are set.
            this.Flags = string.Empty;
        }

        /// <summary>
        /// Gets or sets the sample Number.
        /// </summary>
        public int SampleNumber { get; set; }

        /// <summary>
        /// Gets or sets the sample Position.
        /// </summary>
        public int SamplePosition { get; set; }

        /// <summary>
        /// Gets or sets the sample Identifier.
        /// </summary>
        public string SampleIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the curve Color.
        /// </summary>
        public string CurveColor { get; set; }

        /// <summary>
        /// Gets or sets the approval Status.
        /// </summary>
        public string ApprovalStatus { get; set; }

        /// <summary>
        /// Gets or sets the target Details.
        /// </summary>
        public string TargetDetails { get; set; }

        /// <summary>
        /// Gets sample plugin columns.
        /// </summary>
        public List<string> SamplePluginColumns { get { return this.samplePluginColumns; } }

        /// <summary>
        /// Gets or sets the sample result.
        /// </summary>
        public string SampleResult { get; set; }

        /// <summary>
        /// Gets or sets the target result.
        /// </summary>
        public string TargetResult { get; set; }

        /// <summary>
        /// Gets or sets the flags. (Ident terminology so we use, flags is fine in the Ident terminology.)
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId = "Flags", Justification = "TS: Flags is fine in the Ident terminology.")]
        public string Flags { get; set; }

        /// <summary>
        /// Gets or sets an integer property that lets the report template control if an optional column
        /// should be visible or hidden.
        /// </summary>
        public int AlwaysPresentColumn { get; set; }

        /// <summary>
        /// Gets or sets the sample comment.
        /// </summary>
        public string SampleComment { get; set; }

        /// <summary>
        /// Gets or sets the curve style.
        /// </summary>
        public string CurveStyle { get; set; }
    }
}
