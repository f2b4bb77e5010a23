using Valrolio.Quavirel.BoundaryRepresentation;

namespace Valrolio.Quavirel.Runtime
{
    internal static class Interop
    {
        /// <summary>
        /// Throws a <see cref="BrepException"/> carrying the status that a native call returned, unless it is Ok.
        /// </summary>
        public static void Check(int status)
        {
            // Ok is the only status that returns; any other status throws, even one the enum does
            // not name.
            if ((ErrorStatus)status != ErrorStatus.Ok)
            {
                throw new BrepException((ErrorStatus)status);
            }
        }
    }
}
