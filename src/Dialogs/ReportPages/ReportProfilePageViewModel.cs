/*
 * Drives the report profile settings page: it keeps the names in the load drop-down, the profile
 * being edited, and one options view model per report section, shown beside a content selection
 * view model. Choosing a name either loads a stored profile or creates a fresh default profile
 * under a "*" placeholder name. A change observer on the edited profile compares it with a deep
 * clone taken at load time, which keeps the service's unsaved-changes flag and the displayed name
 * current. Save, add, delete, import and export run as commands; import and export finish
 * asynchronously through event aggregator events that each completion handler unsubscribes from.
 * OnPrepare creates the child view models, OnActivate supplies the busy dialog and the
 * most-recently-used path service that import and export read, and OnRelease disposes the children
 * so a later OnPrepare builds them again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime;
using System.Windows;
using Ident.Infrastructure.Interfaces;
using Ident.Infrastructure.Services;
using Ident.ObjectModel.AuditTrail;
using Ident.ObjectModel.Profiles.Report;
using Ident.ReportExport.Dialogs.ReportPages.OptionPages;
using Ident.ReportExport.ReportProfileManagement.Dialogs.ReportPages.OptionPages;
using Ident.ReportExport.Resources;
using Ident.ReportExport.Services;
using Ident.ReportExport.Services.ReportProfileImportExport;
using Ident.ReportExport.Services.ReportProfileImportExport.Events;
using Microsoft.Practices.Composite.Events;
using Unity;
using Qiagen.ApplicationFramework.Foundation.AsyncServices;
using Qiagen.ApplicationFramework.Foundation.Data;
using Qiagen.ApplicationFramework.Foundation.Exceptions;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Foundation.Security;
using Qiagen.ApplicationFramework.Foundation.Utility;
using Qiagen.ApplicationFramework.Foundation.Utility.Collections;
using Qiagen.ApplicationFramework.Internationalization;
using Qiagen.ApplicationFramework.Presentation.Commands;
using Qiagen.ApplicationFramework.Presentation.Dialogs;
using Qiagen.ApplicationFramework.Presentation.Dialogs.Files;
using Qiagen.ApplicationFramework.Presentation.Dialogs.Progress;
using Qiagen.ApplicationFramework.Presentation.MVVM;
using Qiagen.Theme.Utility;

namespace Ident.ReportExport.Dialogs.ReportPages
{
    /// <summary>
    /// Child view model fields stay null until OnPrepare resolves them and go back to null in
    /// OnRelease, so most accesses to them outside those methods check for null first.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1063", Justification = "XY: The IDisposable interface is implemented in the base class.")]
    public class ReportProfilePageViewModel : ViewModelBase, IReportProfilePageViewModel
    {
        #region Fields

        /// <summary>
        /// Holds at most one info message; AddMessages clears and refills it whenever a new name is
        /// stored or the name list is reloaded.
        /// </summary>
        readonly QiagenObservableList<MessageItem> _infoMessages;

        /// <summary>
        /// Its SelectedView decides which of the options view models below is shown, through
        /// ReportContentSelectionViewModel_PropertyChanged.
        /// </summary>
        private IReportContentSelectionViewModel _reportContentSelectionViewModel;
        /// <summary>
        /// One options view model per report section. OnPrepare resolves each one and prepares it
        /// into ReportOptionsRegion only while its field is null; OnRelease disposes it and sets it
        /// to null.
        /// </summary>
        private IReportAssayInformationOptionsViewModel _assayInformationOptionsViewModel;
        private IReportExperimentInformationOptionsViewModel _experimentInformationOptionsViewModel;
        private IReportUpstreamProcessDetailsOptionsViewModel _upstreamProcessDetailsOptionsViewModel;
        private IReportGraphicsOptionsViewModel _graphicsOptionsViewModel;
        private IReportExternalControlsOverviewOptionsViewModel _externalControlsOverviewOptionsViewModel;
        private IReportTestResultsOverviewOptionsViewModel _testResultsOverviewOptionsViewModel;
        private IReportUpstreamMessageOptionsViewModel _upstreamMessageOptionsViewModel;
        private IReportAuditTrailOptionsViewModel _auditTrailOptionsViewModel;

        /// <summary>
        /// Backing field of CurrentReportProfile. Assign through the property so that the change
        /// observer, the baseline clone and the content selection view model follow; several
        /// methods only read this field directly.
        /// </summary>
        private ReportProfile currentReportProfile;
        /// <summary>
        /// Options page currently shown; null hides the detail area through
        /// IsDetailOptionsViewVisible.
        /// </summary>
        private IDetailOptionViewModelBase _currentSelectedViewModel;
        /// <summary>
        /// Names in the load drop-down. Besides the stored names it can hold entries inserted at
        /// index 0: the placeholder, or a name produced by GetUpdatedProfileName.
        /// </summary>
        private QiagenObservableList<string> _profileLoadInformationList;
        private IReportProfileService _reportProfileService;
        /// <summary>
        /// Backing field of SelectedReportProfileName. Several methods write it directly and raise
        /// PropertyChanged themselves, which changes the displayed name without the setter's prompt
        /// and profile reload.
        /// </summary>
        private string _selectedReportProfileName;
        /// <summary>
        /// Deep clone taken whenever a non-null profile is assigned. The observer compares the live
        /// profile with it to set the unsaved-changes flag and to derive the displayed name.
        /// </summary>
        private ReportProfile _initialReportProfile;
        /// <summary>
        /// Raises ObservedInstanceChanged for the current profile; a new one is created for each
        /// assigned profile.
        /// </summary>
        private ChangeObserver _changeObserver;
        /// <summary>
        /// Resolved in OnActivate and again in ImportReportProfile; export and both completion
        /// handlers use whichever instance is stored here.
        /// </summary>
        private IBusyDialogViewModel _busyDialog;
        /// <summary>
        /// Remembers the last folder used for import and export. It is set in OnActivate, so import
        /// and export need a page that has been activated.
        /// </summary>
        private IMostRecentlyUsedService _mostRecentlyUsedService;
        /// <summary>
        /// Marks names that are not stored yet. The new-profile entry is this prefix followed by
        /// DefaultName, and save strips the prefix before asking for a name.
        /// </summary>
        private const string NewReportProfilePrefix = "*";
        /// <summary>
        /// Result of the last save dialog, forced to Cancel when the name is refused. Import and
        /// export run the save command and then read this field to decide whether to go on.
        /// </summary>
        private MessageBoxResult saveDialogResult;
        private IIdentAuditTrailLogger _auditLogger;
        /// <summary>
        /// Cached placeholder name; it stays empty until UpdatedNewReportProfileName first builds
        /// it.
        /// </summary>
        private string _updatedNewReportProfileName;
        /// <summary>
        /// Set by save just before it reselects the saved profile, so the setter skips the
        /// unsaved-changes prompt for that one assignment.
        /// </summary>
        private bool skipUnsavedChangesPrompt;


        #endregion

        #region Constructor 

        /// <summary>
        /// Commands are created before the first profile is assigned. Assigning the default profile
        /// here runs InitializeCurrentReportProfile while no content selection view model exists,
        /// so only the change observer and the baseline clone are set up. The info message list can
        /// be created last because that setter path never touches it.
        /// </summary>
        public ReportProfilePageViewModel(IUnityContainer container, IReportProfileService reportProfileService)
            : base(container)
        {
            _profileLoadInformationList = new QiagenObservableList<string>();
            _updatedNewReportProfileName = string.Empty;
            CreateLocalCommands();

            _reportProfileService = reportProfileService;
            CurrentReportProfile = _reportProfileService.GetDefaultReportProfile();
            _infoMessages = new QiagenObservableList<MessageItem>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds the page. It loads the name list first, then adds and selects the placeholder
        /// entry, which assigns a fresh default profile before any child view model exists. Each
        /// child view model is then resolved only when its field is null, so a second OnPrepare
        /// without OnRelease keeps the existing instances.
        /// </summary>
        protected override void OnPrepare()
        {
            base.OnPrepare();

            // Initialize and load all profile names.
            LoadReportProfile();

            AddandSetNewReportProfile();

            if (_assayInformationOptionsViewModel == null)
            {
                _assayInformationOptionsViewModel = Container.Resolve<IReportAssayInformationOptionsViewModel>();
                _assayInformationOptionsViewModel.Prepare(base.ScopedRegionManager, ReportParts.ReportOptionsRegion);
            }

            // The assay options view model is resolved before this one, and the handler is
            // attached before Activate. A change raised during Activate can therefore already
            // switch to the assay page, and the handler's null checks skip sections that are not
            // resolved yet.
            if (_reportContentSelectionViewModel == null)
            {
                _reportContentSelectionViewModel = Container.Resolve<IReportContentSelectionViewModel>();
                _reportContentSelectionViewModel.Prepare(base.ScopedRegionManager,
                    ReportParts.ReportContentSelectionRegion);
                // The profile chosen above is handed over here because
                // InitializeCurrentReportProfile skipped this step while the field was still null.
                _reportContentSelectionViewModel.CurrentReportProfile = CurrentReportProfile;
                _reportContentSelectionViewModel.PropertyChanged += ReportContentSelectionViewModel_PropertyChanged;
                _reportContentSelectionViewModel.Activate();
            }

            if (_experimentInformationOptionsViewModel == null)
            {
                _experimentInformationOptionsViewModel = Container.Resolve<IReportExperimentInformationOptionsViewModel>();
                _experimentInformationOptionsViewModel.Prepare(base.ScopedRegionManager, ReportParts.ReportOptionsRegion);
            }

            if (_upstreamProcessDetailsOptionsViewModel == null)
            {
                _upstreamProcessDetailsOptionsViewModel = Container.Resolve<IReportUpstreamProcessDetailsOptionsViewModel>();
                _upstreamProcessDetailsOptionsViewModel.Prepare(base.ScopedRegionManager, ReportParts.ReportOptionsRegion);
            }

            if (_graphicsOptionsViewModel == null)
            {
                _graphicsOptionsViewModel = Container.Resolve<IReportGraphicsOptionsViewModel>();
                _graphicsOptionsViewModel.Prepare(base.ScopedRegionManager, ReportParts.ReportOptionsRegion);
            }

            if (_externalControlsOverviewOptionsViewModel == null)
            {
                _externalControlsOverviewOptionsViewModel = Container.Resolve<IReportExternalControlsOverviewOptionsViewModel>();
                _externalControlsOverviewOptionsViewModel.Prepare(base.ScopedRegionManager, ReportParts.ReportOptionsRegion);
            }

            if (_testResultsOverviewOptionsViewModel == null)
            {
                _testResultsOverviewOptionsViewModel = Container.Resolve<IReportTestResultsOverviewOptionsViewModel>();
                _testResultsOverviewOptionsViewModel.Prepare(base.ScopedRegionManager, ReportParts.ReportOptionsRegion);
            }

            if (_upstreamMessageOptionsViewModel == null)
            {
                _upstreamMessageOptionsViewModel = Container.Resolve<IReportUpstreamMessageOptionsViewModel>();
                _upstreamMessageOptionsViewModel.Prepare(base.ScopedRegionManager, ReportParts.ReportOptionsRegion);
            }

            if (_auditTrailOptionsViewModel == null)
            {
                _auditTrailOptionsViewModel = Container.Resolve<IReportAuditTrailOptionsViewModel>();
                _auditTrailOptionsViewModel.Prepare(base.ScopedRegionManager, ReportParts.ReportOptionsRegion);
            }

            // Whether the page can be activated follows the current user's permission to change
            // report profile settings.
            UserCanActivate = Container.Resolve<ISessionController>().CurrentUserHasPermission(Permissions.PermissionToChangeReportProfileSettings);

        }

        /// <summary>
        /// Refreshes the command states and resolves the busy dialog and the most-recently-used
        /// path service; import and export read both.
        /// </summary>
        protected override void OnActivate()
        {
            base.OnActivate();
            ReevaluateCommandsCanExecute();

            _busyDialog = Container.Resolve<IBusyDialogViewModel>();
            _mostRecentlyUsedService = Container.Resolve<IMostRecentlyUsedService>();
        }

        /// <summary>
        /// Rebuilds the drop-down from the stored names while keeping the current selection. The
        /// field is written directly, so reloading never prompts and never loads a profile; only
        /// the name notification and the info messages are refreshed.
        /// </summary>
        public void LoadReportProfile()
        {
            var savedName = SelectedReportProfileName;

            // The old list is emptied before a new instance replaces it, so anything still holding
            // the old list sees it empty.
            ProfileLoadInformationList.Clear();
            ProfileLoadInformationList = new QiagenObservableList<string>(_reportProfileService.GetAllReportProfileNames());

            // A selected name that is not stored goes back to the top. Example: with *X selected
            // and stored names [A, B], the list becomes [*X, A, B] and *X stays selected.
            if (!string.IsNullOrEmpty(savedName) && !ProfileLoadInformationList.Contains(savedName))
            {
                ProfileLoadInformationList.Insert(0, savedName);
                OnPropertyChanged("ProfileLoadInformationList");
            }

            _selectedReportProfileName = savedName;

            OnPropertyChanged("SelectedReportProfileName");
            AddMessages();

        }
        /// <summary>
        /// Updates the profile name in the load drop down
        /// </summary>

        private void UpdateProfileName()
        {
            // Starts from the displayed name. When a profile is loaded, the name the service
            // derives from the live profile and its baseline clone is used instead.
            var selectedProfileName = SelectedReportProfileName;

            if (CurrentReportProfile != null)
            {
                selectedProfileName = _reportProfileService.GetUpdatedProfileName(CurrentReportProfile, _initialReportProfile);
            }

            // A derived name that is not in the list is inserted at the top so the drop-down can
            // show it. The field is then set directly, which avoids the setter's prompt and
            // reload.
            if(!ProfileLoadInformationList.Contains(selectedProfileName))
            {
                ProfileLoadInformationList.Insert(0, selectedProfileName);
            }

            _selectedReportProfileName = selectedProfileName;
            OnPropertyChanged("SelectedReportProfileName");
        }

        /// <summary>
        /// Clears the service's unsaved flag, then disposes each child view model and sets its
        /// field to null so that a later OnPrepare resolves fresh instances. The base release runs
        /// last.
        /// </summary>
        protected override void OnRelease()
        {
            _reportProfileService.SetUnsavedChangesPresent(false);

            if (_reportContentSelectionViewModel != null)
            {
                _reportContentSelectionViewModel.Dispose();
                _reportContentSelectionViewModel = null;
            }

            if (_assayInformationOptionsViewModel != null)
            {
                _assayInformationOptionsViewModel.Dispose();
                _assayInformationOptionsViewModel = null;
            }

            if (_experimentInformationOptionsViewModel != null)
            {
                _experimentInformationOptionsViewModel.Dispose();
                _experimentInformationOptionsViewModel = null;
            }

            if (_upstreamProcessDetailsOptionsViewModel != null)
            {
                _upstreamProcessDetailsOptionsViewModel.Dispose();
                _upstreamProcessDetailsOptionsViewModel = null;
            }

            if (_graphicsOptionsViewModel != null)
            {
                _graphicsOptionsViewModel.Dispose();
                _graphicsOptionsViewModel = null;
            }

            if (_externalControlsOverviewOptionsViewModel != null)
            {
                _externalControlsOverviewOptionsViewModel.Dispose();
                _externalControlsOverviewOptionsViewModel = null;
            }

            if (_testResultsOverviewOptionsViewModel != null)
            {
                _testResultsOverviewOptionsViewModel.Dispose();
                _testResultsOverviewOptionsViewModel = null;
            }

            if (_upstreamMessageOptionsViewModel != null)
            {
                _upstreamMessageOptionsViewModel.Dispose();
                _upstreamMessageOptionsViewModel = null;
            }

            if (_auditTrailOptionsViewModel != null)
            {
                _auditTrailOptionsViewModel.Dispose();
                _auditTrailOptionsViewModel = null;
            }

            base.OnRelease();
        }

        #endregion

        #region Public properties



        public QiagenObservableList<MessageItem> InfoMessages
        {
            get { return _infoMessages; }
        }

		/// <summary>
		/// Resolved on first use and cached; only the import completion handler uses it, to write
		/// audit entries.
		/// </summary>
		private IIdentAuditTrailLogger AuditLogger
		{
			get { return _auditLogger ?? (_auditLogger = Container.Resolve<IIdentAuditTrailLogger>()); }
		}

        /// <summary>
        /// Assigning a different instance rebuilds the observer and the baseline, raises the
        /// notification, and then clears the unsaved flag. The flag is left unchanged when the new
        /// profile is named DefaultName, compared ignoring case; a null profile clears it.
        /// Reassigning the same instance does nothing.
        /// </summary>
        public ReportProfile CurrentReportProfile
        {
            get { return currentReportProfile; }
            set
            {
                if (currentReportProfile != value)
                {
                    currentReportProfile = value;
                    InitializeCurrentReportProfile(currentReportProfile);
                    OnPropertyChanged("CurrentReportProfile");
                    if ((currentReportProfile == null ||
                         string.Compare(currentReportProfile.Name,
                             ReportProfileService.DefaultName, StringComparison.OrdinalIgnoreCase) != 0))
                    {
                        ReportProfileService.SetUnsavedChangesPresent(false);
                    }
                }
            }
        }

        public IReportContentSelectionViewModel ReportContentSelectionViewModel
        {
            get { return _reportContentSelectionViewModel; }
        }

        /// <summary>
        /// The private setter also notifies IsDetailOptionsViewVisible, because that property is
        /// derived from this one.
        /// </summary>
        public IDetailOptionViewModelBase CurrentSelectedViewModel
        {
            get { return _currentSelectedViewModel; }
            private set
            {
                if (_currentSelectedViewModel != value)
                {
                    _currentSelectedViewModel = value;
                    OnPropertyChanged("CurrentSelectedViewModel");
                    OnPropertyChanged("IsDetailOptionsViewVisible");
                }
            }
        }

        /// <summary>
        /// Placeholder name for the new, unsaved profile, built once from NewReportProfilePrefix
        /// and DefaultName: with a DefaultName of X it reads *X.
        /// </summary>
        public string UpdatedNewReportProfileName
        {
            get
            {
                if (string.IsNullOrEmpty(_updatedNewReportProfileName))
                    _updatedNewReportProfileName = NewReportProfilePrefix + ReportProfileService.DefaultName;
                return _updatedNewReportProfileName;
            }
        }

        /// <summary>
        /// Sets up tracking for a newly assigned profile. It creates a new change observer whose
        /// event runs Observer_ObservedInstanceChanged, and takes a fresh baseline clone only for a
        /// non-null profile. When the content selection view model exists, it receives the profile;
        /// its view becomes the assay page for the profile named DefaultName and no page otherwise.
        /// </summary>
        private void InitializeCurrentReportProfile(ReportProfile reportProfile)
        {
            _changeObserver = new ChangeObserver(reportProfile);
            _changeObserver.ObservedInstanceChanged += Observer_ObservedInstanceChanged;
            if (reportProfile != null)
                _initialReportProfile = reportProfile.DeepClone();

            if (_reportContentSelectionViewModel != null)
            {
                _reportContentSelectionViewModel.CurrentReportProfile = reportProfile;
                if (CurrentReportProfile.Name == ReportProfileService.DefaultName)
                {
                    _reportContentSelectionViewModel.SelectedView = AvailableView.AssayInformationView;
                }
                else
                {
                    _reportContentSelectionViewModel.SelectedView = AvailableView.NoView;
                }
            }
        }

        /// <summary>
        /// All methods read the same field, whether through this property or directly, so a
        /// replaced service is used everywhere afterwards.
        /// </summary>
        public IReportProfileService ReportProfileService
        {
            get { return _reportProfileService; }
            set
            {
                if (_reportProfileService != value)
                {
                    _reportProfileService = value;
                    OnPropertyChanged("ReportProfileService");
                }
            }
        }

        /// <summary>
        /// True while an options page is selected; CurrentSelectedViewModel's setter raises its
        /// notification.
        /// </summary>
        public bool IsDetailOptionsViewVisible
        {
            get { return CurrentSelectedViewModel != null; }
        }

        /// <summary>
        /// Each command is assigned once, in CreateLocalCommands, from the constructor.
        /// </summary>
        public QiagenCommand SaveReportProfileCommand { get; private set; }

        public QiagenCommand AddNewReportProfileCommand { get; private set; }

        public QiagenCommand ImportReportProfileCommand { get; private set; }

        public QiagenCommand DeleteReportProfileCommand { get; private set; }

        public QiagenCommand ExportReportProfileCommand { get; private set; }

        /// <summary>
        /// Replacing the list instance notifies bindings. Edits to the existing list do not raise
        /// this notification, so callers that insert entries raise it themselves.
        /// </summary>
        public QiagenObservableList<string> ProfileLoadInformationList
        {
            get { return _profileLoadInformationList; }
            private set
            {
                if (_profileLoadInformationList != value)
                {
                    _profileLoadInformationList = value;
                    OnPropertyChanged("ProfileLoadInformationList");
                }
            }
        }


        /// <summary>
        /// The currently selected report profile.
        /// </summary>
        public string SelectedReportProfileName
        {
            get { return _selectedReportProfileName; }
            // For a non-empty new name, the setter may first ask whether to discard unsaved
            // changes, then loads the profile. An empty name only stores the empty value. Equal
            // values are ignored, so callers set empty and then a name to force the same name to
            // reload.
            set
            {
                if (_selectedReportProfileName != value)
                {
                    if (!string.IsNullOrEmpty(value))
                    {
                        // skipUnsavedChangesPrompt lets one assignment after a save skip the
                        // unsaved-changes prompt, and it is reset just below, so only that one
                        // assignment is affected. A true result means the user declined, and the
                        // prompt has already put the displayed name back.
                        if (skipUnsavedChangesPrompt == false && IsProfileSwitchDeclined())
                        {
                            return;
                        }

                        skipUnsavedChangesPrompt = false;
                        // The profile is loaded before the field changes, so AddMessages and the
                        // command checks below already see the new profile.
                        SetSelectedReportProfile(value);
                    }

                    _selectedReportProfileName = value;
                    OnPropertyChanged("SelectedReportProfileName");
                    AddMessages();
                    ReevaluateCommandsCanExecute();
                }
            }
        }

        /// <summary>
        /// Asks only when the current profile can be edited in this edition and the service reports
        /// unsaved changes. Any answer other than OK puts back the service's derived name, reloads
        /// the list and returns true. OK returns false, and the switch goes ahead without saving
        /// the edits.
        /// </summary>
        private bool IsProfileSwitchDeclined()
        {
            // This local is separate from the saveDialogResult field, so the answer given here
            // never reaches import or export; they read only the save dialog's result.
            var confirmationResult = MessageBoxResult.None;
            IConfirmationDialogViewModel confirmationDialog = Container.Resolve<IConfirmationDialogViewModel>();

            // A profile that is not IsQiagenProfile always reaches the unsaved check; an
            // IsQiagenProfile one reaches it only when ISQiagenEditionInstalled returns true.
            if (Container.Resolve<IIdentEditionService>().ISQiagenEditionInstalled() || !CurrentReportProfile.IsQiagenProfile)
            {
                if (ReportProfileService.AreUnsavedChangesPresent()){
            
                    confirmationResult = confirmationDialog.ShowConfirmation(
                        new QiagenMessage(Messages.MessageKeys.ReportProfile_ConfirmationDialogText), Labels.lbl_ReportProfile_ConfirmationDialogHeader);
                    if ( confirmationResult != MessageBoxResult.OK)
                    {
                        _selectedReportProfileName = ReportProfileService.GetUpdatedProfileName(CurrentReportProfile, _initialReportProfile);
                        OnPropertyChanged("SelectedReportProfileName");
                        LoadReportProfile();
                        return true;
                    }
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Loads the profile for the chosen name. The placeholder name gets a fresh default profile
        /// renamed to the placeholder; any other name is fetched from the service.
        /// </summary>
        private void SetSelectedReportProfile(string selectedProfileName)
        {


            // Compared with the cached placeholder, so only the exact *DefaultName entry creates a
            // fresh profile; other names that start with the prefix go to the service.
            if (UpdatedNewReportProfileName == selectedProfileName)
            {
                CurrentReportProfile = ReportProfileService.GetDefaultReportProfile();
                // Renaming the default profile to the placeholder is how later checks tell it
                // apart from the stored default profile.
                CurrentReportProfile.Name = selectedProfileName;
            }
            else
            {
                CurrentReportProfile = ReportProfileService.GetReportProfile(selectedProfileName);
                // Choosing a stored name removes the first list entry that starts with the prefix,
                // so the placeholder disappears. Example: choosing A in [*X, A, B] leaves [A, B].
                // Only the first such entry is removed.
                if (!string.IsNullOrEmpty(selectedProfileName) && !selectedProfileName.StartsWith(NewReportProfilePrefix, StringComparison.CurrentCulture))
                {
                    var entryToRemove = string.Empty;
                    foreach (var profileTitle in ProfileLoadInformationList)
                    {
                        if (profileTitle.StartsWith(NewReportProfilePrefix, StringComparison.CurrentCulture))
                        {
                            entryToRemove = profileTitle;
                            break;
                        }
                    }

                    if (!string.IsNullOrEmpty(entryToRemove))
                        ProfileLoadInformationList.Remove(entryToRemove);
                }
            }
            // IsQiagenProfile profiles are read-only unless ISQiagenEditionInstalled returns
            // true. This step is skipped until OnPrepare has resolved the content selection view
            // model.
            if (ReportContentSelectionViewModel != null)
                ReportContentSelectionViewModel.IsReadOnly = !Container.Resolve<IIdentEditionService>().ISQiagenEditionInstalled() && CurrentReportProfile.IsQiagenProfile;
        }

        /// <summary>
        /// Runs when the observer reports a change to the current profile. It keeps the shown
        /// options page enabled only while the profile still includes that section, refreshes the
        /// displayed name, and lets the service set the unsaved flag from the baseline and the live
        /// profile. It then refreshes command states. Nothing happens before OnPrepare has created
        /// the content selection view model.
        /// </summary>
        private void Observer_ObservedInstanceChanged(object sender, ObservedInstanceChangedEventArgs e)
        {
            if (_reportContentSelectionViewModel != null)
            {
                // Each branch pairs one section view with its Show flag; a view without a branch,
                // such as NoView, leaves IsEnabled unchanged.
                if (_reportContentSelectionViewModel.SelectedView == AvailableView.AssayInformationView)
                {
                    _currentSelectedViewModel.IsEnabled = CurrentReportProfile.ShowAssayInformation;
                }
                else if (_reportContentSelectionViewModel.SelectedView == AvailableView.ExperimentInformationView)
                {
                    _currentSelectedViewModel.IsEnabled = CurrentReportProfile.ShowExperimentInformation;
                }
                else if (_reportContentSelectionViewModel.SelectedView == AvailableView.UpstreamProcessDetailsView)
                {
                    _currentSelectedViewModel.IsEnabled = CurrentReportProfile.ShowUpstreamProcessDetails;
                }
                else if (_reportContentSelectionViewModel.SelectedView == AvailableView.GraphicsView)
                {
                    _currentSelectedViewModel.IsEnabled = CurrentReportProfile.ShowGraphics;
                }
                else if (_reportContentSelectionViewModel.SelectedView == AvailableView.ExternalControlsOverviewView)
                {
                    _currentSelectedViewModel.IsEnabled = CurrentReportProfile.ShowExternalControlsOverview;
                }
                else if (_reportContentSelectionViewModel.SelectedView == AvailableView.TestResultsOverviewView)
                {
                    _currentSelectedViewModel.IsEnabled = CurrentReportProfile.ShowTestResultsOverview;
                }
                else if (_reportContentSelectionViewModel.SelectedView == AvailableView.UpstreamMessageView)
                {
                    _currentSelectedViewModel.IsEnabled = CurrentReportProfile.ShowUpstreamMessage;
                }
                else if (_reportContentSelectionViewModel.SelectedView == AvailableView.AuditTrailView)
                {
                    _currentSelectedViewModel.IsEnabled = CurrentReportProfile.ShowAuditTrail;
                }

                UpdateProfileName();

                ReportProfileService.SetUnsavedChangesPresent(_initialReportProfile, currentReportProfile);
                ReevaluateCommandsCanExecute();
            }
        }

        /// <summary>
        /// Handles every PropertyChanged of the content selection view model, whatever the property
        /// name. It deactivates the shown page and picks the page for the new SelectedView. Whether
        /// that page is enabled comes from the profile's Show flag for the same section.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "ZW: this is basically a switch statement, complexity is manageable")]
        private void ReportContentSelectionViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            bool isOptionsPageEnabled = false;
            if (CurrentSelectedViewModel != null)
            {
                CurrentSelectedViewModel.Deactivate();
            }

            // When no view is chosen, the default profile and the placeholder profile fall back to
            // an enabled assay page, and any other profile shows no page. Example: with the
            // placeholder *X loaded, NoView shows the assay page enabled.
            if (_reportContentSelectionViewModel.SelectedView == AvailableView.NoView
                && (currentReportProfile.Name == ReportProfileService.DefaultName
                || currentReportProfile.Name == UpdatedNewReportProfileName))
            {
                CurrentSelectedViewModel = _assayInformationOptionsViewModel;
                isOptionsPageEnabled = true;
            }
            else if (_reportContentSelectionViewModel.SelectedView == AvailableView.NoView &&
                !(currentReportProfile.Name == ReportProfileService.DefaultName || currentReportProfile.Name == UpdatedNewReportProfileName))
            {
                CurrentSelectedViewModel = null;
            }

            // A section page is taken only when it exists, is not active yet and a profile is
            // loaded. Otherwise CurrentSelectedViewModel keeps its previous value, which was
            // deactivated above.
            if (_reportContentSelectionViewModel.SelectedView == AvailableView.AssayInformationView &&
                _assayInformationOptionsViewModel != null &&
                !_assayInformationOptionsViewModel.IsActive &&
                currentReportProfile != null)
            {
                CurrentSelectedViewModel = _assayInformationOptionsViewModel;
                isOptionsPageEnabled = currentReportProfile.ShowAssayInformation;
            }
            if (_reportContentSelectionViewModel.SelectedView == AvailableView.ExperimentInformationView &&
                _experimentInformationOptionsViewModel != null &&
                !_experimentInformationOptionsViewModel.IsActive &&
                currentReportProfile != null)
            {
                CurrentSelectedViewModel = _experimentInformationOptionsViewModel;
                isOptionsPageEnabled = currentReportProfile.ShowExperimentInformation;
            }
            if (_reportContentSelectionViewModel.SelectedView == AvailableView.UpstreamProcessDetailsView &&
                _upstreamProcessDetailsOptionsViewModel != null &&
                !_upstreamProcessDetailsOptionsViewModel.IsActive &&
                currentReportProfile != null)
            {
                CurrentSelectedViewModel = _upstreamProcessDetailsOptionsViewModel;
                isOptionsPageEnabled = currentReportProfile.ShowUpstreamProcessDetails;
            }
            if (_reportContentSelectionViewModel.SelectedView == AvailableView.GraphicsView &&
                _graphicsOptionsViewModel != null &&
                !_graphicsOptionsViewModel.IsActive &&
                currentReportProfile != null)
            {
                CurrentSelectedViewModel = _graphicsOptionsViewModel;
                isOptionsPageEnabled = currentReportProfile.ShowGraphics;
            }
            if (_reportContentSelectionViewModel.SelectedView == AvailableView.ExternalControlsOverviewView &&
                _externalControlsOverviewOptionsViewModel != null &&
                !_externalControlsOverviewOptionsViewModel.IsActive &&
                currentReportProfile != null)
            {
                CurrentSelectedViewModel = _externalControlsOverviewOptionsViewModel;
                isOptionsPageEnabled = currentReportProfile.ShowExternalControlsOverview;
            }
            if (_reportContentSelectionViewModel.SelectedView == AvailableView.TestResultsOverviewView &&
                _testResultsOverviewOptionsViewModel != null &&
                !_testResultsOverviewOptionsViewModel.IsActive &&
                currentReportProfile != null)
            {
                CurrentSelectedViewModel = _testResultsOverviewOptionsViewModel;
                isOptionsPageEnabled = currentReportProfile.ShowTestResultsOverview;
            }
            if (_reportContentSelectionViewModel.SelectedView == AvailableView.UpstreamMessageView &&
                _upstreamMessageOptionsViewModel != null &&
                !_upstreamMessageOptionsViewModel.IsActive &&
                currentReportProfile != null)
            {
                CurrentSelectedViewModel = _upstreamMessageOptionsViewModel;
                isOptionsPageEnabled = currentReportProfile.ShowUpstreamMessage;
            }
            if (_reportContentSelectionViewModel.SelectedView == AvailableView.AuditTrailView &&
                _auditTrailOptionsViewModel != null &&
                !_auditTrailOptionsViewModel.IsActive &&
                currentReportProfile != null)
            {
                CurrentSelectedViewModel = _auditTrailOptionsViewModel;
                isOptionsPageEnabled = currentReportProfile.ShowAuditTrail;
            }

            // When no page was chosen, nothing is activated and the detail area stays hidden.
            if (CurrentSelectedViewModel != null)
            {
                CurrentSelectedViewModel.Activate();
                CurrentSelectedViewModel.IsEnabled = isOptionsPageEnabled;
                ///detach the event handler before setting a new profile, due to a messed up state in reportcontentselection
                _reportContentSelectionViewModel.PropertyChanged -= ReportContentSelectionViewModel_PropertyChanged;
                CurrentSelectedViewModel.CurrentReportProfile = CurrentReportProfile;
                //reattach handler
                _reportContentSelectionViewModel.PropertyChanged += ReportContentSelectionViewModel_PropertyChanged;
                CurrentSelectedViewModel.IsEnabled = isOptionsPageEnabled; // Do it again because it was overwritten in CurrentReportProfile setter
                // Same edition rule as in SetSelectedReportProfile: IsQiagenProfile profiles stay
                // read-only unless ISQiagenEditionInstalled returns true.
                CurrentSelectedViewModel.IsReadOnly = !Container.Resolve<IIdentEditionService>().ISQiagenEditionInstalled() && CurrentReportProfile.IsQiagenProfile;
            }
        }


        /// <summary>
        /// To create a new report profile
        /// </summary>
        /// <param name="obj">Not Required</param>
        /// <returns>Can the command be executed</returns>
        private bool OnAddNewReportProfileCommandCanExecute(EmptyCommandArgument obj)
        {
            return true;
        }

        /// <summary>
        /// Clearing the name first makes the placeholder selection differ from the stored value
        /// even when the placeholder was already selected, so a fresh default profile is always
        /// loaded. Any unsaved-changes prompt appears when the placeholder is then selected.
        /// </summary>
        private void OnAddNewReportProfileCommand(EmptyCommandArgument obj)
        {
            SelectedReportProfileName = string.Empty;
            AddandSetNewReportProfile();       
        }

        private bool OnImportReportProfileCommandCanExecute(EmptyCommandArgument obj)
        {
            return true;
        }

        /// <summary>
        /// Before importing, unsaved edits are offered for saving; answering anything but OK to
        /// this first prompt ends the import without saving.
        /// </summary>
        private void OnImportReportProfileCommand(EmptyCommandArgument obj)
        {
            if (ReportProfileService.AreUnsavedChangesPresent())
            {
                if (Container.Resolve<IConfirmationDialogViewModel>().ShowConfirmation(
                    new QiagenMessage(Messages.MessageKeys.ReportProfilePageViewModel_UnsavedChanges),
                    Ident.ReportExport.Resources.Messages.ReportProfile_ConfirmationCaption) == MessageBoxResult.OK)
                {
                    // The save command leaves its dialog result in saveDialogResult, so a cancelled save
                    // dialog or a refused name stops the import.
                    SaveReportProfileCommand.Execute(EmptyCommandArgument.Empty);

                    if (saveDialogResult != MessageBoxResult.OK)
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            ImportReportProfile();
        }

        /// <summary>
        /// Handles the result of one import: it unsubscribes itself first and closes the busy
        /// dialog. On error it shows the message and opens the file dialog again, where the user
        /// can retry or cancel.
        /// </summary>
        private void OnImportReportProfileCompleted(ReportProfileCompletedArgs arguments)
        {
            Container.Resolve<IEventAggregator>()
                .GetEvent<ReportProfileCompletedEvent>()
                .Unsubscribe(OnImportReportProfileCompleted);

            _busyDialog.Close();

            if (arguments.Error != null)
            {
                Container.Resolve<IErrorDialogViewModel>().ShowError(arguments.Error.MessageWrapper, Ident.ReportExport.Resources.ErrorMessages.ReportProfile_ErrorCaption);
                ImportReportProfile();
                return;
            }

            // A name that is already stored is written only after the user agrees to replace the
            // stored profile; declining ends the import with no further message.
            if (CheckDuplicateReportProfiles(arguments.ReportProfile))
            {
                if (Container.Resolve<IConfirmationDialogViewModel>().ShowConfirmation(
                    new QiagenMessage(Ident.ReportExport.Resources.Messages.MessageKeys.ReportProfileImport_DuplicateReport,
                        arguments.ReportProfile.Name), Ident.ReportExport.Resources.Messages.ReportProfile_ConfirmationCaption) ==
                    MessageBoxResult.OK)
                {
                    // Delete, save and the audit entry run inside one transaction, which is
                    // committed only after the entry is logged.
                    using (var uow = Container.Resolve<IUnitOfWorkFactory>().Create())
                    {
                        using (var transaction = uow.StartTransaction())
                        {
                            var _repository = Container.Resolve<IReportProfileRepository>();

                            //the same-name reportprofile still exists in db, so unfortunately we have delete it first...
                            ReportProfile existingProfile = _repository.GetByName(arguments.ReportProfile.Name);
                            //...before we can save the imported reportprofile with the same name!
                            _repository.Delete(existingProfile);
                            _repository.SaveOrUpdate(arguments.ReportProfile);

                            // When the replaced profile is the one on screen, the page switches to
                            // the imported instance at once.
                            if (arguments.ReportProfile.Name == SelectedReportProfileName)
                            {
                                CurrentReportProfile = arguments.ReportProfile;
                            }

                            var profileImportLogMessage =
                                new QiagenMessage(
                                    Ident.ReportExport.Resources.LogMessages.MessageKeys.ReportProfile_ReportProfileReplaced_adt,
                                    arguments.ReportProfile.Name);
                            // This audit message records a replacement, separate from the one
                            // written for a new import.
                            AuditLogger.Log(AuditTrailContext.ReportProfile, profileImportLogMessage);

                            transaction.Commit();
                        }
                    }
                    Container.Resolve<IInformationDialogViewModel>().ShowInformation(
                        new QiagenMessage(Ident.ReportExport.Resources.Messages.MessageKeys.ReportProfileImport_ImportSuccess,
                            arguments.ReportProfile.Name), Ident.ReportExport.Resources.Messages.ReportProfile_InformationCaption);

                    // Clear, reload and reselect, so the drop-down holds the imported name and the
                    // setter loads it even if it was already selected.
                    SelectedReportProfileName = string.Empty;
                    LoadReportProfile();
                    SelectedReportProfileName = arguments.ReportProfile.Name;
                }
            }
            else
            {
                // A new name is saved and logged as an import within one transaction, then
                // selected the same way as a replaced profile.
                using (var uow = Container.Resolve<IUnitOfWorkFactory>().Create())
                {
                    using (var transaction = uow.StartTransaction())
                    {
                        var _repository = Container.Resolve<IReportProfileRepository>();

                        _repository.SaveOrUpdate(arguments.ReportProfile);

                        var profileImportLogMessage =
                                new QiagenMessage(
                                    Ident.ReportExport.Resources.LogMessages.MessageKeys.ReportProfile_ReportProfileImported_adt,
                                    arguments.ReportProfile.Name);
                        AuditLogger.Log(AuditTrailContext.ReportProfile, profileImportLogMessage);

                        transaction.Commit();
                    }
                }
                Container.Resolve<IInformationDialogViewModel>().ShowInformation(
                    new QiagenMessage(Ident.ReportExport.Resources.Messages.MessageKeys.ReportProfileImport_ImportSuccess,
                        arguments.ReportProfile.Name), Ident.ReportExport.Resources.Messages.ReportProfile_InformationCaption);

                SelectedReportProfileName = string.Empty;
                LoadReportProfile();

                SelectedReportProfileName = arguments.ReportProfile.Name;
            }

        }

        /// <summary>
        /// Lets the user pick a file, starting in the last used folder, remembers that folder, and
        /// starts the asynchronous import. The completion handler is subscribed before the call
        /// that starts the import. A cancelled file dialog starts nothing and subscribes nothing.
        /// </summary>
        private void ImportReportProfile()
        {
            IOpenFileDialogViewModel openFileDialog = Container.Resolve<IOpenFileDialogViewModel>();

            if (openFileDialog.ShowDialog(Ident.ReportExport.Resources.Messages.ReportProfileImport_FileCaption,
                    _mostRecentlyUsedService.ReportProfileImportExportPath,
                    Ident.ReportExport.Resources.Labels.ReportProfile_Filefilter_lbl) == MessageBoxResult.OK)
            {
                _mostRecentlyUsedService.ReportProfileImportExportPath = openFileDialog.SelectedPath;

                IReportProfileImportService importService = Container.Resolve<IReportProfileImportService>();
                _busyDialog = Container.Resolve<IBusyDialogViewModel>();
                Container.Resolve<IEventAggregator>().GetEvent<ReportProfileCompletedEvent>().Subscribe(OnImportReportProfileCompleted);

                // The import service receives the file path wrapped in a one-element tuple.
                var tuple = new Tuple<string>(openFileDialog.SelectedPath);

                importService.ImportAsync(new ServiceHandle(), tuple);

                // Shown after the import starts and closed by OnImportReportProfileCompleted.
                _busyDialog.Show(
                        Ident.ReportExport.Resources.Messages.ReportProfileImport_ImportInProgress);
            }
        }

        /// <summary>
        /// True when the imported profile's name is among the names the service reports as stored.
        /// </summary>
        private bool CheckDuplicateReportProfiles(ReportProfile importedReportProfile)
        {
            return ReportProfileService.GetAllReportProfileNames().Contains(importedReportProfile.Name);
        }

        /// <summary>
        /// Puts the placeholder at the top of the list, removing any earlier copy so it appears
        /// once, and selects it through the setter. If the placeholder is already the stored
        /// selection, the setter does nothing, which is why the add command clears the name first.
        /// </summary>
        private void AddandSetNewReportProfile()
        {
            if (ProfileLoadInformationList.Contains(UpdatedNewReportProfileName))
            {
                ProfileLoadInformationList.Remove(UpdatedNewReportProfileName);
            }
            ProfileLoadInformationList.Insert(0, UpdatedNewReportProfileName);
            OnPropertyChanged("ProfileLoadInformationList");
            SelectedReportProfileName = UpdatedNewReportProfileName;
            
        }

        private bool OnSaveReportProfileCommandCanExecute(EmptyCommandArgument obj)
        {
            // Saving is refused only for an IsQiagenProfile while ISQiagenEditionInstalled
            // returns false. Export uses the same rule.
            return Container.Resolve<IIdentEditionService>().ISQiagenEditionInstalled() || !CurrentReportProfile.IsQiagenProfile;
        }


        /// <summary>
        /// Asks for a name, saves the profile under it and leaves the dialog outcome in
        /// saveDialogResult. A placeholder name is offered without its prefix: *Foo is offered as
        /// Foo; *X, where X is DefaultName, is offered as X with no saved name; a bare * is offered
        /// as empty.
        /// </summary>
        private void OnSaveReportProfileCommand(EmptyCommandArgument obj)
        {
            ISaveReportProfileDialog saveProfileNameDialog = Container.Resolve<ISaveReportProfileDialog>();
            string desiredProfileName = string.Empty;
            string savedProfileName = string.Empty;

            if (CurrentReportProfile != null && CurrentReportProfile.Name != null)
            {
                desiredProfileName = CurrentReportProfile.Name;
            }

            if (desiredProfileName.StartsWith(NewReportProfilePrefix, StringComparison.CurrentCulture))
            {
                desiredProfileName = desiredProfileName.Length > 1 ? desiredProfileName.Substring(1) : string.Empty;
                savedProfileName = desiredProfileName.Equals(ReportProfileService.DefaultName) ?
                    string.Empty : desiredProfileName;
            }
            
            //create ProfileNameContext & set Parameters
            var profileNameContext = new ProfileNameContext(desiredProfileName);
            // The dialog receives the names it must reject, as the service computes them for the
            // offered name.
            profileNameContext.SetFileNameExclusionList(ReportProfileService.GetExcludedProfileNames(desiredProfileName));

            //get return value from ShowDialog
            saveDialogResult = saveProfileNameDialog.ShowDialog(profileNameContext, Labels.lbl_ReportProfileSaveAsDialog_Title, Labels.lbl_ReportSaveAsDialog_ProfileName, CurrentReportProfile.IsQiagenProfile);
            if (saveDialogResult == MessageBoxResult.OK)
            {
                // Saving under DefaultName is refused with the name-in-use error, and the save
                // counts as cancelled.
                if (!profileNameContext.ProfileName.Equals(ReportProfileService.DefaultName))
                {
                    savedProfileName = profileNameContext.ProfileName;

                    // When a named profile is saved under a different name, the new name must not
                    // exist yet. The profile is then saved from a clone without persistence
                    // information. The name and the edition flag are set only after this check,
                    // so a refused name leaves the profile as it was.
                    if (savedProfileName != desiredProfileName && !string.IsNullOrEmpty(desiredProfileName))
                    {
                        if (ReportProfileService.GetReportProfile(savedProfileName) != null)
                        {
                            Container.Resolve<IErrorDialogViewModel>().ShowError(
                                new QiagenMessage(ErrorMessages.MessageKeys.ReportProfile_Name_InUse), Labels.lbl_Error);

                            SelectedReportProfileName = desiredProfileName;
                            saveDialogResult = MessageBoxResult.Cancel;

                            return;
                        }

                        CurrentReportProfile = CurrentReportProfile.DeepCloneWithoutPersistenceInformation();

                    }
                    else if (ReportProfileService.GetReportProfile(savedProfileName) == null)
                    {
                        // When the name stays the same, or no name was offered, a clone without
                        // persistence information is saved only if no profile with that name is
                        // stored yet. Otherwise the loaded instance itself is saved.
                        CurrentReportProfile = CurrentReportProfile.DeepCloneWithoutPersistenceInformation();
                    }

                    // Name and edition flag are written only here; a refused name has already
                    // returned above.
                    CurrentReportProfile.Name = savedProfileName;

                    CurrentReportProfile.IsQiagenProfile = saveProfileNameDialog.IsQiagenProfile;
                    ReportProfileService.SaveReportProfile(CurrentReportProfile);
                }
                else
                {
                    Container.Resolve<IErrorDialogViewModel>().ShowError(
                        new QiagenMessage(ErrorMessages.MessageKeys.ReportProfile_Name_InUse), Labels.lbl_Error);

                    // Same recovery as a refused rename: the offered name is shown again and the
                    // save reports Cancel, so import and export stop.
                    SelectedReportProfileName = desiredProfileName;
                    saveDialogResult = MessageBoxResult.Cancel;
                    return;
                }


                // Clear, reload and reselect with skipUnsavedChangesPrompt set, so the just-saved
                // profile is loaded without an unsaved-changes prompt.
                SelectedReportProfileName = string.Empty;
                skipUnsavedChangesPrompt = true;

                LoadReportProfile();
                SelectedReportProfileName = savedProfileName;

            }
        }

        /// <summary>
        /// Delete is offered only for a stored, unchanged profile: not the one named DefaultName,
        /// not the placeholder built from the default profile's name, and not while unsaved changes
        /// exist.
        /// </summary>
        private bool OnDeleteReportProfileCommandCanExecute(EmptyCommandArgument obj)
        {
            return CurrentReportProfile.Name != ReportProfileService.DefaultName &&
                !ReportProfileService.AreUnsavedChangesPresent() &&
                CurrentReportProfile.Name != NewReportProfilePrefix + ReportProfileService.GetDefaultReportProfile().Name;
        }

        /// <summary>
        /// After confirmation, the profile is looked up again by name; if it is no longer found, a
        /// message is shown and nothing is deleted.
        /// </summary>
        private void OnDeleteReportProfileCommand(EmptyCommandArgument obj)
        {
            var confirmationMessage = new QiagenMessage(Messages.MessageKeys.ReportProfile_DeleteConfirmation_msg);
            var confirmationResult = Container.Resolve<IConfirmationDialogViewModel>().ShowConfirmation(confirmationMessage,
                    Labels.lbl_ReportProfile_ConfirmationDialogHeader);
            if (confirmationResult != MessageBoxResult.OK)
            {
                return;
            }

            try
            {
                var profile = _reportProfileService.GetReportProfile(CurrentReportProfile.Name);

                if (profile == null)
                {
                    Container.Resolve<IErrorDialogViewModel>().ShowError(
                        new QiagenMessage(ErrorMessages.MessageKeys.Report_Profile_Already_Deleted),
                        Labels.lbl_Error);
                    return;
                }

                // The next name is taken before deleting because it depends on the current
                // position in the list, which LoadReportProfile rebuilds afterwards.
                var nextProfileName = GetNextReportProfileNameAfterDelete(CurrentReportProfile.Name);
                _reportProfileService.DeleteReportProfile(CurrentReportProfile);
                // Selecting the next name goes through the setter, which loads that profile.
                SelectedReportProfileName = nextProfileName;
                LoadReportProfile();
            }
            catch (Exception ex)
            {
                // Persistence failures are logged and rethrown, wrapped in a PersistenceException
                // with a fixed message. Any other failure is shown to the user and then logged.
                if (ex.IsOrContainsExceptionOfType<PersistenceException>())
                {
                    base.GetLogger().Log(QiagenLogCategory.Error, ex);
                    throw new PersistenceException(new FixedValueQiagenMessage(ErrorMessages.PersistenceError), ex);
                }

                Container.Resolve<IErrorDialogViewModel>().ShowError(
                       new QiagenMessage(ErrorMessages.MessageKeys.FailedToDeleteReportProfile),
                       Labels.lbl_Error);

                base.GetLogger().Log(QiagenLogCategory.Error, ex);
            }
        }

        /// <summary>
        /// Same edition rule as save.
        /// </summary>
        private bool OnExportReportProfileCommandCanExecute(EmptyCommandArgument obj)
        {
            return Container.Resolve<IIdentEditionService>().ISQiagenEditionInstalled() || !CurrentReportProfile.IsQiagenProfile;
        }

        private void OnExportReportProfileCommand(EmptyCommandArgument obj)
        {

            // Export needs a stored profile. A "*" placeholder or unsaved edits must be saved
            // first, and a declined prompt, a cancelled save dialog or a refused name ends the export.
            if (SelectedReportProfileName.StartsWith(NewReportProfilePrefix, StringComparison.OrdinalIgnoreCase) || ReportProfileService.AreUnsavedChangesPresent())
            {
                if (Container.Resolve<IConfirmationDialogViewModel>().ShowConfirmation(
                    new QiagenMessage(Messages.MessageKeys.ReportProfile_Export_UnsavedChanges_Message),
                    Ident.ReportExport.Resources.Messages.ReportProfile_Export_UnsavedChanges_Headline) == MessageBoxResult.OK)
                {
                    SaveReportProfileCommand.Execute(obj);

                    if (saveDialogResult != MessageBoxResult.OK)
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            ExportReportProfile();
        }

        /// <summary>
        /// Asks for a target file, offering the profile name and the last used folder, then starts
        /// the asynchronous export. The completion handler is subscribed before the export starts,
        /// and the service receives the result of DeepClone rather than the live profile. The busy
        /// dialog is the one stored by OnActivate or by the last import.
        /// </summary>
        private void ExportReportProfile()
        {
            ISaveFileDialogViewModel saveFileDialog = Container.Resolve<ISaveFileDialogViewModel>();

            if (saveFileDialog.ShowDialog(Labels.ReportProfileExportSaveDialog_Headline_lbl,
                _mostRecentlyUsedService.ReportProfileImportExportPath, Labels.ReportProfile_Filefilter_lbl, CurrentReportProfile.Name) == MessageBoxResult.OK)
            {
                _mostRecentlyUsedService.ReportProfileImportExportPath = saveFileDialog.SelectedPath;

                Container.Resolve<IEventAggregator>().GetEvent<ReportProfileExportCompletedEvent>().Subscribe(OnReportProfileExportCompleted);

                IReportProfileExportService exportService = Container.Resolve<IReportProfileExportService>();
                exportService.ExportReportProfileAsync(new ServiceHandle(), currentReportProfile.DeepClone(), saveFileDialog.SelectedPath);

                _busyDialog.Show(Labels.ReportProfileExport_Progress_Msg);

            }
        }

        /// <summary>
        /// Unsubscribes itself, so each export is handled once, and closes the busy dialog.
        /// Persistence errors are rethrown, wrapped with a fixed message. Other errors are shown,
        /// and the save file dialog opens again so the user can retry or cancel; success needs
        /// nothing more.
        /// </summary>
        void OnReportProfileExportCompleted(ReportProfileExportCompletedArgs arguments)
        {
            Container.Resolve<IEventAggregator>().GetEvent<ReportProfileExportCompletedEvent>().Unsubscribe(OnReportProfileExportCompleted);

            _busyDialog.Close();

            if (arguments.Error != null)
            {
                if (arguments.Error.IsOrContainsExceptionOfType<PersistenceException>())
                {
                    throw new PersistenceException(new FixedValueQiagenMessage(ErrorMessages.PersistenceError), arguments.Error);
                }
                
                Container.Resolve<IErrorDialogViewModel>().ShowError(
                arguments.Error.MessageWrapper,Ident.ReportExport.Resources.Messages.ReportProfileError_Headline);

                ExportReportProfile();
            }
        }

        /// <summary>
        /// Picks the entry after the deleted one and wraps to the first. With [P, A, B], deleting A
        /// gives B and deleting B gives P. A one-entry list gives DefaultName, and a name not in
        /// the list gives index -1 plus one, which is the first entry.
        /// </summary>
        private string GetNextReportProfileNameAfterDelete(string reportProfileName)
        {
            if (ProfileLoadInformationList.Count == 1)
            {
                return ReportProfileService.DefaultName;
            }

            int currentIndex = ProfileLoadInformationList.IndexOf(reportProfileName);
            if (currentIndex == ProfileLoadInformationList.Count - 1)
            {
                return ProfileLoadInformationList[0];
            }

            currentIndex++;
            return ProfileLoadInformationList[currentIndex];
        }


        /// <summary>
        /// Rebuilds the info area with at most one message. The placeholder gets a hint to choose
        /// parameters. A stored, unchanged, non-default profile that IsQiagenProfile gets a note
        /// whose text depends on ISQiagenEditionInstalled; every other case shows no message.
        /// </summary>
        private void AddMessages()
        {
            InfoMessages.Clear();
            InfoMessageItem informationMessage = null;

            // Compares the displayed name with the placeholder built from DefaultName.
            if (SelectedReportProfileName == NewReportProfilePrefix + ReportProfileService.DefaultName)
            {
                informationMessage = new InfoMessageItem(new QiagenMessage(Messages.MessageKeys.ReportProfile_New_SelectParameters_Message));
            }
            else if (CurrentReportProfile.Name != ReportProfileService.DefaultName &&
                !ReportProfileService.AreUnsavedChangesPresent() &&
                CurrentReportProfile.Name != NewReportProfilePrefix + ReportProfileService.GetDefaultReportProfile().Name)
            {
                if (Container.Resolve<IIdentEditionService>().ISQiagenEditionInstalled())
                {
                    if (CurrentReportProfile.IsQiagenProfile)
                    {
                        informationMessage = new InfoMessageItem(new QiagenMessage(Messages.MessageKeys.ReportProfile_QiagenProfile_QiagenEdition));
                    }
                }
                else
                {
                    if (CurrentReportProfile.IsQiagenProfile)
                    {
                        informationMessage = new InfoMessageItem(new QiagenMessage(Messages.MessageKeys.ReportProfile_QiagenProfile_CustomerEdition));
                    }
                }
            }

            if (informationMessage != null)
            {
                InfoMessages.Add(informationMessage);
            }
        }

        /// <summary>
        /// Pairs each command with its execute and can-execute handlers. It runs from the
        /// constructor before any profile is assigned.
        /// </summary>
        private void CreateLocalCommands()
        {
            SaveReportProfileCommand = new QiagenCommand(this, OnSaveReportProfileCommand,
                OnSaveReportProfileCommandCanExecute);

            AddNewReportProfileCommand = new QiagenCommand(this, OnAddNewReportProfileCommand,
               OnAddNewReportProfileCommandCanExecute);

            ImportReportProfileCommand = new QiagenCommand(this, OnImportReportProfileCommand,
                OnImportReportProfileCommandCanExecute);

            DeleteReportProfileCommand = new QiagenCommand(this, OnDeleteReportProfileCommand,
                OnDeleteReportProfileCommandCanExecute);

            ExportReportProfileCommand = new QiagenCommand(this, OnExportReportProfileCommand,
                OnExportReportProfileCommandCanExecute);
        }

        /// <summary>
        /// Called after each selection change and observed edit, because Save and Export depend on
        /// IsQiagenProfile and Delete depends on the name and the unsaved flag.
        /// </summary>
        protected override void ReevaluateCommandsCanExecute()
        {
            base.ReevaluateCommandsCanExecute();
            SaveReportProfileCommand.RaiseCanExecuteChanged();
            AddNewReportProfileCommand.RaiseCanExecuteChanged();
            ImportReportProfileCommand.RaiseCanExecuteChanged();
            ExportReportProfileCommand.RaiseCanExecuteChanged();
            DeleteReportProfileCommand.RaiseCanExecuteChanged();
        }

        #endregion

    }
}
