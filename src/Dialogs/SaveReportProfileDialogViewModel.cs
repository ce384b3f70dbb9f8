using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Unity;
using Qiagen.ApplicationFramework.Foundation.Utility.Wrappers;
using Qiagen.ApplicationFramework.Presentation.Commands;
using Ident.Infrastructure.Services;
using Qiagen.ApplicationFramework.Presentation.MVVM;
using Qiagen.ApplicationFramework.Internationalization;

namespace Ident.ReportExport.Dialogs
{
    /// <summary>
    /// View model for the save report profile dialog.
    /// </summary>
    public class SaveReportProfileDialogViewModel : ModalDialogViewModelBase, ISaveReportProfileDialog
    {
        public SaveReportProfileDialogViewModel(IUnityContainer container, IDispatcher dispatcher, IComponentDispatcher componentDispatcher)
            : base(container, dispatcher, componentDispatcher)
        {
            // Commands exist from construction on. NameContext stays null until ShowDialog sets
            // it, and OnOkayCommandCanExecute depends on that.
            CreateLocalCommands();
            DisplayName = LanguageResourceHelper.Get("LID_WindowsCaption_SaveReportProfileDialog");
        }

        /// <summary>
        /// Gets the profile name Context.
        /// </summary>
        /// <value>A ProfileName Context.</value>
        public ProfileNameContext NameContext
        {
            get => nameContext;
            private set
            {
                if (nameContext != value)
                {
                    nameContext = value;
                    OnPropertyChanged(nameof(NameContext));
                }
            }
        }

        /// <summary>
        /// Gets the the dialog title message.
        /// </summary>
        /// <value>The title message as string.</value>
        public string TitleMessage
        {
            get => titleMessage;
            private set
            {
                if (titleMessage != value)
                {
                    titleMessage = value;
                    OnPropertyChanged(nameof(TitleMessage));
                }
            }
        }

