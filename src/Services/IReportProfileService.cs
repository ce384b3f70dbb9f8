/*
 * Declares the report profile operations callers depend on: listing and fetching profiles by name,
 * a default profile and default name, saving and deleting one profile, and an unsaved-changes
 * state set either from a bool or from an original and a current profile, and read by
 * AreUnsavedChangesPresent.
 */
using System.Collections.Generic;
using Ident.ObjectModel.Profiles.Report;

namespace Ident.ReportExport.Services
{
    /// <summary>
    /// Reads, saves and deletes report profiles and keeps track of unsaved changes.
    /// </summary>
    public interface IReportProfileService
    {
        string DefaultName { get; }

        List<string> GetAllReportProfileNames();

        List<string> GetExcludedProfileNames(string sourceProfileName);

        ReportProfile GetReportProfile(string reportProfileName);

        ReportProfile GetDefaultReportProfile();

        string GetUpdatedProfileName(ReportProfile currentReportProfile, ReportProfile originalObject);

        void SaveReportProfile(ReportProfile reportProfile);

        void DeleteReportProfile(ReportProfile reportProfile);

        void SetUnsavedChangesPresent(ReportProfile originalReportProfile, ReportProfile currentReportProfile);

        void SetUnsavedChangesPresent(bool unsavedChangesPresent);

        bool AreUnsavedChangesPresent();
    }
}
