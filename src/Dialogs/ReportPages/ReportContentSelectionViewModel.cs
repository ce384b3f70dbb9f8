using Ident.ObjectModel.Profiles.Report;
using Qiagen.ApplicationFramework.Presentation.MVVM;
using Unity;
using System;
using System.Diagnostics.CodeAnalysis;
using Qiagen.ApplicationFramework.Presentation.Commands;

namespace Ident.ReportExport.Dialogs.ReportPages
{
    /// <summary>
    /// ViewModel for ReportContentSelectionView.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1063", Justification = "AB: The IDisposable interface is implemented in the base class.")]
    public class ReportContentSelectionViewModel : ViewModelBase, IReportContentSelectionViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportContentSelectionViewModel"/> class.
        /// </summary>
        /// <param name="container">Reference to dependency injection container.</param>
        public ReportContentSelectionViewModel(IUnityContainer container) : base(container)
        {
            CreateLocalCommands();
            DisplayName = "ReportProfile";

            // The assay information view is the initial page until SelectedView is assigned.
            selectedView = AvailableView.AssayInformationView;
        }

        /// <summary>
        /// Gets or sets the CurrentReportProfile.
        /// </summary>
        public ReportProfile CurrentReportProfile
        {
            get => currentReportProfile;			
            set
            {
                // Assigning the same profile again raises no PropertyChanged. A different profile
                // object with equal content still counts as a change unless ReportProfile
                // overrides the inequality operator.
                if (currentReportProfile != value)
                {
                    currentReportProfile = value;
                    OnPropertyChanged(nameof(CurrentReportProfile));
                }				
            }
        }

        /// <summary>
        /// Gets or sets the SelectedView.
        /// </summary>
        public AvailableView SelectedView
        {
            // PropertyChanged is raised only when the selected view actually changes.
            get => selectedView; set
            {
                if (selectedView != value)
                {
                    selectedView = value;
                    OnPropertyChanged(nameof(SelectedView));
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the selected Range is read only.
        /// </summary>
        public bool IsReadOnly
        {
            // Starts as false, so the page is editable until a caller sets it.
            get => isReadOnly; 
            set
            {
                if (isReadOnly != value)
                {
                    isReadOnly = value;
                    OnPropertyChanged(nameof(IsReadOnly));
                }
            }
        }

        #region LocalCommands

        /// <summary>
        /// Creates/initializes all local commands of this viewmodel.
        /// </summary>
        private void CreateLocalCommands()
        {
        }

        #endregion




        #region ReevaluateCommandsCanExecute

        /// <summary>
        /// Commands in this method are reevaluated when the tab is activated.
        /// </summary>
        protected override void ReevaluateCommandsCanExecute()
        {
            // Adds nothing to the base re-evaluation, since this view model creates no commands of
            // its own.
            base.ReevaluateCommandsCanExecute();
        }

        #endregion

        #region Private variables

        private ReportProfile currentReportProfile;
        private AvailableView selectedView;
        private bool isReadOnly;

        #endregion
    }
}
