/*
 * Builds a box brep and a two-triangle 2d mesh on HostTopology and prints the ids that each
 * enumerator walks over them. Box adds elements in a fixed order so that their ids are known, and
 * the tests use it too. Ids has the host set an enumerator, then walks it and disposes it. Main
 * ends by driving one enumerator by hand to show IsNull, BrepChanged and Reset.
 */
using System;
using System.Collections.Generic;
using Valrolio.Quavirel.BoundaryRepresentation;
using Valrolio.Quavirel.Runtime;

/// <summary>
/// Plays the host through the stand-in in stubs/: builds a box and a 2d mesh, and walks them with the library's enumerators.
/// </summary>
public static class Program
{
    /// <summary>
    /// Builds a box: vertices 0 to 7, one complex, one shell, and six faces with one loop each.
    /// </summary>
    public static HostTopology Box(out int complex, out int shell)
    {
        var box = new HostTopology();

        // Vertices go in first so they get ids 0 to 7, which the sides below use directly; the
        // complex then gets 8 and the shell 9.
        for (int i = 0; i < 8; i++)
        {
            box.AddVertex();
        }

        complex = box.AddComplex();
        shell = box.AddShell(complex);

        // Each side adds a face, then any edges it lacks, then its loop, so the first side gives
        // face 10, edges 11 to 14 and loop 15; later sides reuse the edges they share through
        // EdgeBetween, leaving 12 edges in all.
        foreach (var side in new[] { new[] { 0, 1, 2, 3 }, new[] { 4, 5, 6, 7 }, new[] { 0, 1, 5, 4 }, new[] { 1, 2, 6, 5 }, new[] { 2, 3, 7, 6 }, new[] { 3, 0, 4, 7 } })
        {
            box.AddLoop(box.AddFace(shell), side);
        }

        return box;
    }

    /// <summary>
    /// Has the host set the enumerator on the topology, or on one of its elements, and walks it, giving what each element holds.
    /// </summary>
    public static List<int> Ids<T>(HostTopology topology, IEnumerator<T> enumerator, int element = -1) where T : RXObject
    {
        var ids = new List<int>();

        using (enumerator)
        {
            // The host must set the traverser before MoveNext; element -1 walks the whole
            // topology, and any other id walks only what lies below or around that element.
            topology.Set(((RXObject)enumerator).UnmanagedObject, element);

            while (enumerator.MoveNext())
            {
                // The id is read before each Current is disposed, because disposing frees its
                // unmanaged object.
                using (var current = enumerator.Current)
                {
                    ids.Add(topology.IdOf(current.UnmanagedObject));
                }
            }
        }

        return ids;
    }

    public static void Main()
    {
        int complex, shell;
        var box = Box(out complex, out shell);

        Console.WriteLine("brep complexes: " + string.Join(" ", Ids(box, new BrepComplexEnumerator())));
        Console.WriteLine("brep shells: " + string.Join(" ", Ids(box, new BrepShellEnumerator())));
        Console.WriteLine("brep faces: " + string.Join(" ", Ids(box, new BrepFaceEnumerator())));
        Console.WriteLine("brep edges: " + string.Join(" ", Ids(box, new BrepEdgeEnumerator())));
        Console.WriteLine("brep vertices: " + string.Join(" ", Ids(box, new BrepVertexEnumerator())));
        Console.WriteLine("complex " + complex + " shells: " + string.Join(" ", Ids(box, new ComplexShellEnumerator(), complex)));

        foreach (int face in Ids(box, new ShellFaceEnumerator(), shell))
        {
            foreach (int loop in Ids(box, new FaceLoopEnumerator(), face))
            {
                Console.WriteLine("shell " + shell + " face " + face + " loop " + loop
                    + ": edges " + string.Join(" ", Ids(box, new LoopEdgeEnumerator(), loop))
                    + ", vertices " + string.Join(" ", Ids(box, new LoopVertexEnumerator(), loop)));
            }
        }

        // Vertex 0 lies on three edges, to vertices 1, 3 and 4, and on the three loops of the
        // sides through it.
        Console.WriteLine("vertex 0 edges: " + string.Join(" ", Ids(box, new VertexEdgeEnumerator(), 0))
            + ", loops: " + string.Join(" ", Ids(box, new VertexLoopEnumerator(), 0)));
        // Edge 0-1 already exists from the first side, so EdgeBetween finds it without changing
        // the box; two loops use it.
        Console.WriteLine("edge 0-1 loops: " + string.Join(" ", Ids(box, new EdgeLoopEnumerator(), box.EdgeBetween(0, 1))));

        var mesh = new HostTopology();
        int[] nodes = { mesh.AddNode(), mesh.AddNode(), mesh.AddNode(), mesh.AddNode() };
        mesh.AddElement2d(nodes[0], nodes[1], nodes[2]);
        mesh.AddElement2d(nodes[0], nodes[2], nodes[3]);

        foreach (int element in Ids(mesh, new Mesh2dElement2dEnumerator()))
        {
            Console.WriteLine("mesh element " + element + " nodes: " + string.Join(" ", Ids(mesh, new Element2dNodeEnumerator(), element)));
        }

        using (var faces = new BrepFaceEnumerator())
        {
            Console.WriteLine("IsNull before the host sets it: " + faces.IsNull);
            box.Set(faces.UnmanagedObject);
            // Set copies the box's current version, so BrepChanged stays false until the box
            // changes.
            Console.WriteLine("IsNull after: " + faces.IsNull + ", BrepChanged: " + faces.BrepChanged);
            faces.MoveNext();
            faces.MoveNext();
            // Reset returns the position to the start, so the next MoveNext gives the first face
            // again.
            faces.Reset();
            faces.MoveNext();
            Console.WriteLine("first face again after Reset: " + box.IdOf(faces.Current.UnmanagedObject));
            // Each addition bumps the box's version, so the enumerator now reports a change.
            box.AddVertex();
            Console.WriteLine("BrepChanged after the host adds a vertex: " + faces.BrepChanged);
        }
    }
}
