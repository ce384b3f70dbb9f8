namespace Ident.ReportExport.Report_Generation.ReportGenerator
{
    /// <summary>
    /// One upstream message for one sample in a result report, identified by sample number,
    /// position and identifier. AlwaysPresentColumn orders it when it is merged with downstream
    /// messages.
    /// </summary>
    public class ReportUpstreamMessage
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportUpstreamMessage"/> class.
        /// </summary>
        public ReportUpstreamMessage()
        {
            // AnalysisMessage is the only string that starts non-null. SampleIdentifier,
            // UpstreamMessage and TargetDetails stay null until assigned.
            AnalysisMessage = string.Empty;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the sample number.
        /// </summary>
        /// <value>The sample number.</value>
        public int SampleNumber { get; set; }

        /// <summary>
        /// Gets or sets the sample position.
        /// </summary>
        /// <value>The sample position.</value>
        public int SamplePosition { get; set; }

        /// <summary>
        /// Gets or sets the sample identifier.
        /// </summary>
        /// <value>The sample identifier.</value>
        public string SampleIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the upstream message.
        /// </summary>
        /// <value>The upstream message.</value>
        public string UpstreamMessage { get; set; }

        /// <summary>
        /// Gets or sets the target details.
        /// </summary>
        /// <value>The target details.</value>
        public string TargetDetails { get; set; }

        /// <summary>
        /// Gets or sets the always present column value. This column acts as a time stamp in merging downstream and upstream messages
        /// </summary>
        /// <value>The always present column.</value>
        public int AlwaysPresentColumn { get; set; }

        /// <summary>
        /// Gets or sets the analysis message.
        /// </summary>
        /// <value>The analysis message.</value>
        public string AnalysisMessage { get; set; }

        #endregion
    }
}
