using System;

namespace Valrolio.Quavirel.BoundaryRepresentation
{
    /// <summary>
    /// The exception thrown when the host's B-rep library returns a status other than Ok.
    /// </summary>
    public class BrepException : Exception
    {
        /// <summary>
        /// The message is the status's name; a status the enum does not name gives its number.
        /// </summary>
        public BrepException(ErrorStatus errorStatus)
            : base(errorStatus.ToString())
        {
            ErrorStatus = errorStatus;
        }

        /// <summary>
        /// Gets the status that came back.
        /// </summary>
        public ErrorStatus ErrorStatus { get; }
    }
}
