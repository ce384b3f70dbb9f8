/*
 * Tests the report profile service on a fresh host-filled container per test. It covers saving and
 * reading profiles by name, the unsaved-changes flag and the names shown with it, deletion and its
 * audit entries, and the persistence check tied to session events. Service calls Resolve at each
 * use. AuditTrail casts the audit logger to the host's AuditTrailLogger to read the entries it
 * recorded.
 */
using System.Linq;
using Ident.Infrastructure.Host;
using Ident.Infrastructure.Interfaces;
using Ident.ObjectModel.AuditTrail;
using Ident.ReportExport.Services;
using Microsoft.Practices.Composite.Events;
using Qiagen.ApplicationFramework.Foundation.Security;
using Qiagen.ApplicationFramework.Presentation.Events;
using Unity;
using Xunit;

namespace Ident.ReportExport.Tests
{
    public class ReportProfileServiceTests
    {
        private readonly IUnityContainer _container = HostFixture.CreateContainer();

        private ReportProfileService Service => _container.Resolve<ReportProfileService>();

        private AuditTrailLogger AuditTrail => (AuditTrailLogger)_container.Resolve<IIdentAuditTrailLogger>();

        /// <summary>
        /// Saves two copies of the default profile, renamed Lab A and Lab B; each save writes a
        /// "new profile created" audit entry.
        /// </summary>
        private ReportProfileService SaveTwoProfiles()
        {
            var service = Service;
            foreach (var name in new[] { "Lab A", "Lab B" })
            {
                var profile = service.GetDefaultReportProfile();
                profile.Name = name;
                service.SaveReportProfile(profile);
            }
            return service;
        }

        [Fact]
        public void SavedProfilesAreListedAndReadBackByName()
        {
            var service = SaveTwoProfiles();
            var edited = service.GetReportProfile("Lab A");
            edited.Graphics.ShowRawData = false;
            // Saving a name that is already stored counts as an update and writes a third audit
            // entry, not a new profile.
            service.SaveReportProfile(edited);

            Assert.Equal(new[] { "Lab A", "Lab B" }, service.GetAllReportProfileNames());
            var readBack = service.GetReportProfile("Lab A");
            Assert.True(readBack.DeepEquals(edited));
            Assert.False(readBack.Graphics.ShowRawData);
            // The stored profile is expected to carry version 2.1.1.
            Assert.Equal("2.1.1", readBack.Version.ToString());
            Assert.Equal(new[] { "Report profile new profile created: Lab A", "Report profile new profile created: Lab B", "Report profile updated: Lab A" },
                AuditTrail.Entries.Select(e => e.Item2.Text));
            // Every entry is logged in the process context.
            Assert.All(AuditTrail.Entries, e => Assert.Equal(AuditTrailContext.Process, e.Item1));
        }

        [Fact]
        public void AnEditedCloneIsMarkedAsUnsaved()
        {
            var service = SaveTwoProfiles();
            var original = service.GetReportProfile("Lab A");
            var current = original.DeepClone();
            // An unchanged clone gives the plain name.
            Assert.Equal("Lab A", service.GetUpdatedProfileName(current, original));

            current.TestResultsOverview.ShowFlags = false;
            service.SetUnsavedChangesPresent(original, current);

            // Once marked unsaved, the name gets a leading asterisk.
            Assert.Equal("*Lab A", service.GetUpdatedProfileName(current, original));
            Assert.True(service.AreUnsavedChangesPresent());
            current.Name = "*Lab A";
            // A name that already starts with an asterisk gets no second one.
            Assert.Equal("*Lab A", service.GetUpdatedProfileName(current, original));
            // Comparing the original with an identical clone clears the flag.
            service.SetUnsavedChangesPresent(original, original.DeepClone());
            Assert.False(service.AreUnsavedChangesPresent());
        }

        [Fact]
        public void DeletingWritesAnAuditEntryButTheDefaultProfileIsNeverDeleted()
        {
            var service = SaveTwoProfiles();
            // Deleting the default profile changes nothing and logs nothing. Only Lab A remains,
            // with three entries: two creations and Lab B's delete.
            service.DeleteReportProfile(service.GetDefaultReportProfile());
            service.DeleteReportProfile(service.GetReportProfile("Lab B"));

            Assert.Equal(new[] { "Lab A" }, service.GetAllReportProfileNames());
            Assert.Equal("Report profile delete: Lab B", AuditTrail.Entries.Last().Item2.Text);
            Assert.Equal(3, AuditTrail.Entries.Count);
        }

        [Fact]
        public void ExcludedNamesDropTheSourceIgnoringCase()
        {
            var service = SaveTwoProfiles();
            // "lab a" removes Lab A despite the case difference, leaving only the other stored
            // name.
            Assert.Equal(new[] { "Lab B" }, service.GetExcludedProfileNames("lab a"));
        }

        [Fact]
        public void ThePersistenceCheckAsksOnlyWhileChangesAreUnsavedAndLogoutClearsThem()
        {
            var service = Service;
            var events = _container.Resolve<IEventAggregator>();
            var quietCheck = new PersistenceCheckEventArgs();
            // With no unsaved changes, the check adds no dialog.
            events.GetEvent<PersistenceCheckEvent>().Publish(quietCheck);
            Assert.Empty(quietCheck.Dialogs);

            // Setting the flag directly makes the next check add exactly one dialog.
            service.SetUnsavedChangesPresent(true);
            var check = new PersistenceCheckEventArgs();
            events.GetEvent<PersistenceCheckEvent>().Publish(check);
            Assert.Single(check.Dialogs);

            // Locking the session keeps the unsaved changes; logging out clears them.
            events.GetEvent<SessionStateChangedEvent>().Publish(new SessionStateChangedEventArgument(QiagenSessionState.Locked));
            Assert.True(service.AreUnsavedChangesPresent());
            events.GetEvent<SessionStateChangedEvent>().Publish(new SessionStateChangedEventArgument(QiagenSessionState.LoggedOut));
            Assert.False(service.AreUnsavedChangesPresent());
        }
    }
}
