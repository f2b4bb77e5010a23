/*
 * Where a point lies; Inside is 0, the default value.
 */
namespace Valrolio.Quavirel.BoundaryRepresentation
{
    /// <summary>
    /// PointContainment
    /// </summary>
    public enum PointContainment
    {
        Inside,
        Outside,
        OnBoundary
    };
}
