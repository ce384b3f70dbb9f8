using System;
using System.Collections.Generic;
using System.Windows;
using Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Qiagen.ApplicationFramework.Foundation.Data;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Foundation.Services;
using Qiagen.ApplicationFramework.Foundation.Security;
using System.Linq;
using Ident.ReportExport.Services;
using Ident.ObjectModel.Profiles.Report;
using Ident.Infrastructure.Interfaces;
using Qiagen.ApplicationFramework.Presentation.Events;
using Qiagen.ApplicationFramework.Internationalization;
using Ident.ObjectModel.AuditTrail;
using static Ident.ReportExport.Resources.LogMessages;

namespace Ident.ReportExport.Services
{
    /// <summary>
    /// The Report Profile Service 
    /// </summary>
    public class ReportProfileService : ServiceBase, IReportProfileService
    {
        /// <summary>
        /// Marks the name of a profile with unsaved changes.
        /// </summary>
        public const string UnsavedProfileIndicator = "*";

        private readonly string _defaultName;
		private readonly IUnityContainer _container;
		private readonly IReportProfileRepository _reportProfileRepository;
        private readonly IIdentAuditTrailLogger _auditTrailLogger;
        private readonly Microsoft.Practices.Composite.Events.IEventAggregator _eventAggregator;
		private bool _unsavedChangesPresent;


        /// <summary>
        /// Initializes a new instance of the <see cref="ReportProfileService"/> class.
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        /// <param name="logger">The logger</param>
        /// <param name="container">Unity container used to resolve the audit trail logger and the unit of work factory.</param>
        /// <param name="reportProfileRepository">The report profile repository</param>
        public ReportProfileService(Microsoft.Practices.Composite.Events.IEventAggregator eventAggregator, IQiagenLoggerFacade logger, IUnityContainer container, IReportProfileRepository reportProfileRepository)
            : base(eventAggregator, logger)
        {
            // The localized label is read once at construction. Every later test for the default
            // profile compares against this stored value.
            _defaultName = Resources.Labels.NewReportProfile_lbl;
            _container = container;
            // The audit trail logger is resolved once. The unit of work factory is resolved again
            // on every call.
            _auditTrailLogger = _container.Resolve<IIdentAuditTrailLogger>();
            _reportProfileRepository = reportProfileRepository;
            _eventAggregator = eventAggregator;
            _unsavedChangesPresent = false;
            // Logout clears the unsaved flag, so a later persistence check does not report the
            // previous user's unsaved changes.
            _eventAggregator.GetEvent<SessionStateChangedEvent>().Subscribe(OnSessionStateChanged);

            // Initialize subscribes OnPersistenceCheck and is already run here, so callers need
            // not call it again.
            Initialize();
        }

        private void OnSessionStateChanged(SessionStateChangedEventArgument args)
        {
            // Both LoggingOut and LoggedOut clear the flag; any other session state leaves it
            // unchanged.
            if (args.State == QiagenSessionState.LoggedOut || args.State == QiagenSessionState.LoggingOut)
            {
                _unsavedChangesPresent = false;
            }
        }

        /// <summary>
        /// This initializes this class.
        /// </summary>
        [Tag("ServiceCall")]
        public void Initialize()
        {
            _eventAggregator.GetEvent<PersistenceCheckEvent>().Subscribe(OnPersistenceCheck);
        }

        /// <summary>
        /// This gets all report profile names.
        /// </summary>
        /// <returns>List of all Report Profile names.</returns>
        [Tag("ServiceCall")]
        public List<string> GetAllReportProfileNames()
        {
            // With no stored profiles the result is an empty list, never null.
            List<string> profileNames = new List<string>();

            // Only name strings leave the unit of work scope, so nothing loaded in it is used
            // after disposal.
            using (var uow = _container.Resolve<IUnitOfWorkFactory>().Create())
            {
                if (_reportProfileRepository.GetAll().Count() > 0)
                {
                    IEnumerable<ReportProfile> profiles = _reportProfileRepository.GetAll();
                    // Names come in repository order. DefaultName is included only if a stored
                    // profile actually carries it.
                    profileNames.AddRange(from profile in profiles select profile.Name);
                }
            }

            return profileNames;
        }

