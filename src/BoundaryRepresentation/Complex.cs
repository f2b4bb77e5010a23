using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.BoundaryRepresentation
{
    /// <summary>
    /// A complex of the host's B-rep topology.
    /// </summary>
    [global::Valrolio.Quavirel.Runtime.Wrapper("AcBrComplex")]
    public sealed class Complex : RXObject
    {
        /// <summary>
        /// Hides RXObject.GetImpObj so that callers get the pointer typed as the native complex.
        /// </summary>
        internal unsafe new GcBrComplex* GetImpObj()
        {
            return (GcBrComplex*)(this.UnmanagedObject.ToPointer());
        }
    }
}
