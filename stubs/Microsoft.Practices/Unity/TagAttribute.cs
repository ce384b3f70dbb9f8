// Stand-in for Unity's interception TagAttribute (Microsoft.Practices.Unity.InterceptionExtension), not served
// for the Unity 5 container: it only marks methods; no interception is rebuilt.
using System;

namespace Microsoft.Practices.Unity.InterceptionExtension
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = true)]
    public sealed class TagAttribute : Attribute
    {
        public TagAttribute(string tag)
        {
            Tag = tag;
        }

        public string Tag { get; }
    }
}