        /// <summary>
        /// Checks, if the current profile name is already prepended by the UnsavedProfileIndicator
        /// and if the current profile is equal to the original profile and prepends if needed the UnsavedProfileIndicator.
        /// </summary>
        /// <param name="currentReportProfile">The current Report profile.</param>
        /// <param name="originalObject">The original report profile.</param>
        /// <returns>The updated profile name.</returns>
        [Tag("ServiceCall")]
        public string GetUpdatedProfileName(ReportProfile currentReportProfile, ReportProfile originalObject)
        {
            // Throws if currentReportProfile or its Name is null.
            string profileName = currentReportProfile.Name;
            // A name that already carries the indicator is returned unchanged, so the indicator is
            // never prepended twice. The prefix test is culture-sensitive.
            if (profileName.StartsWith(UnsavedProfileIndicator, StringComparison.CurrentCulture))
            {
                return profileName;
            }

            // A null original counts as different, so the name gets marked. For example,
            // "Profile1" becomes UnsavedProfileIndicator + "Profile1".
            if (!IsEqualToPersistentVersion(currentReportProfile, originalObject))
            {
                profileName = UnsavedProfileIndicator + profileName;
            }

            return profileName;
        }


        /// <summary>
        /// Checks for identity of the entities. The unmodified profile has to be an original clone from the database,
        /// for consistent Id's.
        /// </summary>
        /// <param name="objectToCompare">report profile to be checked.</param>
        /// <param name="orignalObject">Unmodified report profile</param>
        /// <returns>
        /// true if the original clone is equal to the profile.
        /// </returns>
        private bool IsEqualToPersistentVersion(ReportProfile objectToCompare, ReportProfile orignalObject)
        {
            // If either argument is null the result is false ("not equal"), which callers treat as
            // unsaved changes.
            var result = false;
            if (orignalObject != null && objectToCompare != null)
            {
                result = orignalObject.DeepEquals(objectToCompare);
            }
            return result;
        }

        /// <summary>
        /// Saves the report profile.
        /// </summary>
        /// <param name="reportProfile">The report profile to save.</param>
		[Tag("ServiceCall")]
		public void SaveReportProfile(ReportProfile reportProfile)
        {
            // A null profile is ignored, and no audit entry is written.
            if(reportProfile == null)
            {
                return;
            }

            using (var uow = _container.Resolve<IUnitOfWorkFactory>().Create())
            {
                using (var trans = uow.StartTransaction())
                {
                    QiagenMessage logmessage;
                    // The message kind is chosen before SaveOrUpdate, so it reflects the Id as
                    // passed in. An Id above zero means "updated"; zero or negative means
                    // "created".
                    if (reportProfile.Id > 0)
                    {
                        logmessage = new QiagenMessage(MessageKeys.ReportProfile_ReportProfileUpdated_adt, new[] { reportProfile.Name });

                    }
                    else
                    {
                        logmessage = new QiagenMessage(MessageKeys.ReportProfile_NewProfileCreated_adt, new[] { reportProfile.Name });
                    }
                    // Saving and the audit entry share one transaction. If either throws, Commit
                    // is not reached.
                    _reportProfileRepository.SaveOrUpdate(reportProfile);
					_auditTrailLogger.Log(AuditTrailContext.Process, logmessage);
					trans.Commit();
                }
            }
        }

        /// <summary>
        /// Gets the specific Profile by name.
        /// </summary>
        /// <param name="reportProfileName">Name of the report profile to get.</param>
        /// <returns>Report profile specified by name.</returns>
        [Tag("ServiceCall")]
        public ReportProfile GetReportProfile(string reportProfileName)
        {
            // The default name is never looked up in the repository; a fresh default profile is
            // built each time. The comparison is ordinal and case-sensitive.
            if (reportProfileName == DefaultName)
            {
                return GetDefaultReportProfile();
            }

            using (var uow = _container.Resolve<IUnitOfWorkFactory>().Create())
            {

                // What comes back for an unknown name is whatever GetByName returns.
                return _reportProfileRepository.GetByName(reportProfileName);
            }
        }

        /// <summary>
        /// Adds a report profile.
        /// </summary>
        /// <param name="reportProfile">The report profile to add.</param>
        [Tag("ServiceCall")]
        public void AddReportProfile(ReportProfile reportProfile)
        {
            // Unlike SaveReportProfile, this writes no audit entry and does not check for null.
            using (var uow = _container.Resolve<IUnitOfWorkFactory>().Create())
            {
                using (var trans = uow.StartTransaction())
                {
                    _reportProfileRepository.SaveOrUpdate(reportProfile);
                    trans.Commit();
                }
            }
        }

