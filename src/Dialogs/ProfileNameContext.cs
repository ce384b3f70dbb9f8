using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using static Ident.ReportExport.Resources.ErrorMessages;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Qiagen.ApplicationFramework.Foundation.Model;
using Qiagen.ApplicationFramework.Foundation.Utility.Collections;
using Qiagen.ApplicationFramework.Internationalization;
using Qiagen.ApplicationFramework.Presentation.MVVM;
using Qiagen.ApplicationFramework.Presentation.Dialogs.Files;

using Qiagen.Theme.Utility;

namespace Ident.ReportExport.Dialogs
{
    /// <summary>
    /// Contains profile name input
    /// </summary>
    [Serializable]
    [HasSelfValidation]
    public class ProfileNameContext : ObjectModelBase
    {
        #region Fields

        /// <summary>
        /// Max Profile name length
        /// </summary>
        private const int DefaultMaxProfileNameLength = 50;

        /// <summary>
        /// Created only by the constructors that take a name. Validate clears and refills
        /// it, so it holds only the messages from the latest validation.
        /// </summary>
        private readonly IQiagenObservableList<MessageItem> messages;

        private string profileName;
        private int maxProfileNameLength;

        /// <summary>
        /// string to check case insensitive if a profile with name already exists
        /// </summary>
        private HashSet<string> profileNameExclusionList;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Compared with the upper-cased profile name using ordinal Equals. A name is flagged only
        /// when its upper-case form equals this value exactly.
        /// </summary>
        private string defaultReportProfileName;