        /// <summary>
        /// Gets the upper input label text.
        /// </summary>
        /// <value>The input label text as string.</value>
        public string MessageLine
        {
            get => messageLine;
            private set
            {
                if (messageLine != value)
                {
                    messageLine = value;
                    OnPropertyChanged(nameof(MessageLine));
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the profile is a Qiagen profile.
        /// </summary>
        /// <value><c>true</c> if the profile is a Qiagen profile, otherwise <c>false</c>.</value>
        public bool IsQiagenProfile
        {
            get => isQiagenProfile;
            set
            {
                if (isQiagenProfile != value)
                {
                    isQiagenProfile = value;
                    OnPropertyChanged(nameof(IsQiagenProfile));
                }
            }
        }

        /// <summary>
        ///  Gets the Qiagen Profile Option Visibility.
        /// </summary>
        /// <value>The Qiagen Profile Option Visibility as Boolean.</value>
        public virtual bool IsQiagenProfileOptionVisible
        {
            get => isQiagenProfileOptionVisible;
            set
            {
                if (isQiagenProfileOptionVisible != value)
                {
                    isQiagenProfileOptionVisible = value;
                    OnPropertyChanged(nameof(IsQiagenProfileOptionVisible));
                }
            }
        }

        /// <summary>
        /// Overrides the OnCloseCommanExecute.
        /// </summary>
        /// <param name="result">The dialog result.</param>
        protected override void OnCloseCommandExecute(MessageBoxResult result)
        {
            // Close does not set DialogResult. Only the Okay and Cancel handlers assign it.
            Close();
        }

        /// <summary>
        /// Overrides the OnCloseCommanCanExecute.
        /// </summary>
        /// <param name="result">The dialog result</param>
        /// <returns><c>true</c> if the command can execute.</returns>
        protected override bool OnCloseCommandCanExecute(MessageBoxResult result)
        {
            return true;
        }

        ///<inheritdoc />
        public MessageBoxResult ShowDialog(ProfileNameContext profileNameContext, string caption, string inputLabel, bool initialIsQiagenProfile)
        {
            // Keep the caller's context so it can be updated on OK. The dialog edits a deep clone,
            // so Cancel leaves the caller's context unchanged.
            originalProfileNameContext = profileNameContext;
            NameContext = profileNameContext.DeepClone();
            TitleMessage = caption;
            MessageLine = inputLabel;
            // Starts from the caller's flag. This value is never written back to the profile name
            // context.
            IsQiagenProfile = initialIsQiagenProfile;

            // Each ShowDialog call subscribes to its own new clone. The handler is removed once
            // ShowModal returns, so handlers never pile up across calls.
            NameContext.PropertyChanged += OnProfileNameContext_PropertyChanged;

            // The option is only switched on here, never off. A value set earlier on this instance
            // is kept.
            if (Container.Resolve<IIdentEditionService>().ISQiagenEditionInstalled())
                IsQiagenProfileOptionVisible = true;

            MessageBoxResult dialogResult = ShowModal();

            NameContext.PropertyChanged -= OnProfileNameContext_PropertyChanged;

            // Only OK commits the edit. Cancel and Close leave the caller's context as it was.
            if (dialogResult == MessageBoxResult.OK)
            {
                UpdateOriginalProfileNameContext();
            }

            return dialogResult;
        }

        /// <summary>
        /// Updates the original profile name context.
        /// </summary>
        private void UpdateOriginalProfileNameContext()
        {
            // Only ProfileName is copied back. Other edits on the clone are dropped.
            originalProfileNameContext.ProfileName = NameContext.ProfileName;
        }

        private void OnProfileNameContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Validation runs first, because the Okay can-execute check reads
            // NameContext.IsValid(). The cast holds because CreateLocalCommands always builds
            // OkayCommand as a QiagenCommand.
            NameContext.Validate();
            ((QiagenCommand)OkayCommand).RaiseCanExecuteChanged();
        }

        #region LocalCommands
        /// <summary>
        /// Creates/initializes all local commands of this viewmodel.
        /// </summary>
        private void CreateLocalCommands()
        {
            OkayCommand = new QiagenCommand(this, OnOkayCommand, OnOkayCommandCanExecute);
            CancelCommand = new QiagenCommand(this, OnCancelCommand, OnCancelCommandCanExecute);
        }

        /// <summary>
        /// Gets the Okay command.
        /// </summary>
        /// <value>The Okay command.</value>
        public ICommand OkayCommand { get; private set; }

        /// <summary>
        /// Overrides the can execute of the Okay command.
        /// </summary>
        /// <param name="empty">The command parameter.</param>
        /// <returns><c>true</c> if the command can execute.</returns>
        protected virtual bool OnOkayCommandCanExecute(EmptyCommandArgument empty)
        {
            return NameContext.IsValid();
        }

        /// <summary>
        /// Overrides the handler of the Okay command.
        /// </summary>
        /// <param name="empty">The command parameter.</param>
        private void OnOkayCommand(EmptyCommandArgument empty)
        {
            // DialogResult is assigned before OnDialogClosed is raised.
            DialogResult = MessageBoxResult.OK;
            OnDialogClosed();
        }
        /// <summary>
        /// Overrides the can execute of the Cancel command.
        /// </summary>
        /// <param name="empty">The command parameter.</param>
        /// <returns><c>true</c> if the command can execute.</returns>
        protected virtual bool OnCancelCommandCanExecute(EmptyCommandArgument empty)
        {
            return true;
        }

        /// <summary>
        /// Gets the Cancel command.
        /// </summary>
        /// <value>The Cancel command.</value>
        public ICommand CancelCommand { get; private set; }

        /// <summary>
        /// Overrides the handler of the Cancel command.
        /// </summary>
        /// <param name="empty">The command parameter.</param>
        private void OnCancelCommand(EmptyCommandArgument empty)
        {
            DialogResult = MessageBoxResult.Cancel;
            OnDialogClosed();
        }
        #endregion

        #region ReevaluateCommandsCanExecute
        /// <summary>
        /// Commands in this method are reevaluated when the dialog is activated.
        /// </summary>
        protected override void ReevaluateCommandsCanExecute()
        {
            base.ReevaluateCommandsCanExecute();
        }
        #endregion

        #region Private variables

        private ProfileNameContext nameContext;
        private string titleMessage;
        private string messageLine;
        private ProfileNameContext originalProfileNameContext;

        private bool isQiagenProfile;
        private bool isQiagenProfileOptionVisible;

        #endregion
    }
}
