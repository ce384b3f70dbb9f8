// Stand-in for Enterprise Library's validation block (Microsoft.Practices.EnterpriseLibrary.Validation), which no
// registry serves: self-validation attributes and the results a validation method fills.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    public class ValidationResult
    {
        /// <summary>
        /// The validator argument is dropped here, unlike Enterprise Library's ValidationResult,
        /// which keeps it as its Validator property.
        /// </summary>
        public ValidationResult(string message, object target, string key, string tag, object validator)
        {
            Message = message;
            Target = target;
            Key = key;
            Tag = tag;
        }

        public string Message { get; }

        public object Target { get; }

        public string Key { get; }

        public string Tag { get; }
    }

    public class ValidationResults : IEnumerable<ValidationResult>
    {
        private readonly List<ValidationResult> _results = new List<ValidationResult>();

        public void AddResult(ValidationResult result)
        {
            _results.Add(result);
        }

        public IEnumerator<ValidationResult> GetEnumerator()
        {
            return _results.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>Marks a class whose methods marked SelfValidation validate it.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class HasSelfValidationAttribute : Attribute
    {
    }

    /// <summary>
    /// Unlike Enterprise Library's SelfValidationAttribute, this stub has no Ruleset property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class SelfValidationAttribute : Attribute
    {
    }
}
