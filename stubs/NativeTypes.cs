// Stand-in for the host's native B-rep library: the native types that the managed wrappers point at.
// Every traverser is a GcBrTraverser, every element a GcBrEntity; the named types are opaque to the wrappers.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
public struct GcBrTraverser
{
    internal int Topology;
    internal int Owner;
    internal int Kind;
    internal int Position;
    internal int Version;
}

[StructLayout(LayoutKind.Sequential)]
public struct GcBrEntity
{
    internal int Id;
}

public struct GcBrBrepComplexTraverser { }
public struct GcBrBrepEdgeTraverser { }
public struct GcBrBrepFaceTraverser { }
public struct GcBrBrepShellTraverser { }
public struct GcBrBrepVertexTraverser { }
public struct GcBrComplexShellTraverser { }
public struct GcBrEdgeLoopTraverser { }
public struct GcBrElement2dNodeTraverser { }
public struct GcBrFaceLoopTraverser { }
public struct GcBrLoopEdgeTraverser { }
public struct GcBrLoopVertexTraverser { }
public struct GcBrMesh2dElement2dTraverser { }
public struct GcBrShellFaceTraverser { }
public struct GcBrVertexEdgeTraverser { }
public struct GcBrVertexLoopTraverser { }

public struct GcBrComplex { }
public struct GcBrShell { }
public struct GcBrFace { }
public struct GcBrLoop { }
public struct GcBrEdge { }
public struct GcBrVertex { }
public struct GcBrElement2d { }
public struct GcBrNode { }
