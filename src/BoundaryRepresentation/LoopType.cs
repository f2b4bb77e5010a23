/*
 * Loop classes with fixed values 0 to 3, where default(LoopType) is LoopUnclassified.
 */
namespace Valrolio.Quavirel.BoundaryRepresentation
{    /// <summary>
    /// LoopType
    /// </summary>
    public enum LoopType
    {
        LoopUnclassified = 0,
        LoopExterior = 1,
        LoopInterior = 2,
        LoopWinding = 3
    };
}
