using System;

namespace Valrolio.Quavirel.Runtime
{
    /// <summary>
    /// A managed object that wraps an unmanaged object of the host, of the class that its Wrapper attribute names.
    /// </summary>
    public abstract class RXObject : IDisposable
    {
        private IntPtr m_unmanagedObject;

        /// <summary>
        /// Asks the host for a new unmanaged object of the class that this type's Wrapper attribute names.
        /// </summary>
        protected RXObject()
        {
            // Each concrete class needs its own Wrapper attribute, because inherit is false and a
            // base class's attribute is not found.
            var wrapper = (WrapperAttribute)Attribute.GetCustomAttribute(GetType(), typeof(WrapperAttribute), false);

            m_unmanagedObject = Module1.CreateObject(wrapper.WrappedClass);
        }

        /// <summary>
        /// Frees the native object when Dispose was never called.
        /// </summary>
        ~RXObject()
        {
            Delete();
        }

        /// <summary>
        /// Gets the wrapped unmanaged object.
        /// </summary>
        public IntPtr UnmanagedObject
        {
            get
            {
                return m_unmanagedObject;
            }
        }

        internal unsafe void* GetImpObj()
        {
            return this.UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Deletes the wrapped unmanaged object.
        /// </summary>
        public void Dispose()
        {
            Delete();
            GC.SuppressFinalize(this);
        }

        private void Delete()
        {
            // Zeroing the handle means Dispose and the finalizer free the object at most once;
            // afterwards UnmanagedObject is zero.
            if (m_unmanagedObject != IntPtr.Zero)
            {
                Module1.DeleteObject(m_unmanagedObject);
                m_unmanagedObject = IntPtr.Zero;
            }
        }
    }
}
