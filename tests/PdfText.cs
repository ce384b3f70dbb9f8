/*
 * Extracts a PDF's shown text. It decodes each page's raw content stream as code page 1252 and
 * joins the literal strings found in it, adding a newline after each page.
 */
using System.Text;
using System.Text.RegularExpressions;
using iTextSharp.text.pdf;

namespace Ident.ReportExport.Tests
{
    /// <summary>Reads the text that a PDF's pages show (literal strings of the content streams).</summary>
    public static class PdfText
    {
        public static string Read(PdfReader reader)
        {
            var text = new StringBuilder();
            for (var page = 1; page <= reader.NumberOfPages; page++)
            {
                var content = Encoding.GetEncoding(1252).GetString(reader.GetPageContent(page));
                // Captures the text between parentheses, stepping over backslash escapes such as
                // \); the replace then turns each escape into its character.
                foreach (Match shown in Regex.Matches(content, @"\((?<t>(?:\\.|[^\\)])*)\)"))
                {
                    text.Append(Regex.Replace(shown.Groups["t"].Value, @"\\(.)", "$1"));
                }
                text.Append('\n');
            }
            return text.ToString();
        }
    }
}
