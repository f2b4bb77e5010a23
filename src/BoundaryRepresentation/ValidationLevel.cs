namespace Valrolio.Quavirel.BoundaryRepresentation
{
    /// <summary>
    /// Used to specify validation levels
    /// </summary>
    public enum ValidationLevel
    {
        /// <summary>
        /// Value 0, so an unset ValidationLevel means full validation.
        /// </summary>
        FullValidation,
        NoValidation
    };
}
