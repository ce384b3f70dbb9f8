// Stand-in for the host's report layout builder (Ident.Infrastructure.QiaReporting): a report of page header, body
// and footer regions, its data sources and data sets, variables and code, written out as an RDLC definition.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Ident.Infrastructure.QiaReporting.QiaReportItems;
using Ident.Infrastructure.QiaReporting.QiaReportRegions;

namespace Ident.Infrastructure.QiaReporting
{
    /// <summary>Page margins in centimetres.</summary>
    public class PrintMargins
    {
        public PrintMargins(double leftRight, double topBottom)
        {
            Left = Right = leftRight;
            Top = Bottom = topBottom;
        }

        public double Left { get; set; }

        public double Right { get; set; }

        public double Top { get; set; }

        public double Bottom { get; set; }
    }

    /// <summary>A named table of rows that the report reads from a data source.</summary>
    public class DataSet
    {
        internal DataSet(string name, string dataSourceName)
        {
            Name = name;
            DataSourceName = dataSourceName;
        }

        public string Name { get; }

        public string DataSourceName { get; }

        /// <summary>Field name to the member of a row that fills it.</summary>
        public IDictionary<string, string> Fields { get; } = new Dictionary<string, string>();

        public void AddField(string name, string dataField)
        {
            Fields[name] = dataField;
        }
    }

    public class QiaReport
    {
        private readonly SizeF _pageSize;
        private readonly PrintMargins _margins;
        private readonly Dictionary<string, string> _dataSources = new Dictionary<string, string>();
        private readonly List<DataSet> _dataSets = new List<DataSet>();
        private readonly Dictionary<string, string> _variables = new Dictionary<string, string>();

        /// <param name="pageSize">Width and height of a page in centimetres.</param>
        public QiaReport(SizeF pageSize, PrintMargins margins)
        {
            _pageSize = pageSize;
            _margins = margins;
        }

        /// <summary>True when the report is built on a report server, where the client-side layout is not built.</summary>
        public static bool EnvironmentIsRs { get; set; }

        public PageHeader Header { get; } = new PageHeader();

        public PageFooter Footer { get; } = new PageFooter();

        public BasicReportRegion Body { get; } = new BasicReportRegion();

        /// <summary>Visual Basic code that the report's expressions may call.</summary>
        public string Code { get; set; }

        public void AddDataSource(string name, string connection)
        {
            _dataSources[name] = connection;
        }

        public DataSet AddDataSet(string name, string dataSourceName)
        {
            var dataSet = new DataSet(name, dataSourceName);
            _dataSets.Add(dataSet);
            return dataSet;
        }

        public void AddVariable(string name, string value)
        {
            _variables[name] = value;
        }

        /// <summary>Writes the RDLC definition of everything added so far.</summary>
        public void TransformToRdlc(Stream stream)
        {
            var writer = new RdlWriter();
            var ns = writer.Ns;
            var width = _pageSize.Width - _margins.Left - _margins.Right;
            var report = new XElement(ns + "Report",
                new XElement(ns + "DataSources", _dataSources.Select(d => new XElement(ns + "DataSource", new XAttribute("Name", d.Key),
                    new XElement(ns + "ConnectionProperties", new XElement(ns + "DataProvider", "System.Data.DataSet"), new XElement(ns + "ConnectString", d.Value))))),
                new XElement(ns + "DataSets", _dataSets.Select(d => new XElement(ns + "DataSet", new XAttribute("Name", d.Name),
                    new XElement(ns + "Query", new XElement(ns + "DataSourceName", d.DataSourceName), new XElement(ns + "CommandText", "/* Local Query */")),
                    new XElement(ns + "Fields", d.Fields.Select(f => new XElement(ns + "Field", new XAttribute("Name", f.Key), new XElement(ns + "DataField", f.Value))))))),
                new XElement(ns + "Body", writer.Items(Body.Items), new XElement(ns + "Height", RdlWriter.Cm(Body.Items.Select(i => i.Extent.Top + i.Extent.Height).DefaultIfEmpty(1).Max()))),
                new XElement(ns + "Width", RdlWriter.Cm(width)),
                new XElement(ns + "Page",
                    Region(writer, "PageHeader", Header),
                    Region(writer, "PageFooter", Footer),
                    new XElement(ns + "PageHeight", RdlWriter.Cm(_pageSize.Height)),
                    new XElement(ns + "PageWidth", RdlWriter.Cm(_pageSize.Width)),
                    new XElement(ns + "LeftMargin", RdlWriter.Cm(_margins.Left)),
                    new XElement(ns + "RightMargin", RdlWriter.Cm(_margins.Right)),
                    new XElement(ns + "TopMargin", RdlWriter.Cm(_margins.Top)),
                    new XElement(ns + "BottomMargin", RdlWriter.Cm(_margins.Bottom))),
                new XElement(ns + "Variables", _variables.Select(v => new XElement(ns + "Variable", new XAttribute("Name", v.Key), new XElement(ns + "Value", v.Value)))),
                Code == null ? null : new XElement(ns + "Code", Code));
            new XDocument(report).Save(stream);
        }

        private static XElement Region(RdlWriter writer, string element, PageRegion region)
        {
            var ns = writer.Ns;
            return new XElement(ns + element,
                new XElement(ns + "Height", RdlWriter.Cm(region.Height)),
                new XElement(ns + "PrintOnFirstPage", true),
                new XElement(ns + "PrintOnLastPage", true),
                writer.Items(region.Items),
                writer.Style(region.Style));
        }
    }
}
