// Stand-in for the host's native B-rep library: the topology that the host builds, of a brep or of a 2d mesh,
// and the host's setting of traversers on it.
using System;
using System.Collections.Generic;

/// <summary>
/// The kinds of topology elements: a brep's from the top down, then a 2d mesh's.
/// </summary>
internal enum TopologyKind
{
    Complex,
    Shell,
    Face,
    Loop,
    Edge,
    Vertex,
    Element2d,
    Node
}

/// <summary>
/// A brep or a 2d mesh that the host builds. Elements are numbered as they are added; each addition changes it.
/// </summary>
public sealed class HostTopology
{
    internal static readonly List<HostTopology> All = new List<HostTopology>();

    private readonly List<TopologyKind> m_kinds = new List<TopologyKind>();
    private readonly List<List<int>> m_below = new List<List<int>>();
    private readonly int m_number;

    public HostTopology()
    {
        All.Add(this);
        m_number = All.Count;
    }

    internal int Version { get; private set; }

    public int AddComplex()
    {
        return Add(TopologyKind.Complex, -1);
    }

    public int AddShell(int complex)
    {
        return Add(TopologyKind.Shell, complex);
    }

    public int AddFace(int shell)
    {
        return Add(TopologyKind.Face, shell);
    }

    public int AddVertex()
    {
        return Add(TopologyKind.Vertex, -1);
    }

    /// <summary>
    /// Adds a loop of the face through the vertices given, in order; its edges join each vertex to the next.
    /// </summary>
    public int AddLoop(int face, params int[] vertices)
    {
        var below = new List<int>(vertices);

        for (int i = 0; i < vertices.Length; i++)
        {
            below.Add(EdgeBetween(vertices[i], vertices[(i + 1) % vertices.Length]));
        }

        return Add(TopologyKind.Loop, face, below.ToArray());
    }

    /// <summary>
    /// Gets the edge between two vertices, adding it when there is none.
    /// </summary>
    public int EdgeBetween(int from, int to)
    {
        for (int id = 0; id < m_kinds.Count; id++)
        {
            if (m_kinds[id] == TopologyKind.Edge && m_below[id].Contains(from) && m_below[id].Contains(to))
            {
                return id;
            }
        }

        return Add(TopologyKind.Edge, -1, from, to);
    }

    public int AddNode()
    {
        return Add(TopologyKind.Node, -1);
    }

    public int AddElement2d(params int[] nodes)
    {
        return Add(TopologyKind.Element2d, -1, nodes);
    }

    /// <summary>
    /// Sets a traverser on this topology, or on one of its elements, before its first element.
    /// </summary>
    public unsafe void Set(IntPtr traverser, int element = -1)
    {
        var ptr = (GcBrTraverser*)traverser.ToPointer();
        ptr->Topology = m_number;
        ptr->Owner = element;
        ptr->Position = 0;
        ptr->Version = Version;
    }

    /// <summary>
    /// Tells which element a native element object holds, -1 for none.
    /// </summary>
    public unsafe int IdOf(IntPtr element)
    {
        return ((GcBrEntity*)element.ToPointer())->Id;
    }

    /// <summary>
    /// Lists the elements of a kind: all of them, those below the owner, or those that the owner is below.
    /// </summary>
    internal List<int> Walk(TopologyKind kind, int owner)
    {
        if (owner >= 0 && m_kinds[owner] < kind)
        {
            return m_below[owner].FindAll(id => m_kinds[id] == kind);
        }

        var found = new List<int>();

        for (int id = 0; id < m_kinds.Count; id++)
        {
            if (m_kinds[id] == kind && (owner < 0 || m_below[id].Contains(owner)))
            {
                found.Add(id);
            }
        }

        return found;
    }

    private int Add(TopologyKind kind, int above, params int[] below)
    {
        m_kinds.Add(kind);
        m_below.Add(new List<int>(below));

        if (above >= 0)
        {
            m_below[above].Add(m_kinds.Count - 1);
        }

        Version++;
        return m_kinds.Count - 1;
    }
}
