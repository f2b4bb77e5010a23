using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Media3D;
using System.Xml.Serialization;
using Valrolio.Quavirel.Runtime;
using Point2d = System.Windows.Point;
using Point3d = System.Windows.Media.Media3D.Point3D;
using Vector2d = System.Windows.Vector;
using Vector3d = System.Windows.Media.Media3D.Vector3D;

namespace Valrolio.Quavirel.BoundaryRepresentation
{
    [global::Valrolio.Quavirel.Runtime.Wrapper("AcBrTraverser")]
    public abstract partial class EnumeratorBase : RXObject, IEnumerator
    {
        /// <summary>
        /// This reinterprets UnmanagedObject as the native traverser type. Each subclass hides it
        /// with a narrower cast of the same pointer, and that cast holds only when the wrapped
        /// object really is of the subclass's native type.
        /// </summary>
        internal unsafe new GcBrTraverser* GetImpObj()
        {
            return (GcBrTraverser*)(this.UnmanagedObject.ToPointer());
        }

        /// <summary>
        /// Gets a value indicating whether the enumerator is NULL.
        /// </summary>
        /// <value>
        /// true if this enumerator is NULL, false otherwise.
        /// </value>
        public unsafe bool IsNull
        {
            // The returned bool is marshalled as one byte rather than the default four-byte BOOL.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.chx(GetImpObj());
            }
        }