        /// <summary>
        /// Get the default report profile.
        /// </summary>
        /// <returns>The new report profile</returns>
        [Tag("ServiceCall")]
        public ReportProfile GetDefaultReportProfile()
        {
            // A new instance is built per call, so changes a caller makes never leak into later
            // defaults.
            ReportProfile objProfile = new ReportProfile();

            SetDefaultReportProfileValues(objProfile);

            // The name is set to DefaultName, which GetReportProfile, DeleteReportProfile and
            // GetExcludedProfileNames compare against.
            objProfile.Name = DefaultName;

            return objProfile;
        }


        /// <summary>
        /// Sets the report profile default values.
        /// </summary>
        /// <param name="reportProfile">The report profile to modify</param>
        private void SetDefaultReportProfileValues(ReportProfile reportProfile)
        {
            // In the default profile every flag of every section is true, and every section switch
            // below is true as well.
            var assayInformation = new AssayInformation
            {
                ShowAssayKitInformation = true,
                ShowStatus = true,
                ShowName = true,
                ShowReuseInformation = true,
                ShowAssayPluginInformation = true,
                ShowAssayComment = true
            };
            reportProfile.AssayInformation = assayInformation;

            var experimentInformation = new ExperimentInformation
            {
                ShowRunName = true,
                ShowRunPerformedWith = true,
                ShowRuntime = true,
                ShowRunStatus = true,
                ShowRunOperator = true,
                ShowRunFinishedBy = true,
                ShowRunComment = true,
                ShowRunWorklist = true,
                ShowRunRotorTypeAndReactionVolume = true,
                ShowRunCyclerErrors = true,
                ShowRunConfiguration = true
            };
            reportProfile.ExperimentInformation = experimentInformation;

            var upstreamProcessDetails = new UpstreamProcessDetails
            {
                ShowSoftwareVersion = true,
                ShowConfiguration = true,
                ShowOperatorId = true,
                ShowExtractionTimeInformation = true,
                ShowSPDeviceSerialNo = true,
                ShowAssaySetupRunInformation = true,
                ShowInstrumentSerialNo = true,
                ShowFileName = true,
                ShowSPKitInformation = true,
                ShowAssayParameterSet = true,
                ShowTransferVolume = true,
                ShowElutionVolume = true
            };
            reportProfile.UpstreamProcessDetails = upstreamProcessDetails;

            var graphics = new Graphics
            {
                ShowRawData = true,
                ShowProcessedData = true,
                ShowStandardCurve = true
            };
            reportProfile.Graphics = graphics;

            var externalControlsOverview = new ExternalControlsOverview
            {
                ShowPosition = true,
                ShowColor = true,
                ShowStyle = true,
                ShowSampleID = true,
                ShowSampleResult = true,
                ShowComment = true,
                ShowApproval = true,
                ShowTarget = true,
                ShowCtValue = true,
                ShowPlugin = true,
                ShowTargetResult = true,
                ShowFlags = true
            };
            reportProfile.ExternalControlsOverview = externalControlsOverview;

            var testResultsOverview = new TestResultsOverview
            {
                ShowPosition = true,
                ShowColor = true,
                ShowStyle = true,
                ShowSampleID = true,
                ShowSampleResult = true,
                ShowComment = true,
                ShowApproval = true,
                ShowTarget = true,
                ShowCtValue = true,
                ShowPlugin = true,
                ShowTargetResult = true,
                ShowFlags = true
            };
            reportProfile.TestResultsOverview = testResultsOverview;

            var upstreamMessage = new UpstreamMessage
            {
                ShowPosition = true,
                ShowSampleID = true,
                ShowUpstreamMessages = true,
                ShowTarget = true,
                ShowAnalysisMessage = true
            };
            reportProfile.UpstreamMessage = upstreamMessage;

            reportProfile.ShowAssayInformation = true;
            reportProfile.ShowExperimentInformation = true;
            reportProfile.ShowUpstreamProcessDetails = true;
            reportProfile.ShowGraphics = true;
            reportProfile.ShowExternalControlsOverview = true;
            reportProfile.ShowTestResultsOverview = true;
            reportProfile.ShowUpstreamMessage = true;
            reportProfile.ShowAuditTrail = true;
            reportProfile.IsQiagenProfile = false;

            // The profile version comes from this assembly's version. Only the major, minor and
            // maintenance parts of the parsed value are copied.
            var assemblyVersion = Ident.ObjectModel.DataTypes.QiagenVersion.Parse(System.Reflection.Assembly.GetAssembly(typeof(ReportProfileService)).GetName().Version.ToString());
            reportProfile.Version = new Ident.ObjectModel.DataTypes.QiagenVersion
            {
                MaintenanceVersion = assemblyVersion.MaintenanceVersion,
                MajorVersion = assemblyVersion.MajorVersion,
                MinorVersion = assemblyVersion.MinorVersion
            };
        }


