using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.BoundaryRepresentation
{
    /// <summary>
    /// A shell of the host's B-rep topology.
    /// </summary>
    [global::Valrolio.Quavirel.Runtime.Wrapper("AcBrShell")]
    public sealed class Shell : RXObject
    {
        /// <summary>
        /// Hides RXObject.GetImpObj so that callers get the pointer typed as the shell.
        /// </summary>
        internal unsafe new GcBrShell* GetImpObj()
        {
            return (GcBrShell*)(this.UnmanagedObject.ToPointer());
        }
    }
}