        #endregion Properties

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileNameContext"/> class.
        /// </summary>
        public ProfileNameContext()
        {
            defaultReportProfileName = DefaultProfileNames.DefaultReportProfileName;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileNameContext"/> class.
        /// </summary>
        /// <param name="exclusionList">The file name exclusion list.</param>
        /// <param name="initialProfileName">The initial profile name.</param>
        public ProfileNameContext(IEnumerable<string> exclusionList, string initialProfileName)
        {
            defaultReportProfileName = DefaultProfileNames.DefaultReportProfileName;
            // Must be set before Validate runs below, so the first validation already
            // reports names that are in use. A null list throws in the foreach.
            SetFileNameExclusionList(exclusionList);
            ProfileName = initialProfileName;
            MaxProfileNameLength = DefaultMaxProfileNameLength;
            messages = new QiagenObservableList<MessageItem>();
            // Validates the initial name so Messages is filled as soon as the object is built.
            Validate();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileNameContext"/> class.
        /// </summary>
        /// <param name="initialProfileName">The initial profile name.</param>
        public ProfileNameContext(string initialProfileName)
        {
            // No exclusion list is set here, so the "in use" check is skipped until
            // SetFileNameExclusionList is called.
            defaultReportProfileName = DefaultProfileNames.DefaultReportProfileName;
            ProfileName = initialProfileName;
            MaxProfileNameLength = DefaultMaxProfileNameLength;
            messages = new QiagenObservableList<MessageItem>();
            Validate();
        }

        /// <summary>
        /// Gets or sets the profile name.
        /// </summary>
        public string ProfileName
        {
            get => profileName;
            set
            {
                // Skips notification when the value is unchanged. Setting a name does not
                // revalidate; call Validate to refresh Messages.
                if (profileName == value)
                {
                    return;
                }

                profileName = value;
                OnPropertyChanged(nameof(ProfileName));
            }
        }

        /// <summary>
        /// Gets or sets the max length of the profile name.
        /// </summary>
        /// <value>
        /// The max length of the profile name.
        /// </value>
        public int MaxProfileNameLength
        {
            get => maxProfileNameLength;
            set
            {
                if (maxProfileNameLength == value)
                {
                    return;
                }

                maxProfileNameLength = value;
                OnPropertyChanged(nameof(MaxProfileNameLength));
            }
        }

        /// <summary>
        /// Gets the messages.
        /// </summary>
        /// <value>
        /// The messages.
        /// </value>
        public IQiagenObservableList<MessageItem> Messages => messages;

        /// <summary>
        /// Sets the file name exclusion list.
        /// </summary>
        /// <param name="exclusionList">The file name exclusion list.</param>
        public void SetFileNameExclusionList(IEnumerable<string> exclusionList)
        {
            // Replaces any earlier list. Entries are stored upper-cased, so the lookup in
            // CheckFileNameInput ignores case: "Report" excludes "REPORT" and "report". A null
            // entry throws.
            profileNameExclusionList = new HashSet<string>();
            foreach (var exclusion in exclusionList)
            {
                profileNameExclusionList.Add(exclusion.ToUpperInvariant());
            }
        }

        /// <summary>
        /// Checks the file name input field.
        /// </summary>
        /// <param name="results">Validation results.</param>
        [SelfValidation]
        public void CheckFileNameInput(ValidationResults results)
        {
            // fileName
            var leadingOrTrailingWhiteSpaceRegex = @"(^\s+)|(\s+$)";

            // Every check runs on its own, so one name can produce several messages. ProfileName
            // must not be null, or this first access throws.
            if (FileHandlingRegex.InvalidFileNameCharactersRegex.IsMatch(ProfileName.ToUpperInvariant()))
            {
                var message = new QiagenMessage(MessageKeys.ProfileNameContext_SpecialChar);
                AddFileNameValidationError(results, message);
            }

            // A whitespace-only name counts as empty.
            if (ProfileName.Trim().Length == 0)
            {
                var message = new QiagenMessage(MessageKeys.ProfileNameContext_NameEmpty);
                AddFileNameValidationError(results, message);
            }

            // Counts the untrimmed length, spaces included. With the limit of 50, a 51-character
            // name fails.
            if (ProfileName.Length > MaxProfileNameLength)
            {
                var message = new QiagenMessage(MessageKeys.ProfileNameContext_NameTooLong);
                AddFileNameValidationError(results, message);
            }

            if (profileNameExclusionList != null
                && profileNameExclusionList.Contains(ProfileName.ToUpperInvariant()))
            {
                var message = new QiagenMessage(MessageKeys.ReportProfile_Name_InUse);
                AddFileNameValidationError(results, message);
            }

            // Trimmed first, so surrounding spaces do not keep a reserved name from matching.
            if (FileHandlingRegex.InvalidFileNamesRegex.IsMatch(ProfileName.ToUpperInvariant().Trim()))
            {
                var message = new QiagenMessage(MessageKeys.ProfileNameContext_ReservedWord);
                AddFileNameValidationError(results, message);
            }

            if (ProfileName.ToUpperInvariant().Equals(defaultReportProfileName))
            {
                var message = new QiagenMessage(MessageKeys.ProfileNameContext_DefaultReportProfileName);
                AddFileNameValidationError(results, message);
            }

            if (Regex.IsMatch(ProfileName.ToUpperInvariant(), leadingOrTrailingWhiteSpaceRegex))
            {
                var m = new QiagenMessage(MessageKeys.ProfileName_TrailingLeadingWhitespaces);
                AddFileNameValidationError(results, m);
            }
        }

        /// <summary>
        /// Adds the file name validation error.
        /// </summary>
        private void AddFileNameValidationError(ValidationResults results, QiagenMessage message)
        {
            // Every error carries the same tag, so all of them are attributed to the profile name
            // input.
            results.AddResult(new ValidationResult(message, this, MessageKeys.ReportProfile_ProfileNameContext, null, null));
        }

        /// <summary>
        /// Validates the profile name and refills Messages.
        /// </summary>
        public void Validate()
        {
            // Remove all existing messages
            Messages.Clear();

            // A fresh result set each run. Together with clearing Messages, this keeps messages
            // from an earlier name from lingering.
            var results = new ValidationResults();

            CheckFileNameInput(results);

            foreach (var validationResult in results)
            {
                AddValidationResultToErrorBox(validationResult);
            }
        }

        /// <summary>
        /// Adds error message to error box when only one validation is failed.
        /// </summary>
        /// <param name="result">ValidationResult.</param>
        private void AddValidationResultToErrorBox(ValidationResult result)
        {
            var messageItem = ValidationResultConverter.ConvertToMessageItem(result);

            // Results that convert to the same MessageWithId are shown once.
            if (Messages.Where(vem => vem.MessageWithId == messageItem.MessageWithId).Count() > 0)
            {
                return;
            }

            Messages.Add(messageItem);
        }

        public ProfileNameContext DeepClone()
        {
            return (ProfileNameContext)this.Clone();
        }
    }
}
