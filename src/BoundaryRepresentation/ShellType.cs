/*
 * Shell classes; ShellUnclassified is 0, the others take 1 and 2.
 */
namespace Valrolio.Quavirel.BoundaryRepresentation
{
    /// <summary>
    /// ShellType
    /// </summary>
    public enum ShellType
    {
        ShellUnclassified = 0,
        ShellExterior, 
        ShellInterior
    };

}