        /// <summary>
        /// Gets the name of all profiles to exluded for the specified source profile name.
        /// </summary>
        /// <param name="sourceProfileName">The name of the profile to exclude.</param>
        /// <returns>List of all profiles excluding the specified source profile name.</returns>
        [Tag("ServiceCall")]
        public List<string> GetExcludedProfileNames(string sourceProfileName)
        {
            // Each call opens its own unit of work through GetAllReportProfileNames.
            List<string> profileNames = GetAllReportProfileNames();

            // Names equal to the source, ignoring case, are dropped, except a name exactly equal
            // to DefaultName. For example, with source "Lab A", the list ["lab a", "Lab B"]
            // becomes ["Lab B"]. A default name differing only in case is still dropped.
            return profileNames.Where((profileName) => ((string.Compare(profileName, sourceProfileName, System.StringComparison.OrdinalIgnoreCase) != 0) || (DefaultName == profileName))).ToList<string>();
        }

        /// <summary>
        /// The default name
        /// </summary>
        [Tag("ServiceCall")]
        public string DefaultName
        {
            get { return this._defaultName; }
        }

        /// <summary>
        /// Sets the report profile changed flag to indicate if the report profile has unsaved changes.
        /// </summary>
        /// <param name="originalReportProfile">The original report profile.</param>
        /// <param name="currentReportProfile">The current report profile.</param>
        [Tag("ServiceCall")]
        public void SetUnsavedChangesPresent(ReportProfile originalReportProfile, ReportProfile currentReportProfile)
        {
            // A marked default name, compared ignoring case, always counts as unsaved. The default
            // profile is built in memory and has no stored original to compare with.
            if (string.Compare(currentReportProfile.Name, UnsavedProfileIndicator + DefaultName, System.StringComparison.CurrentCultureIgnoreCase) == 0)
            {
                _unsavedChangesPresent = true;
            }
            else
            {
                // A null original makes the flag true.
                _unsavedChangesPresent = !IsEqualToPersistentVersion(currentReportProfile, originalReportProfile);
            }
        }

        /// <summary>
        /// Sets the unsaved changes present flag.
        /// </summary>
        /// <param name="unsavedChangesPresent">if set to <c>true</c> [unsaved changes present].</param>
        [Tag("ServiceCall")]
        public void SetUnsavedChangesPresent(bool unsavedChangesPresent)
        {
            // This overwrites whatever state the comparison overload last set.
            _unsavedChangesPresent = unsavedChangesPresent;
        }

        /// <summary>
        /// Are there unsaved changes.
        /// </summary>
        /// <returns>true; if there are unsaved changes</returns>
        [Tag("ServiceCall")]
        public bool AreUnsavedChangesPresent()
        {
            return _unsavedChangesPresent;
        }

		/// <summary>
		/// Deletes the specified profile.
		/// </summary>
		/// <param name="reportProfile">Profile to delete.</param>
        [Tag("ServiceCall")]
		public void DeleteReportProfile(ReportProfile reportProfile)
		{
            // The default profile is skipped without an audit entry. Matching is exact, and a null
            // profile throws here.
            if (reportProfile.Name == DefaultName)
            {
                return;
            }

            using (var uow = _container.Resolve<IUnitOfWorkFactory>().Create())
            {
                using (var trans = uow.StartTransaction())
                {
                    // The delete and its audit entry commit together. The name is read after
                    // Delete, so it must still be set on the object.
                    _reportProfileRepository.Delete(reportProfile);
                    var logmessage = new QiagenMessage(MessageKeys.ReportProfile_ReportProfileDelete_adt, new[] { reportProfile.Name });
                    
                    _auditTrailLogger.Log(AuditTrailContext.Process, logmessage);
                    trans.Commit();
                }
            }
		}
        private void OnPersistenceCheck(PersistenceCheckEventArgs eventargs)
        {
            // Only the dialog title is added; handling the user's answer is left to whoever raised
            // the event.
            if (_unsavedChangesPresent)
            {
                eventargs.AddDialog(Resources.Labels.lbl_ReportProfile_UnsavedChanges_DialogTitle);
            }
        }
    }
}
