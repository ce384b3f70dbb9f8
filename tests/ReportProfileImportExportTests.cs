/*
 * Round-trips report profiles through the export and import services against a host-filled
 * container, each test with its own temp folder deleted afterwards. Both helpers subscribe to the
 * completed event for a fresh handle, start the asynchronous call and block until the single event
 * arrives. Failures are read from the event's Error.
 */
using System;
using System.IO;
using Ident.Infrastructure.Interfaces;
using Ident.ReportExport.Resources;
using Ident.ReportExport.Services;
using Ident.ReportExport.Services.ReportProfileImportExport;
using Ident.ReportExport.Services.ReportProfileImportExport.Events;
using Microsoft.Practices.Composite.Events;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Unity;
using Xunit;

namespace Ident.ReportExport.Tests
{
    public class ReportProfileImportExportTests : IDisposable
    {
        private readonly IUnityContainer _container = HostFixture.CreateContainer();
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public ReportProfileImportExportTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        private ReportProfileExportCompletedArgs Export(Ident.ObjectModel.Profiles.Report.ReportProfile profile, string path)
        {
            var handle = new ServiceHandle();
            var completed = new CompletedEvents<ReportProfileExportCompletedEvent, ReportProfileExportCompletedArgs>(_container.Resolve<IEventAggregator>(), handle);
            _container.Resolve<ReportProfileExportService>().ExportReportProfileAsync(handle, profile, path);
            return completed.Wait();
        }

        private ReportProfileCompletedArgs Import(string path)
        {
            var handle = new ServiceHandle();
            var completed = new CompletedEvents<ReportProfileCompletedEvent, ReportProfileCompletedArgs>(_container.Resolve<IEventAggregator>(), handle);
            // The import takes its file path wrapped in a one-element tuple.
            _container.Resolve<ReportProfileImportService>().ImportAsync(handle, Tuple.Create(path));
            return completed.Wait();
        }

        [Fact]
        public void AnExportedProfileImportsBackEqual()
        {
            var service = _container.Resolve<ReportProfileService>();
            var profile = service.GetDefaultReportProfile();
            // Storing a profile named Oncology gives the final name check a stored profile that
            // the import must leave in place.
            profile.Name = "Oncology";
            service.SaveReportProfile(profile);
            // The name and two flags change after saving, so the export carries edits that were
            // never stored.
            profile.Name = "Lab A";
            profile.ShowGraphics = false;
            profile.UpstreamMessage.ShowTarget = false;
            var created = profile.CreationDate;
            var path = Path.Combine(_folder, "Lab A.xml");

            // A deep clone is exported, so profile stays untouched as the reference for the
            // comparison after import.
            var exported = Export(profile.DeepClone(), path);
            Assert.Null(exported.Error);
            Assert.Equal("Lab A", exported.ProfileName);
            Assert.Equal(path, exported.TargetPath);
            // The file holds no Id element; the final check shows the imported profile is then
            // saved beside Oncology rather than over it.
            Assert.DoesNotContain("<Id>", File.ReadAllText(path));

            var imported = Import(path);
            Assert.Null(imported.Error);
            Assert.True(imported.ReportProfile.DeepEquals(profile));
            // The creation date comes back as UTC and equal to the original instant, whatever kind
            // the default profile's date had.
            Assert.Equal(DateTimeKind.Utc, imported.ReportProfile.CreationDate.Kind);
            Assert.Equal(created.ToUniversalTime(), imported.ReportProfile.CreationDate);
            // Versions are compared by their text.
            Assert.Equal(profile.Version.ToString(), imported.ReportProfile.Version.ToString());

            // Saved as the page saves a new name, the imported profile replaces none of the stored ones.
            _container.Resolve<IReportProfileRepository>().SaveOrUpdate(imported.ReportProfile);
            // The names list in saving order, Oncology first, then Lab A.
            Assert.Equal(new[] { "Oncology", "Lab A" }, service.GetAllReportProfileNames());
        }

        [Fact]
        public void ImportingAMissingFileFails()
        {
            // A missing file yields a null profile, and the error text is exactly the
            // import-failed message.
            var imported = Import(Path.Combine(_folder, "missing.xml"));
            Assert.Null(imported.ReportProfile);
            Assert.Equal(ErrorMessages.ReportProfileImportFailed_Msg, imported.Error.Message);
        }

        [Fact]
        public void ExportingToAFolderThatDoesNotExistFails()
        {
            var profile = _container.Resolve<ReportProfileService>().GetDefaultReportProfile();
            var exported = Export(profile, Path.Combine(_folder, "no such folder", "p.xml"));
            Assert.Equal(ErrorMessages.ReportProfileExportFailed_Msg, exported.Error.Message);
            // On failure the args carry an empty profile name, not the name of the profile that
            // was passed in.
            Assert.Equal(string.Empty, exported.ProfileName);
        }
    }
}