        /// <summary>
        /// Gets a value indicating whether this enumerator has changed.
        /// </summary>
        /// <value>
        /// true if this object has changed, false otherwise
        /// </value>
        public unsafe bool BrepChanged
        {
            // The returned bool is marshalled as one byte, as in IsNull.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.chu(GetImpObj());
            }
        }

        /// <summary>
        /// Advances the enumerator to the next element of the collection.
        /// </summary>
        /// <returns>
        /// true if the enumerator was successfully advanced to the next element; false if the enumerator has passed the end of the collection.
        /// </returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool MoveNext()
        {
            // While m_beforeFirst is set, the call does not step the native traverser, so the
            // element it already sits on is reported first. Every later call steps before
            // checking. Without this flag the first element would be skipped.
            if (this.m_beforeFirst)
            {
                this.m_beforeFirst = false;
            }
            else
            {
                Module1.cht(GetImpObj());
            }

            // The answer is read from the native object after any step, so one check serves both
            // the first call and later ones.
            return Module1.chs(GetImpObj());
        }

        /// <summary>
        /// Sets the enumerator to its initial position, which is before the first element in the collection.
        /// </summary>
        public virtual unsafe void Reset()
        {
            // The flag is raised before the native rewind, so the next MoveNext reads the
            // restarted position instead of stepping past it.
            m_beforeFirst = true;

            // This rewinds the native traverser itself; resetting only the flag would leave the
            // native position where it was.
            Module1.chr(GetImpObj());
        }
    }

    /// <summary>
    /// This enumerator yields Complex elements. Iteration state lives in EnumeratorBase, and only
    /// the element read is specific to this class.
    /// </summary>
    [global::Valrolio.Quavirel.Runtime.Wrapper("AcBrBrepComplexTraverser")]
    public sealed class BrepComplexEnumerator : EnumeratorBase, IEnumerator<Complex>
    {
        internal unsafe new GcBrBrepComplexTraverser* GetImpObj()
        {
            return (GcBrBrepComplexTraverser*)(this.UnmanagedObject.ToPointer());
        }

        /// <summary>
        /// The non-generic IEnumerator.Current goes through the typed getter, so both paths build a
        /// fresh wrapper on each read.
        /// </summary>
        protected sealed override object IEnumeratorCurrent
        {
            get
            {
                return Current;
            }
        }

        /// <summary>
        /// Gets the element in the collection at the current position of the enumerator.
        /// </summary>
        /// <value>
        /// The current <see cref="Complex"/>.
        /// </value>
        public unsafe Complex Current
        {
            get
            {
                // Every read builds a new wrapper, so two reads at the same position never return
                // the same reference.
                var ptr = new Complex();

                GcBrComplex* bptr = ptr.GetImpObj();

                // The native call fills the new wrapper's object in place, and its status goes
                // through Interop.Check before the wrapper is returned.
                Interop.Check(Module1.cfj(GetImpObj(), bptr));

                return ptr;
            }
        }
    }

    /// <summary>
    /// This enumerator yields Edge elements through the brep edge traverser.
    /// </summary>
    [global::Valrolio.Quavirel.Runtime.Wrapper("AcBrBrepEdgeTraverser")]
    public sealed class BrepEdgeEnumerator : EnumeratorBase, IEnumerator<Edge>
    {
        internal unsafe new GcBrBrepEdgeTraverser* GetImpObj()
        {
            return (GcBrBrepEdgeTraverser*)(this.UnmanagedObject.ToPointer());
        }

        protected sealed override object IEnumeratorCurrent
        {
            get
            {
                return Current;
            }
        }

        /// <summary>
        /// Gets the element in the collection at the current position of the enumerator.
        /// </summary>
        /// <value>
        /// The current <see cref="Edge"/>.
        /// </value>
        public unsafe Edge Current
        {
            get
            {
                var ptr = new Edge();

                // The wrapper's native object is passed straight to the call with no local, which
                // has the same effect as the other getters.
                Interop.Check(Module1.cfp(GetImpObj(), ptr.GetImpObj()));

                return ptr;
            }
        }
    }

    /// <summary>
    /// This enumerator yields Face elements through the brep face traverser. ShellFaceEnumerator
    /// yields the same type through a different native read.
    /// </summary>
    [global::Valrolio.Quavirel.Runtime.Wrapper("AcBrBrepFaceTraverser")]
    public sealed class BrepFaceEnumerator : EnumeratorBase, IEnumerator<Face>
    {
        internal unsafe new GcBrBrepFaceTraverser* GetImpObj()
        {
            return (GcBrBrepFaceTraverser*)(this.UnmanagedObject.ToPointer());
        }

        protected sealed override object IEnumeratorCurrent
        {
            get
            {
                return Current;
            }
        }

        /// <summary>
        /// Gets the element in the collection at the current position of the enumerator.
        /// </summary>
        /// <value>
        /// The current <see cref="Face"/>.
        /// </value>
        public unsafe Face Current
        {
            get
            {
                var ptr = new Face();

                GcBrFace* bptr = ptr.GetImpObj();

                Interop.Check(Module1.cgi(GetImpObj(), bptr));

                return ptr;
            }
        }
    }

    /// <summary>
    /// This enumerator yields Shell elements through the brep shell traverser.
    /// ComplexShellEnumerator yields the same type through a different native read.
    /// </summary>
    [global::Valrolio.Quavirel.Runtime.Wrapper("AcBrBrepShellTraverser")]
    public sealed class BrepShellEnumerator : EnumeratorBase, IEnumerator<Shell>
    {
        protected sealed override object IEnumeratorCurrent
        {
            get
            {
                return Current;
            }
        }

        internal unsafe new GcBrBrepShellTraverser* GetImpObj()
        {
            return (GcBrBrepShellTraverser*)(this.UnmanagedObject.ToPointer());
        }

        /// <summary>
        /// Gets the element in the collection at the current position of the enumerator.
        /// </summary>
        /// <value>
        /// The current <see cref="Shell"/>.
        /// </value>
        public unsafe Shell Current
        {
            get
            {
                var ptr = new Shell();

                GcBrShell* bptr = ptr.GetImpObj();

                Interop.Check(Module1.cgm(GetImpObj(), bptr));

                return ptr;
            }
        }
    }

    /// <summary>
    /// This enumerator yields Vertex elements through the brep vertex traverser.
    /// LoopVertexEnumerator yields the same type through a different native read.
    /// </summary>
    [global::Valrolio.Quavirel.Runtime.Wrapper("AcBrBrepVertexTraverser")]
    public sealed class BrepVertexEnumerator : EnumeratorBase, IEnumerator<Vertex>
    {
        protected sealed override object IEnumeratorCurrent
        {
            get
            {
                return Current;
            }
        }

        internal unsafe new GcBrBrepVertexTraverser* GetImpObj()
        {
            return (GcBrBrepVertexTraverser*)(this.UnmanagedObject.ToPointer());
        }

        /// <summary>
        /// Gets the element in the collection at the current position of the enumerator.
        /// </summary>
        /// <value>
        /// The current <see cref="Vertex"/>.
        /// </value>
        public unsafe Vertex Current
        {
            get
            {
                var ptr = new Vertex();

                GcBrVertex* bptr = ptr.GetImpObj();

                Interop.Check(Module1.cgq(GetImpObj(), bptr));

                return ptr;
            }
        }
    }

    /// <summary>
    /// This enumerator yields Shell elements through the complex shell traverser.
    /// </summary>
    [global::Valrolio.Quavirel.Runtime.Wrapper("AcBrComplexShellTraverser")]
    public sealed class ComplexShellEnumerator : EnumeratorBase, IEnumerator<Shell>
    {
        protected sealed override object IEnumeratorCurrent
        {
            get
            {
                return Current;
            }
        }

        internal unsafe new GcBrComplexShellTraverser* GetImpObj()
        {
            return (GcBrComplexShellTraverser*)(this.UnmanagedObject.ToPointer());
        }

        /// <summary>
        /// Gets the element in the collection at the current position of the enumerator.
        /// </summary>
        /// <value>
        /// The current <see cref="Shell"/>.
        /// </value>
        public unsafe Shell Current
        {
            get
            {
                var ptr = new Shell();

                GcBrShell* bptr = ptr.GetImpObj();

                Interop.Check(Module1.cgv(GetImpObj(), bptr));

                return ptr;
            }
        }
    }

    /// <summary>
    /// This enumerator yields BoundaryLoop elements through the edge loop traverser.
    /// FaceLoopEnumerator and VertexLoopEnumerator share the element type, and each uses its own
    /// native read.
    /// </summary>
    [global::Valrolio.Quavirel.Runtime.Wrapper("AcBrEdgeLoopTraverser")]
    public sealed class EdgeLoopEnumerator : EnumeratorBase, IEnumerator<BoundaryLoop>
    {
        internal unsafe new GcBrEdgeLoopTraverser* GetImpObj()
        {
            return (GcBrEdgeLoopTraverser*)(this.UnmanagedObject.ToPointer());
        }

        protected sealed override object IEnumeratorCurrent
        {
            get
            {
                return Current;
            }
        }

        /// <summary>
        /// Gets the element in the collection at the current position of the enumerator.
        /// </summary>
        /// <value>
        /// The current <see cref="global::Valrolio.Quavirel.BoundaryRepresentation.BoundaryLoop"/>.
        /// </value>
        public unsafe BoundaryLoop Current
        {
            get
            {
                // The wrapper's native object is a loop type, and the same type is filled by the
                // face and vertex loop enumerators.
                var ptr = new BoundaryLoop();

                GcBrLoop* bptr = ptr.GetImpObj();

                Interop.Check(Module1.chh(GetImpObj(), bptr));

                return ptr;
            }
        }
    }

    /// <summary>
    /// This enumerator yields Node elements through the element-2d node traverser.
    /// </summary>
    [global::Valrolio.Quavirel.Runtime.Wrapper("AcBrElement2dNodeTraverser")]
    public sealed class Element2dNodeEnumerator : EnumeratorBase, IEnumerator<Node>
    {
        internal unsafe new GcBrElement2dNodeTraverser* GetImpObj()
        {
            return (GcBrElement2dNodeTraverser*)(this.UnmanagedObject.ToPointer());
        }

        protected sealed override object IEnumeratorCurrent
        {
            get
            {
                return Current;
            }
        }

        /// <summary>
        /// Gets the element in the collection at the current position of the enumerator.
        /// </summary>
        /// <value>
        /// The current <see cref="Node"/>.
        /// </value>
        public unsafe Node Current
        {
            get
            {
                var ptr = new Node();

                GcBrNode* bptr = ptr.GetImpObj();

                Interop.Check(Module1.chn(GetImpObj(), bptr));

                return ptr;
            }
        }
    }

    /// <summary>
    /// This enumerator yields BoundaryLoop elements through the face loop traverser.
    /// </summary>
    [global::Valrolio.Quavirel.Runtime.Wrapper("AcBrFaceLoopTraverser")]
    public sealed class FaceLoopEnumerator : EnumeratorBase, IEnumerator<BoundaryLoop>
    {
        internal unsafe new GcBrFaceLoopTraverser* GetImpObj()
        {
            return (GcBrFaceLoopTraverser*)(this.UnmanagedObject.ToPointer());
        }

        protected sealed override object IEnumeratorCurrent
        {
            get
            {
                return Current;
            }
        }

        /// <summary>
        /// Gets the element in the collection at the current position of the enumerator.
        /// </summary>
        /// <value>
        /// The current <see cref="global::Valrolio.Quavirel.BoundaryRepresentation.BoundaryLoop"/>.
        /// </value>
        public unsafe BoundaryLoop Current
        {
            get
            {
                var ptr = new BoundaryLoop();

                GcBrLoop* bptr = ptr.GetImpObj();

                Interop.Check(Module1.cif(GetImpObj(), bptr));

                return ptr;
            }
        }
    }

    /// <summary>
    /// This enumerator yields Edge elements through the loop edge traverser.
    /// </summary>
    [global::Valrolio.Quavirel.Runtime.Wrapper("AcBrLoopEdgeTraverser")]
    public sealed class LoopEdgeEnumerator : EnumeratorBase, IEnumerator<Edge>
    {
        internal unsafe new GcBrLoopEdgeTraverser* GetImpObj()
        {
            return (GcBrLoopEdgeTraverser*)(this.UnmanagedObject.ToPointer());
        }

        protected sealed override object IEnumeratorCurrent
        {
            get
            {
                return Current;
            }
        }

        /// <summary>
        /// Gets the element in the collection at the current position of the enumerator.
        /// </summary>
        /// <value>
        /// The current <see cref="Edge"/>.
        /// </value>
        public unsafe Edge Current
        {
            get
            {
                var ptr = new Edge();

                GcBrEdge* bptr = ptr.GetImpObj();

                Interop.Check(Module1.cis(GetImpObj(), bptr));

                return ptr;
            }
        }
    }

    /// <summary>
    /// This enumerator yields Vertex elements through the loop vertex traverser.
    /// </summary>
    [global::Valrolio.Quavirel.Runtime.Wrapper("AcBrLoopVertexTraverser")]
    public sealed class LoopVertexEnumerator : EnumeratorBase, IEnumerator<Vertex>
    {
        protected sealed override object IEnumeratorCurrent
        {
            get
            {
                return Current;
            }
        }

        internal unsafe new GcBrLoopVertexTraverser* GetImpObj()
        {
            return (GcBrLoopVertexTraverser*)(this.UnmanagedObject.ToPointer());
        }

        /// <summary>
        /// Gets the element in the collection at the current position of the enumerator.
        /// </summary>
        /// <value>
        /// The current <see cref="Vertex"/>.
        /// </value>
        public unsafe Vertex Current
        {
            get
            {
                var ptr = new Vertex();

                GcBrVertex* bptr = ptr.GetImpObj();

                Interop.Check(Module1.ciw(GetImpObj(), bptr));

                return ptr;
            }
        }
    }

    /// <summary>
    /// This enumerator yields Element2d elements through the mesh-2d element traverser.
    /// </summary>
    [global::Valrolio.Quavirel.Runtime.Wrapper("AcBrMesh2dElement2dTraverser")]
    public sealed class Mesh2dElement2dEnumerator : EnumeratorBase, IEnumerator<Element2d>
    {
        protected sealed override object IEnumeratorCurrent
        {
            get
            {
                return Current;
            }
        }

        internal unsafe new GcBrMesh2dElement2dTraverser* GetImpObj()
        {
            return (GcBrMesh2dElement2dTraverser*)(this.UnmanagedObject.ToPointer());
        }

        /// <summary>
        /// Gets the element in the collection at the current position of the enumerator.
        /// </summary>
        /// <value>
        /// The current <see cref="Element2d"/>.
        /// </value>
        public unsafe Element2d Current
        {
            get
            {
                var ptr = new Element2d();

                GcBrElement2d* bptr = ptr.GetImpObj();

                Interop.Check(Module1.cji(GetImpObj(), bptr));

                return ptr;
            }
        }
    }

    /// <summary>
    /// This enumerator yields Face elements through the shell face traverser.
    /// </summary>
    [global::Valrolio.Quavirel.Runtime.Wrapper("AcBrShellFaceTraverser")]
    public sealed class ShellFaceEnumerator : EnumeratorBase, IEnumerator<Face>
    {
        internal unsafe new GcBrShellFaceTraverser* GetImpObj()
        {
            return (GcBrShellFaceTraverser*)(this.UnmanagedObject.ToPointer());
        }

        protected sealed override object IEnumeratorCurrent
        {
            get
            {
                return Current;
            }
        }

        /// <summary>
        /// Gets the element in the collection at the current position of the enumerator.
        /// </summary>
        /// <value>
        /// The current <see cref="Face"/>.
        /// </value>
        public unsafe Face Current
        {
            get
            {
                var ptr = new Face();

                GcBrFace* bptr = ptr.GetImpObj();

                Interop.Check(Module1.cke(GetImpObj(), bptr));

                return ptr;
            }
        }
    }

    /// <summary>
    /// This enumerator yields Edge elements through the vertex edge traverser. Three enumerators
    /// share this element type, each with its own native read.
    /// </summary>
    [global::Valrolio.Quavirel.Runtime.Wrapper("AcBrVertexEdgeTraverser")]
    public sealed class VertexEdgeEnumerator : EnumeratorBase, IEnumerator<Edge>
    {
        internal unsafe new GcBrVertexEdgeTraverser* GetImpObj()
        {
            return (GcBrVertexEdgeTraverser*)(this.UnmanagedObject.ToPointer());
        }

        protected sealed override object IEnumeratorCurrent
        {
            get
            {
                return Current;
            }
        }

        /// <summary>
        /// Gets the element in the collection at the current position of the enumerator.
        /// </summary>
        /// <value>
        /// The current <see cref="Edge"/>.
        /// </value>
        public unsafe Edge Current
        {
            get
            {
                var ptr = new Edge();

                GcBrEdge* bptr = ptr.GetImpObj();

                Interop.Check(Module1.ckl(GetImpObj(), bptr));

                return ptr;
            }
        }
    }

    /// <summary>
    /// This enumerator yields BoundaryLoop elements through the vertex loop traverser.
    /// </summary>
    [global::Valrolio.Quavirel.Runtime.Wrapper("AcBrVertexLoopTraverser")]
    public sealed class VertexLoopEnumerator : EnumeratorBase, IEnumerator<BoundaryLoop>
    {
        internal unsafe new GcBrVertexLoopTraverser* GetImpObj()
        {
            return (GcBrVertexLoopTraverser*)(this.UnmanagedObject.ToPointer());
        }

        protected sealed override object IEnumeratorCurrent
        {
            get
            {
                return Current;
            }
        }

        /// <summary>
        /// Gets the element in the collection at the current position of the enumerator.
        /// </summary>
        /// <value>
        /// The current <see cref="global::Valrolio.Quavirel.BoundaryRepresentation.BoundaryLoop"/>.
        /// </value>
        public unsafe BoundaryLoop Current
        {
            get
            {
                var ptr = new BoundaryLoop();

                GcBrLoop* bptr = ptr.GetImpObj();

                Interop.Check(Module1.ckp(GetImpObj(), bptr));

                return ptr;
            }
        }
    }
}
