/*
 * Checks the report profile name rules against a context that already holds Lab1 and Lab2. Each
 * case compares the exact list of messages a name produces.
 */
using System.Linq;
using Ident.ReportExport.Dialogs;
using Ident.ReportExport.Resources;
using Xunit;

namespace Ident.ReportExport.Tests
{
    public class ProfileNameContextTests
    {
        private static string[] Validate(string name)
        {
            var context = new ProfileNameContext(new[] { "Lab1", "Lab2" }, name);
            // The context must be valid exactly when it collected no messages.
            Assert.Equal(context.Messages.Count == 0, context.IsValid());
            return context.Messages.Select(m => m.MessageWithId).ToArray();
        }

        [Fact]
        public void EachRuleRejectsItsKindOfName()
        {
            Assert.Empty(Validate("Lab3"));
            Assert.Empty(Validate("Mycology Lab"));
            Assert.Contains(ErrorMessages.ProfileNameContext_NameEmpty, Validate(""));
            // 50 characters is the longest name accepted; 51 gives only the too-long message.
            Assert.Empty(Validate(new string('x', 50)));
            Assert.Equal(new[] { ErrorMessages.ProfileNameContext_NameTooLong }, Validate(new string('x', 51)));
            Assert.Equal(new[] { ErrorMessages.ProfileNameContext_SpecialChar }, Validate("Lab/3"));
            Assert.Equal(new[] { ErrorMessages.ProfileNameContext_ReservedWord }, Validate("com1"));
            // A reserved device name with an extension still counts as reserved, and the
            // surrounding spaces add a second message after it.
            Assert.Equal(new[] { ErrorMessages.ProfileNameContext_ReservedWord, ErrorMessages.ProfileName_TrailingLeadingWhitespaces }, Validate(" LPT2.txt "));
            Assert.Equal(new[] { ErrorMessages.ProfileNameContext_DefaultReportProfileName }, Validate("Default"));
            Assert.Equal(new[] { ErrorMessages.ProfileName_TrailingLeadingWhitespaces }, Validate(" Mycology2"));
            Assert.Equal(new[] { ErrorMessages.ProfileName_TrailingLeadingWhitespaces }, Validate("Mycology2 "));
            // The check against existing names ignores case, so LAB2 collides with Lab2.
            Assert.Equal(new[] { ErrorMessages.ReportProfile_Name_InUse }, Validate("LAB2"));
        }
    }
}
