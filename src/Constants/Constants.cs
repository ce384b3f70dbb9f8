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

        /// <summary>
        /// Names the report variable that holds a graphics image: the prefix and its number.
        /// </summary>
        public const string VariableGraphicsPrefix = "Graphics";

        /// <summary>
        /// The image expression that reads a graphics variable: the opening part, the number, the closing part.
        /// </summary>
        public const string VariableParameter = "=System.Convert.FromBase64String(Variables!" + VariableGraphicsPrefix;

        public const string VariableParameterClosingBrackets = ".Value)";

        /// <summary>
        /// The data set of the comment table.
        /// </summary>
        public const string ReportDataSourceCommentDataSet = "DataSetComment";
    }
}
