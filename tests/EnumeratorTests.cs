/*
 * Builds small topologies with HostTopology, walks them through Program.Ids and checks the ids and
 * their order, then checks an enumerator's own state: IsNull, BrepChanged, Reset, Dispose and the
 * status that Current throws. In each fresh topology, ids follow the order of additions, and
 * several asserts rely on that.
 */
using System;
using System.Collections;
using Valrolio.Quavirel.BoundaryRepresentation;
using Xunit;
using static Program;

public class EnumeratorTests
{
    [Fact]
    public void BrepWalksGiveTheElementsOfTheBox()
    {
        int complex, shell;
        var box = Box(out complex, out shell);

        Assert.Equal(new[] { complex }, Ids(box, new BrepComplexEnumerator()));
        Assert.Equal(new[] { shell }, Ids(box, new BrepShellEnumerator()));
        Assert.Equal(6, Ids(box, new BrepFaceEnumerator()).Count);
        // Six sides of four edges make 24, but two sides share each edge and EdgeBetween reuses
        // it, so 12.
        Assert.Equal(12, Ids(box, new BrepEdgeEnumerator()).Count);
        Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 6, 7 }, Ids(box, new BrepVertexEnumerator()));
    }

    [Fact]
    public void DownwardWalksFollowTheTopology()
    {
        var brep = new HostTopology();
        int complex = brep.AddComplex();
        int shell = brep.AddShell(complex);
        int face = brep.AddFace(shell);
        int[] v = { brep.AddVertex(), brep.AddVertex(), brep.AddVertex(), brep.AddVertex(), brep.AddVertex(), brep.AddVertex() };
        int outer = brep.AddLoop(face, v[0], v[1], v[2], v[3]);
        // A two-vertex loop joins v4 to v5 and then v5 back to v4; EdgeBetween finds the first
        // edge again, so this loop lists that one edge twice.
        int inner = brep.AddLoop(face, v[4], v[5]);

        Assert.Equal(new[] { shell }, Ids(brep, new ComplexShellEnumerator(), complex));
        Assert.Equal(new[] { face }, Ids(brep, new ShellFaceEnumerator(), shell));
        // Loops come back in the order they were added to the face.
        Assert.Equal(new[] { outer, inner }, Ids(brep, new FaceLoopEnumerator(), face));
        // Edges follow the loop's vertex order; these EdgeBetween calls only find edges that
        // already exist, so no ids shift.
        Assert.Equal(new[] { brep.EdgeBetween(v[0], v[1]), brep.EdgeBetween(v[1], v[2]), brep.EdgeBetween(v[2], v[3]), brep.EdgeBetween(v[3], v[0]) },
            Ids(brep, new LoopEdgeEnumerator(), outer));
        Assert.Equal(new[] { v[4], v[5] }, Ids(brep, new LoopVertexEnumerator(), inner));
    }

    [Fact]
    public void WalksAroundAnElementFindWhatUsesIt()
    {
        var brep = new HostTopology();
        int shell = brep.AddShell(brep.AddComplex());
        int a = brep.AddVertex(), b = brep.AddVertex(), c = brep.AddVertex(), d = brep.AddVertex();
        int first = brep.AddLoop(brep.AddFace(shell), a, b, c);
        int second = brep.AddLoop(brep.AddFace(shell), a, c, d);

        // Edges around a vertex come back in id order: a-b and c-a from the first loop, then d-a
        // from the second; edge c-d does not touch a.
        Assert.Equal(new[] { brep.EdgeBetween(a, b), brep.EdgeBetween(c, a), brep.EdgeBetween(d, a) }, Ids(brep, new VertexEdgeEnumerator(), a));
        Assert.Equal(new[] { first, second }, Ids(brep, new VertexLoopEnumerator(), a));
        Assert.Equal(new[] { first }, Ids(brep, new VertexLoopEnumerator(), b));
        // The first loop added edge a-c and the second reused it, so both loops use it.
        Assert.Equal(new[] { first, second }, Ids(brep, new EdgeLoopEnumerator(), brep.EdgeBetween(a, c)));
        Assert.Equal(new[] { second }, Ids(brep, new EdgeLoopEnumerator(), brep.EdgeBetween(c, d)));
    }

    [Fact]
    public void MeshWalksGiveElementsAndTheirNodes()
    {
        var mesh = new HostTopology();
        int[] n = { mesh.AddNode(), mesh.AddNode(), mesh.AddNode(), mesh.AddNode() };
        int first = mesh.AddElement2d(n[0], n[1], n[2]);
        int second = mesh.AddElement2d(n[0], n[2], n[3]);

        Assert.Equal(new[] { first, second }, Ids(mesh, new Mesh2dElement2dEnumerator()));
        // Nodes come back in the order given to AddElement2d.
        Assert.Equal(new[] { n[0], n[2], n[3] }, Ids(mesh, new Element2dNodeEnumerator(), second));
    }

    [Fact]
    public void EnumeratorStateFollowsTheHostAndTheCaller()
    {
        int complex, shell;
        var box = Box(out complex, out shell);
        var faces = new ShellFaceEnumerator();

        Assert.True(faces.IsNull);
        box.Set(faces.UnmanagedObject, shell);
        Assert.False(faces.IsNull);
        // Set copied the box's version, so nothing has changed yet.
        Assert.False(faces.BrepChanged);

        Assert.True(faces.MoveNext());
        int first = box.IdOf(faces.Current.UnmanagedObject);
        Assert.True(faces.MoveNext());
        // The shell has six faces, so two MoveNext calls succeed and give different faces.
        Assert.NotEqual(first, box.IdOf(faces.Current.UnmanagedObject));
        faces.Reset();
        Assert.True(faces.MoveNext());
        Assert.Equal(first, box.IdOf(faces.Current.UnmanagedObject));
        // The non-generic Current goes through EnumeratorBase and gives the same face.
        Assert.Equal(first, box.IdOf(((Face)((IEnumerator)faces).Current).UnmanagedObject));

        // Any addition bumps the version, even a vertex that nothing uses.
        box.AddVertex();
        Assert.True(faces.BrepChanged);
        faces.Dispose();
        // Dispose deletes the unmanaged traverser and clears the pointer.
        Assert.Equal(IntPtr.Zero, faces.UnmanagedObject);
    }

    [Fact]
    public void CurrentThrowsTheStatusWhenNotSetOrPastTheEnd()
    {
        int complex, shell;
        var box = Box(out complex, out shell);
        var shells = new ComplexShellEnumerator();

        // Before Set, the traverser is on nothing, so Current throws with UninitialisedObject.
        Assert.Equal(ErrorStatus.UninitialisedObject, Assert.Throws<BrepException>(() => shells.Current).ErrorStatus);
        box.Set(shells.UnmanagedObject, complex);
        Assert.True(shells.MoveNext());
        // The box's complex has one shell, so the second MoveNext fails.
        Assert.False(shells.MoveNext());
        // Past the end, Current throws with MissingSubentity.
        Assert.Equal(ErrorStatus.MissingSubentity, Assert.Throws<BrepException>(() => shells.Current).ErrorStatus);
    }
}
