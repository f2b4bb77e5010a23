using System.Collections;

namespace Valrolio.Quavirel.BoundaryRepresentation
{
    public abstract partial class EnumeratorBase
    {
        private bool m_beforeFirst = true;

        /// <summary>
        /// Gets the element at the current position, as each enumerator's Current gives it.
        /// </summary>
        protected abstract object IEnumeratorCurrent { get; }

        /// <summary>
        /// Explicit, so the untyped Current gives the same element as each enumerator's typed
        /// Current, through IEnumeratorCurrent.
        /// </summary>
        object IEnumerator.Current
        {
            get
            {
                return IEnumeratorCurrent;
            }
        }
    }
}
