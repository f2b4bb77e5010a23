using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.BoundaryRepresentation
{
    /// <summary>
    /// A face of the host's B-rep topology.
    /// </summary>
    [global::Valrolio.Quavirel.Runtime.Wrapper("AcBrFace")]
    public sealed class Face : RXObject
    {
        /// <summary>
        /// Hides RXObject.GetImpObj so that callers get the pointer typed as the face.
        /// </summary>
        internal unsafe new GcBrFace* GetImpObj()
        {
            return (GcBrFace*)(this.UnmanagedObject.ToPointer());
        }
    }
}
