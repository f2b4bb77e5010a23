/*
 * Element shape choices: any polygon, only quadrilaterals or only triangles; Default is 0.
 */
namespace Valrolio.Quavirel.BoundaryRepresentation
{
    /// <summary>
    /// 实体单元的形状，目前支持四边形和三角形，以及两者自己组合的类型。
    /// </summary>
    public enum Element2dShape
    {
        Default,
        AllPolygons,
        AllQuadrilaterals,
        AllTriangles
    };
}
