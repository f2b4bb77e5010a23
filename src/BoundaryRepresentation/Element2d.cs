using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.BoundaryRepresentation
{
    /// <summary>
    /// An element of a 2d mesh of the host.
    /// </summary>
    [global::Valrolio.Quavirel.Runtime.Wrapper("AcBrElement2d")]
    public sealed class Element2d : RXObject
    {
        /// <summary>
        /// Hides RXObject.GetImpObj so that callers get the pointer typed as the element.
        /// </summary>
        internal unsafe new GcBrElement2d* GetImpObj()
        {
            return (GcBrElement2d*)(this.UnmanagedObject.ToPointer());
        }
    }
}
