using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.BoundaryRepresentation
{
    /// <summary>
    /// A node of a 2d mesh of the host.
    /// </summary>
    [global::Valrolio.Quavirel.Runtime.Wrapper("AcBrNode")]
    public sealed class Node : RXObject
    {
        /// <summary>
        /// Hides RXObject.GetImpObj so that callers get the pointer typed as the node.
        /// </summary>
        internal unsafe new GcBrNode* GetImpObj()
        {
            return (GcBrNode*)(this.UnmanagedObject.ToPointer());
        }
    }
}
