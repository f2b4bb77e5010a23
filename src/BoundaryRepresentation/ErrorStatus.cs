/*
 * Status codes that report errors as values; Ok is 0 and the next three members take 1 to 3
 * implicitly.
 */
namespace Valrolio.Quavirel.BoundaryRepresentation
{
    /// <summary>
    /// Error handling using status enums.
    /// </summary>
    public enum ErrorStatus
    {
        Ok,
        NotImplementedYet,
        NotApplicable,
        InvalidInput,
        OutOfMemory = 6,
        NullObjectPointer = 123,
        WrongObjectType = 34,
        WrongSubentityType = 230,
        NullObjectId = 16,
        NullSubentityId = 24,
        ObjectIdMismatch = 35,
        /// <summary>
        /// TopologyMismatch and ObjectIdMismatch share 35, as do InvalidObject and
        /// NullObjectPointer (123) and AmbiguousOutput and UnsuitableGeometry (5), so each pair
        /// compares equal.
        /// </summary>
        TopologyMismatch = 35,
        UnsuitableGeometry = 5,
        MissingGeometry = 153,
        MissingSubentity = 137,
        InvalidObject = 123,
        AmbiguousOutput = 5,
        BrepChanged = 3008,
        UnsuitableTopology = 3013,
        DegenerateTopology = 3020,
        UninitialisedObject = 3021,
    };
}
