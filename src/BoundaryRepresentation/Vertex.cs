using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.BoundaryRepresentation
{
    /// <summary>
    /// A vertex of the host's B-rep topology.
    /// </summary>
    [global::Valrolio.Quavirel.Runtime.Wrapper("AcBrVertex")]
    public sealed class Vertex : RXObject
    {
        /// <summary>
        /// Hides RXObject.GetImpObj so that callers get the pointer typed as the vertex.
        /// </summary>
        internal unsafe new GcBrVertex* GetImpObj()
        {
            return (GcBrVertex*)(this.UnmanagedObject.ToPointer());
        }
    }
}
