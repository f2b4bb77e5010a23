using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.BoundaryRepresentation
{
    /// <summary>
    /// An edge of the host's B-rep topology.
    /// </summary>
    [global::Valrolio.Quavirel.Runtime.Wrapper("AcBrEdge")]
    public sealed class Edge : RXObject
    {
        /// <summary>
        /// Hides RXObject.GetImpObj so that callers get the pointer typed as the edge.
        /// </summary>
        internal unsafe new GcBrEdge* GetImpObj()
        {
            return (GcBrEdge*)(this.UnmanagedObject.ToPointer());
        }
    }
}
