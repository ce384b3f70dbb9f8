/*
 * Tests the settings report service from generation through viewing, saving and previewing,
 * against a container built by HostFixture and seeded with known settings. Generate starts an
 * asynchronous run under a fresh handle and blocks until its completed event arrives. An optional
 * callback lets a test act when a chosen progress percentage is reported. Row pulls the single
 * transfer object from a named data source. Dispose deletes the temporary folder and resets the
 * static ViewReportAfterExport setting, which the preview test switches off.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using Ident.Infrastructure.Events.ReportViewer.SettingsReportGenerationEvents;
using Ident.Infrastructure.Host;
using Ident.Infrastructure.Interfaces;
using Ident.ReportExport.Report_Generation.SettingsReportGenerator;
using Ident.ReportExport.Report_Generation.SystemSettingsReportGeneration;
using Ident.ReportExport.Resources;
using Ident.ReportExport.Services;
using Ident.ReportExport.TransferObjects;
using iTextSharp.text.pdf;
using Microsoft.Practices.Composite.Events;
using Microsoft.Reporting.WinForms;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Qiagen.ApplicationFramework.Foundation.Exceptions;
using Unity;
using Xunit;

namespace Ident.ReportExport.Tests
{
    public class SettingsReportTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own container and
        /// settings.
        /// </summary>
        private readonly IUnityContainer _container = HostFixture.CreateContainer();
        /// <summary>
        /// A GUID-named folder keeps concurrent test runs from writing into the same directory.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public SettingsReportTests()
        {
            Directory.CreateDirectory(_folder);
            _container.RegisterType<IDisplayedDataService, DisplayedDataService>();
            // The cast expects the fixture to register the in-memory repository; these two seeded
            // values are what the assertions below look for.
            var settings = (InMemorySettingsRepository)_container.Resolve<ISystemSettingsRepository>();
            settings.SystemSettings.WorklistSystemSettings.RequireLotNumberInClosedMode = true;
            settings.LocalSettings.ReportFolder = @"D:\Reports\Lab7";
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
            // This setting is shared static state, so a test that leaves it false would change
            // preview behaviour for later tests.
            Properties.Settings.Default.ViewReportAfterExport = true;
        }

        private SettingsReportGenerationService Service => _container.Resolve<SettingsReportGenerationService>();

        /// <summary>
        /// Waits for the run to finish and returns its completed args. With the default of 40,
        /// onProgress fires at the first reported step, before the work is done.
        /// </summary>
        private SettingsReportGenerationCompletedArgs Generate(SettingsReportGenerationService service, Action<ServiceHandle> onProgress = null, int atPercentage = 40)
        {
            var handle = new ServiceHandle();
            var events = _container.Resolve<IEventAggregator>();
            // The completion listener is created before the run starts, so a run that finishes
            // quickly cannot be missed.
            var completed = new CompletedEvents<SettingsReportGenerationCompletedEvent, SettingsReportGenerationCompletedArgs>(events, handle);
            if (onProgress != null)
            {
                events.GetEvent<SettingsReportGenerationProgressEvent>().Subscribe(p =>
                {
                    // Matching on the handle ignores progress events from other runs, such as the
                    // nested one started by the overlap test.
                    if (p.Handle == handle && p.ProgressPercentage == atPercentage)
                    {
                        onProgress(handle);
                    }
                });
            }
            // The file name in this path ends up in the report footer, which is checked below.
            service.GenerateSettingsReportAsync(handle, @"C:\out\settings.pdf");
            return completed.Wait();
        }

        private static T Row<T>(SettingsReportGenerationCompletedArgs args, string name)
        {
            // Single throws if the named source is missing or holds anything other than exactly
            // one row.
            return ((IEnumerable)args.DataSources.Single(d => d.Name == name).Value).Cast<T>().Single();
        }

        [Fact]
        public void TheSettingsReportCarriesTheStoredSettings()
        {
            var progress = new System.Collections.Generic.List<int>();
            _container.Resolve<IEventAggregator>().GetEvent<SettingsReportGenerationProgressEvent>().Subscribe(p => progress.Add(p.ProgressPercentage));
            var args = Generate(Service);

            Assert.Null(args.Error);
            Assert.False(args.Cancelled);
            // The three steps must arrive in this exact order and nowhere else.
            Assert.Equal(new[] { 40, 70, 100 }, progress);
            Assert.Equal(10, args.DataSources.Count);
            Assert.True(Row<WorklistSystemSettingsTO>(args, "WorklistInformation").RequireLotNumberInClosedMode);
            Assert.False(Row<WorklistSystemSettingsTO>(args, "WorklistInformation").RequireLotNumberInUserDefinedTestMode);
            Assert.Equal(@"D:\Reports\Lab7", Row<LocalSettingsTO>(args, "LocalSettingsInformation").ReportFolder);
            Assert.Contains("Lab User (labuser)", Row<ReportHeaderFooterTO>(args, "ReportHeaderFooter").ReportFooter);
            Assert.Contains("settings.pdf", Row<ReportHeaderFooterTO>(args, "ReportHeaderFooter").ReportFooter);
            Assert.Contains("<DataSet Name=\"LocalSettingsInformation\">", new StreamReader(args.ReportDefinition).ReadToEnd());
        }

        [Fact]
        public void AStopBeforeTheWorkIsDoneCompletesAsCancelled()
        {
            var service = Service;
            // Cancelling at 40 percent stops the run early, so no data sources or definition are
            // produced.
            var args = Generate(service, handle => service.CancelGenerateReport(handle));
            Assert.True(args.Cancelled);
            Assert.Null(args.DataSources);
            Assert.Null(args.ReportDefinition);
        }

        [Fact]
        public void ARunStartedWhileAnotherFinishesLeavesItItsOwnDefinition()
        {
            var service = Service;
            SettingsReportGenerationCompletedArgs second = null;
            // The second run is started and awaited from inside the first run's 100 percent
            // progress handler, so the two runs overlap. The test then checks that they do not
            // share one definition stream.
            var first = Generate(service, handle => second = Generate(service), 100);
            Assert.NotNull(first.ReportDefinition);
            Assert.NotSame(second.ReportDefinition, first.ReportDefinition);
        }

        [Fact]
        public void RefreshReportLoadsTheDefinitionAndSourcesIntoAViewer()
        {
            var service = Service;
            var viewer = new ReportViewer();
            // An empty list of sources makes RefreshReport fail, and the failure uses the
            // audit-trail message.
            var failure = Assert.Throws<QiagenException>(() => service.RefreshReport(viewer, new System.Collections.Generic.List<ReportDataSource>()));
            Assert.Equal(ErrorMessages.FailedToGenerateAuditTrailReport, failure.Message);

            var args = Generate(service);
            service.RefreshReport(viewer, args.DataSources);
            Assert.Equal(ProcessingMode.Local, viewer.ProcessingMode);
            Assert.Equal(args.DataSources, viewer.LocalReport.DataSources);
            // The viewer is rendered to PDF and its text is extracted to confirm that the seeded
            // report folder was printed.
            Assert.Contains(@"D:\Reports\Lab7", TextOf(viewer.LocalReport.Render("PDF")));
        }

        private static string TextOf(byte[] pdf)
        {
            return PdfText.Read(new PdfReader(pdf));
        }

        [Fact]
        public void TheRenderedReportIsSavedAsAnEncryptedPdf()
        {
            var args = Generate(Service);
            var pdf = _container.Resolve<ReportRenderer>().RefreshReport(args.DataSources, args.ReportDefinition);
            Assert.Contains(@"D:\Reports\Lab7", TextOf(pdf));

            var path = Path.Combine(_folder, "settings.pdf");
            var helper = _container.Resolve<ReportHelperService>();
            helper.SavePdf(pdf, path, "user", "owner");

            // Without a password the file cannot be opened; the owner password below unlocks it.
            Assert.Throws<BadPasswordException>(() => new PdfReader(path));
            Assert.Contains(@"D:\Reports\Lab7", PdfText.Read(new PdfReader(path, System.Text.Encoding.ASCII.GetBytes("owner"))));

            // The parent folder does not exist, so saving fails, and the message reports only the
            // file name.
            var failure = Assert.Throws<QiagenException>(() => helper.SavePdf(pdf, Path.Combine(_folder, "missing", "x.pdf"), "user", "owner"));
            Assert.Equal(string.Format(ErrorMessages.FailedToGeneratePDF, "x.pdf"), failure.Message);
        }

        [Fact]
        public void PreviewingAMissingFileFailsOnlyWhilePreviewIsOn()
        {
            var helper = _container.Resolve<ReportHelperService>();
            var missing = Path.Combine(_folder, "missing.pdf");
            var failure = Assert.Throws<QiagenException>(() => helper.PreviewReport(missing));
            Assert.Equal(string.Format(ErrorMessages.FileNotFound, missing), failure.Message);

            // With preview turned off, the same missing file no longer raises an error.
            Properties.Settings.Default.ViewReportAfterExport = false;
            helper.PreviewReport(missing);
        }
    }
}
