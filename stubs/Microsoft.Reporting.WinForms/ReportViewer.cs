// Stand-in for the ReportViewer control (Microsoft.Reporting.WinForms). No renderer is rebuilt: the viewer keeps
// the loaded report definition and data sources, and Render("PDF") writes a PDF with iTextSharp that lists each
// data source by name with its rows, so that what comes out is computed from what was loaded.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode
    {
        Local,
        Remote
    }

    public class ReportDataSource
    {
        public ReportDataSource()
        {
        }

        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        /// <summary>The rows: a sequence of objects whose public properties are the fields.</summary>
        public object Value { get; set; }
    }

    public class ReportViewer
    {
        public ReportViewer()
        {
            LocalReport = new LocalReport();
        }

        public ProcessingMode ProcessingMode { get; set; }

        public LocalReport LocalReport { get; private set; }

        /// <summary>Shows the report; there is no screen here, so it only checks that there is one to show.</summary>
        public void RefreshReport()
        {
            LocalReport.CheckDefinition();
        }

        public void Reset()
        {
            LocalReport = new LocalReport();
        }
    }

    public class LocalReport
    {
        private XDocument _definition;

        public bool EnableExternalImages { get; set; }

        public bool EnableHyperlinks { get; set; }

        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();

        /// <summary>Reads the whole RDLC definition; the caller may close the stream afterwards.</summary>
        public void LoadReportDefinition(Stream stream)
        {
            _definition = XDocument.Load(stream);
        }

        /// <summary>Writes the report in the given format; only "PDF" is known.</summary>
        public byte[] Render(string format)
        {
            if (!string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase))
            {
                throw new NotSupportedException("Unknown render format " + format);
            }
            CheckDefinition();
            using (var output = new MemoryStream())
            {
                var document = new Document(PageSize.A4);
                PdfWriter.GetInstance(document, output);
                document.Open();
                foreach (var dataSource in DataSources)
                {
                    document.Add(new Paragraph(dataSource.Name, FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 12)));
                    foreach (var row in (dataSource.Value as IEnumerable ?? new object[0]).Cast<object>())
                    {
                        var fields = row.GetType().GetProperties().Select(p => p.Name + ": " + p.GetValue(row, null));
                        document.Add(new Paragraph(string.Join("; ", fields), FontFactory.GetFont(FontFactory.HELVETICA, 9)));
                    }
                }
                document.Close();
                return output.ToArray();
            }
        }

        /// <summary>Fails, as the renderer does, when there is no definition or a data set of it has no data source.</summary>
        internal void CheckDefinition()
        {
            if (_definition == null)
            {
                throw new InvalidOperationException("The report definition has not been specified.");
            }
            var missing = _definition.Descendants().Where(e => e.Name.LocalName == "DataSet").Select(e => (string)e.Attribute("Name"))
                .FirstOrDefault(name => DataSources.All(d => d.Name != name));
            if (missing != null)
            {
                throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + missing + "'.");
            }
        }
    }
}
