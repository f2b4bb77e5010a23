using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.BoundaryRepresentation
{
    /// <summary>
    /// A loop of the host's B-rep topology.
    /// </summary>
    [global::Valrolio.Quavirel.Runtime.Wrapper("AcBrLoop")]
    public sealed class BoundaryLoop : RXObject
    {
        /// <summary>
        /// Hides RXObject.GetImpObj so that callers get the pointer typed as the native loop.
        /// </summary>
        internal unsafe new GcBrLoop* GetImpObj()
        {
            return (GcBrLoop*)(this.UnmanagedObject.ToPointer());
        }
    }
}
