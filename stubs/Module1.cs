// Stand-in for the host's native B-rep library: the native functions that the managed wrappers call.
// Each walk is computed from the HostTopology that the traverser was set on.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public static unsafe class Module1
{
    private const int Ok = 0;
    private const int MissingSubentity = 137;
    private const int UninitialisedObject = 3021;

    /// <summary>
    /// Creates the native object of the class named: a traverser set on nothing, or an element that holds none.
    /// </summary>
    public static IntPtr CreateObject(string className)
    {
        if (className.EndsWith("Traverser"))
        {
            var kinds = (TopologyKind[])Enum.GetValues(typeof(TopologyKind));
            var traverser = Marshal.AllocHGlobal(sizeof(GcBrTraverser));
            *(GcBrTraverser*)traverser = new GcBrTraverser { Kind = (int)Array.Find(kinds, kind => className.EndsWith(kind + "Traverser")) };
            return traverser;
        }

        var element = Marshal.AllocHGlobal(sizeof(GcBrEntity));
        *(GcBrEntity*)element = new GcBrEntity { Id = -1 };
        return element;
    }

    public static void DeleteObject(IntPtr ptr)
    {
        Marshal.FreeHGlobal(ptr);
    }

    public static bool chx(GcBrTraverser* traverser)
    {
        return traverser->Topology == 0;
    }

    public static bool chu(GcBrTraverser* traverser)
    {
        return traverser->Topology != 0 && HostTopology.All[traverser->Topology - 1].Version != traverser->Version;
    }

    public static void cht(GcBrTraverser* traverser)
    {
        traverser->Position++;
    }

    public static bool chs(GcBrTraverser* traverser)
    {
        return traverser->Topology != 0 && traverser->Position < Walk(traverser).Count;
    }

    public static void chr(GcBrTraverser* traverser)
    {
        traverser->Position = 0;
    }

    public static int cfj(GcBrBrepComplexTraverser* traverser, GcBrComplex* complex)
    {
        return Get(traverser, complex);
    }

    public static int cfp(GcBrBrepEdgeTraverser* traverser, GcBrEdge* edge)
    {
        return Get(traverser, edge);
    }

    public static int cgi(GcBrBrepFaceTraverser* traverser, GcBrFace* face)
    {
        return Get(traverser, face);
    }

    public static int cgm(GcBrBrepShellTraverser* traverser, GcBrShell* shell)
    {
        return Get(traverser, shell);
    }

    public static int cgq(GcBrBrepVertexTraverser* traverser, GcBrVertex* vertex)
    {
        return Get(traverser, vertex);
    }

    public static int cgv(GcBrComplexShellTraverser* traverser, GcBrShell* shell)
    {
        return Get(traverser, shell);
    }

    public static int chh(GcBrEdgeLoopTraverser* traverser, GcBrLoop* loop)
    {
        return Get(traverser, loop);
    }

    public static int chn(GcBrElement2dNodeTraverser* traverser, GcBrNode* node)
    {
        return Get(traverser, node);
    }

    public static int cif(GcBrFaceLoopTraverser* traverser, GcBrLoop* loop)
    {
        return Get(traverser, loop);
    }

    public static int cis(GcBrLoopEdgeTraverser* traverser, GcBrEdge* edge)
    {
        return Get(traverser, edge);
    }

    public static int ciw(GcBrLoopVertexTraverser* traverser, GcBrVertex* vertex)
    {
        return Get(traverser, vertex);
    }

    public static int cji(GcBrMesh2dElement2dTraverser* traverser, GcBrElement2d* element)
    {
        return Get(traverser, element);
    }

    public static int cke(GcBrShellFaceTraverser* traverser, GcBrFace* face)
    {
        return Get(traverser, face);
    }

    public static int ckl(GcBrVertexEdgeTraverser* traverser, GcBrEdge* edge)
    {
        return Get(traverser, edge);
    }

    public static int ckp(GcBrVertexLoopTraverser* traverser, GcBrLoop* loop)
    {
        return Get(traverser, loop);
    }


    private static List<int> Walk(GcBrTraverser* traverser)
    {
        return HostTopology.All[traverser->Topology - 1].Walk((TopologyKind)traverser->Kind, traverser->Owner);
    }

    /// <summary>
    /// Copies the traverser's current element into the element object given.
    /// </summary>
    private static int Get(void* traverser, void* element)
    {
        var ptr = (GcBrTraverser*)traverser;

        if (ptr->Topology == 0)
        {
            return UninitialisedObject;
        }

        var walk = Walk(ptr);

        if (ptr->Position >= walk.Count)
        {
            return MissingSubentity;
        }

        ((GcBrEntity*)element)->Id = walk[ptr->Position];
        return Ok;
    }
}
