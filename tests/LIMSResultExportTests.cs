/*
 * Runs the LIMS result export service against a host-filled container, checking the written file,
 * its signature line and two failure paths. xUnit creates a new instance per test, so each test
 * gets a fresh container, a unique temp folder and the experiment built in the constructor. That
 * experiment has one Flu assay with two samples, each with a FluA and an IC target, plus audit
 * messages of which two belong to the run. Export starts the asynchronous call with a new handle
 * and blocks on its single completed event.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Ident.Infrastructure.Host;
using Ident.Infrastructure.Interfaces;
using Ident.Infrastructure.Services.LIMSExport.Events;
using Ident.ObjectModel.AuditTrail;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments;
using Ident.ObjectModel.Profiles.Assay;
using Ident.ReportExport.Resources;
using Ident.ReportExport.Services.LIMSExport;
using Microsoft.Practices.Composite.Events;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Qiagen.ApplicationFramework.Foundation.Exceptions;
using Unity;
using Xunit;

namespace Ident.ReportExport.Tests
{
    public class LIMSResultExportTests : IDisposable
    {
        private readonly IUnityContainer _container = HostFixture.CreateContainer();
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly AssayProfileKey _key = new AssayProfileKey { Name = "Flu", Version = "1.0", Mode = "Closed" };
        private readonly Experiment _experiment;
        private readonly List<Sample> _released = new List<Sample>();
        /// <summary>
        /// Static, so all tests in the class share it; it ties the first two audit messages to the
        /// experiment.
        /// </summary>
        private static readonly Guid RunId = Guid.NewGuid();

        public LIMSResultExportTests()
        {
            Directory.CreateDirectory(_folder);
            // The container hands back an InMemoryExperimentData here, whose lists the constructor
            // fills directly.
            var data = (InMemoryExperimentData)_container.Resolve<IAssayProfileRepository>();
            // A separate key object with the same values as _key, which is the key the export is
            // given.
            var profile = new AssayProfile { AssayProfileKey = new AssayProfileKey { Name = "Flu", Version = "1.0", Mode = "Closed" }, PluginKey = new PluginKey { Name = "FluPlugin", Version = QiagenVersion.Parse("2.0.1") } };
            profile.TargetProfiles.Add(new TargetProfile { Name = "FluA", TargetType = TargetType.External });
            profile.TargetProfiles.Add(new TargetProfile { Name = "IC", TargetType = TargetType.Internal });
            data.AssayProfiles.Add(profile);
            // Its serial number matches the experiment's InstrumentSerialNumber; the first test
            // expects its name to be written as CyclerName.
            data.Instruments.Add(new Instrument { SerialNumber = "SN-1", Name = "Cycler 1" });
            _experiment = new Experiment { Id = RunId, Name = "Run 7", InstrumentSerialNumber = "SN-1", OperatorName = "labuser", RunResult = new RunResult { StartTime = DateTime.UtcNow } };
            var assay = new Assay { AssayProfileKey = _key, ProfileName = "Flu", ProfileVersion = QiagenVersion.Parse("1.0.0"), AnalysisResult = new AssayAnalysisResult { AssayStatus = AssayStatus.Valid } };
            _experiment.Assays.Add(assay);
            for (var i = 0; i < 2; i++)
            {
                var sample = new Sample { SampleId = "S" + i, AnalysisResult = new SampleAnalysisResult { SampleResultStatus = SampleResultStatus.Detected } };
                foreach (var name in new[] { "FluA", "IC" })
                {
                    // Concentration is 1.5 for sample S0 and 2.5 for S1.
                    var target = new Target { TargetProfileName = name, Concentration = 1.5 + i, AnalysisResult = new TargetAnalysisResult { TargetDetectionStatus = TargetDetectionStatus.Detected } };
                    // Tube positions come out as S0: FluA 1, IC 2 and S1: FluA 3, IC 4.
                    target.TubePositions.Add(i * 2 + (name == "IC" ? 2 : 1));
                    sample.Targets.Add(target);
                }
                assay.Samples.Add(sample);
                _released.Add(sample);
            }
            data.AuditTrailMessages.Add(new AuditTrailMessage { ExperimentId = RunId, MessageInSystemLanguage = "Run started", UserId = "labuser" });
            data.AuditTrailMessages.Add(new AuditTrailMessage { ExperimentId = RunId, MessageInSystemLanguage = "Samples released", UserId = "labuser", SignatureRelated = true });
            // This message belongs to another run, so the export must leave it out; the first test
            // expects only the first two actions.
            data.AuditTrailMessages.Add(new AuditTrailMessage { ExperimentId = System.Guid.NewGuid(), MessageInSystemLanguage = "Other run" });
        }

        public void Dispose()
        {
            // The recursive delete also removes any file an export wrote.
            Directory.Delete(_folder, true);
        }

        private LIMSResultExportCompletedArgs Export(string path)
        {
            var handle = new ServiceHandle();
            // Created before the call starts, so a fast completion is not missed.
            var completed = new CompletedEvents<LIMSResultExportCompletedEvent, LIMSResultExportCompletedArgs>(_container.Resolve<IEventAggregator>(), handle);
            _container.Resolve<LIMSResultExportService>().ExportLIMSResultAsync(handle, _experiment, _key, _released, path, ConcentrationDisplayFormat.Decimal);
            return completed.Wait();
        }

        [Fact]
        public void TheExportWritesTheSignedLimsResultFile()
        {
            var path = Path.Combine(_folder, "run7.xml");
            var args = Export(path);

            Assert.Null(args.Error);
            Assert.False(args.Failed);
            Assert.Equal(path, args.ExportFilePath);
            var text = File.ReadAllText(path);
            // The signature follows the XML as a comment, so only the text before the last one is
            // parsed as the document.
            var signatureAt = text.LastIndexOf("<!-- Signature:", StringComparison.Ordinal);
            var xml = text.Substring(0, signatureAt).TrimEnd();
            var file = XDocument.Parse(xml).Root;
            Assert.Equal("LIMSResultFile", file.Name.LocalName);
            Assert.Equal("Run 7", file.Element("Experiment").Element("Name").Value);
            Assert.Equal("Cycler 1", file.Element("Experiment").Element("Cycler").Element("CyclerName").Value);
            Assert.Equal("Flu", file.Element("Assay").Element("ProfileName").Value);
            Assert.Equal("FluPlugin", file.Element("Assay").Element("PluginKey").Element("Name").Value);
            Assert.Equal(new[] { "S0", "S1" }, file.Descendants("SampleNode").Select(s => s.Element("SampleId").Value));
            Assert.Equal(new[] { "FluA", "IC", "FluA", "IC" }, file.Descendants("TargetNode").Select(t => t.Element("Name").Value));
            // ElementAt(2) is S1's FluA target: concentration 1.5 + 1 = 2.5, shown with two
            // decimals after the detection status.
            Assert.Equal("Detected 2.50", file.Descendants("TargetNode").ElementAt(2).Element("TargetResult").Value);
            Assert.Equal(new[] { "Run started", "Samples released" }, file.Descendants("AuditTrailNode").Select(a => a.Element("Action").Value));

            var signer = _container.Resolve<Qiagen.ApplicationFramework.Foundation.Services.IQiasymphonySignerService>();
            // The signature line, with the newline before it, must equal what the signer computes
            // over all the text before that newline.
            Assert.Equal(text.Substring(signatureAt - Environment.NewLine.Length), signer.GetQiaSymphonySignatureLine(text.Substring(0, signatureAt - Environment.NewLine.Length)));
        }

        [Fact]
        public void ExportingIntoAFolderThatDoesNotExistCompletesAsFailed()
        {
            // The subfolder is never created, so writing fails and the failure arrives in the
            // completed args.
            var args = Export(Path.Combine(_folder, "missing", "run7.xml"));
            Assert.True(args.Failed);
            // The error begins with the resource text and a newline; whatever follows is not
            // checked.
            Assert.StartsWith(ErrorMessages.LIMSExportFailed + Environment.NewLine, args.Error.Message);
        }

        [Fact]
        public void DataThatCannotBeMappedIsReportedAsCorrupt()
        {
            ((InMemoryExperimentData)_container.Resolve<IInstrumentRepository>()).Instruments.Clear();
            // With the instrument list cleared, SN-1 no longer resolves; the failure must name
            // corrupt data and carry a QiagenException inside.
            var args = Export(Path.Combine(_folder, "run7.xml"));
            Assert.True(args.Failed);
            Assert.Contains(ErrorMessages.LIMSExport_CorrupData_ErrorMessage, args.Error.Message);
            Assert.IsType<QiagenException>(args.Error.InnerException);
        }
    }
}
