using System;

namespace Valrolio.Quavirel.Runtime
{
    /// <summary>
    /// Names the unmanaged class that a managed class wraps.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WrapperAttribute : Attribute
    {
        /// <summary>
        /// The name is passed unchanged to Module1.CreateObject each time a wrapping object is
        /// constructed.
        /// </summary>
        public WrapperAttribute(string wrappedClass)
        {
            WrappedClass = wrappedClass;
        }

        /// <summary>
        /// Gets the name of the unmanaged class.
        /// </summary>
        public string WrappedClass { get; }
    }
}
