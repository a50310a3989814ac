/*
 * Tests vertex buffers with their per-layout vertex streams, index streams with their primitive
 * counts, and meshes of index sets decorated with tags. It also tests the shape proxy structs,
 * whose point fields are raw float pointers. Stream data comes from binary files written by
 * FileOf, and bounding boxes are read back into native float arrays. Each buffer is built on its
 * own new package through Buffer.
 */
using Autodesk.Adp;
using Xunit;

namespace Adp.Tests;

public class GeometryTests {
  /// <summary>
  /// Writes the values' in-memory bytes, in the machine's byte order, to a temporary file and
  /// returns its path, so that source() can load them as vertex or index data.
  /// </summary>
  static string FileOf<T>(params T[] values) where T : struct {
    string path = PackageTests.TempPath("stream.bin");
    File.WriteAllBytes(path, System.Runtime.InteropServices.MemoryMarshal.AsBytes(values.AsSpan()).ToArray());
    return path;
  }

  static VertexBuffer Buffer(VertexBuffer.tLayout layout) =>
      new VertexBuffer(PackageTests.Create(PackageTests.TempPath("geometry.adp")), layout, IndexStream.tSemantic.eTris);

  [Fact]
  public void BufferStreamsAndMesh() {
    // The ePN layout gives two vertex streams of 12-byte items, and the second one starts empty.
    var buffer = Buffer(VertexBuffer.tLayout.ePN);
    Assert.Equal(VertexBuffer.tLayout.ePN, buffer.layout());
    Assert.Equal(IndexStream.tSemantic.eTris, buffer.indexing());
    buffer.metadata().createProperty("source", IDesignProperty.teValueType.eString).value().data().set("scan 7");
    Assert.Equal("scan 7", buffer.metadata().findProperty("source").value().data().get());

    var vertices = new VertexEnumerator(buffer);
    Assert.Equal(2u, vertices.streams());
    vertices.begin();
    var positions = vertices.current();
    Assert.Equal(12u, positions.stride());
    // Twelve floats at 12 bytes per vertex make 4 vertices.
    Assert.True(positions.source(FileOf(1f, 2f, 3f, -1f, 5f, 0f, 4f, -2f, 9f, 0f, 0f, 0f)));
    Assert.Equal(4u, positions.vertices());
    // read gives 4 items from the start, 3 when starting at 1, and 2 for the arguments 1 and 3.
    Assert.Equal(4u, positions.read("dest"));
    Assert.Equal(3u, positions.read("dest", 1));
    Assert.Equal(2u, positions.read("dest", 1, 3));
    buffer.update();
    // After update, the box holds the per-axis minimum and then maximum of the 4 vertices: x from
    // -1 to 4, y from -2 to 5, z from 0 to 9.
    Assert.Equal(new[] { -1f, -2f, 0f, 4f, 5f, 9f }, Box(buffer));
    vertices.next();
    Assert.Equal(12u, vertices.current().stride());
    Assert.Equal(0u, vertices.current().vertices());
    vertices.next();
    // Stepping past the last stream leaves current null.
    Assert.Null(vertices.current());

    var tris = new IndexEnumerator(buffer).add(IndexStream.tSemantic.eTris);
    Assert.True(tris.source(FileOf(0, 1, 2, 2, 3, 0)));
    Assert.Equal(6u, tris.indices());
    // Six triangle indices make 2 primitives.
    Assert.Equal(2u, tris.primitives());
    Assert.Equal(IndexStream.tSemantic.eTris, tris.semantic());

    var mesh = new Mesh(buffer);
    // The argument picks the index semantic: 3 gives triangles here, and 5 gives polygons further
    // down.
    var set = mesh.add(3);
    Assert.Equal(IndexStream.tSemantic.eTris, set.idx().semantic());
    Assert.Equal(3u, set.idx().write("abcdefghijklmnop", 3));
    // Writing 3 indices makes one triangle.
    Assert.Equal(1u, set.idx().primitives());
    var rt = IDataServices.make();
    var finish = rt.make("Finish");
    Assert.True(set.decorate(finish));
    Assert.False(set.decorate(null));
    // The set's attributes are the very tag it was decorated with, compared by native handle.
    // Destroying the tag through the runtime then clears them.
    Assert.Equal(ITag.getCPtr(finish).Handle, ITag.getCPtr(set.attributes()).Handle);
    Assert.True(rt.destroy(finish));
    Assert.Null(set.attributes());
    mesh.begin();
    Assert.Equal(IndexStream.tSemantic.eTris, mesh.current().idx().semantic());
    mesh.next();
    Assert.Null(mesh.current());
  }

  static float[] Box(VertexBuffer buffer) {
    var box = new float_array(6);
    // bbox fills the six floats through the array's pointer.
    buffer.bbox(box.cast());
    return Enumerable.Range(0, 6).Select(box.getitem).ToArray();
  }

  static float[] Floats(SWIGTYPE_p_float p, int n) =>
      Enumerable.Range(0, n).Select(float_array.frompointer(p).getitem).ToArray();

  /// <summary>
  /// Each array made by Point stays in this list for the rest of the run, so the memory the proxy
  /// fields point at stays allocated. The lock guards the shared list.
  /// </summary>
  static readonly List<float_array> Kept = new();   // the proxies only keep the pointers

  static SWIGTYPE_p_float Point(params float[] values) {
    var a = new float_array(values.Length);
    for (int i = 0; i < values.Length; i++) a.setitem(i, values[i]);
    lock (Kept) Kept.Add(a);
    return a.cast();
  }

  [Fact]
  public void ShapeProxiesKeepTheirFields() {
    var line = new LineProxy { _pOrigin = Point(1, 2, 3), _pDirection = Point(0, 0, 1) };
    Assert.Equal(new[] { 1f, 2f, 3f }, Floats(line._pOrigin, 3));
    Assert.Equal(new[] { 0f, 0f, 1f }, Floats(line._pDirection, 3));
    var oval = new OvalProxy { _pLeft = Point(-4, 0, 0), _pDirection = Point(1, 0, 0), _fRadius = 2.5f };
    Assert.Equal(new[] { -4f, 0f, 0f }, Floats(oval._pLeft, 3));
    Assert.Equal(new[] { 1f, 0f, 0f }, Floats(oval._pDirection, 3));
    Assert.Equal(2.5f, oval._fRadius);
    var ellipse = new EllipseProxy { _pCenter = Point(5, 6, 0), _fMajor = 3, _fMinor = 1, _fRotation = 0.5f };
    Assert.Equal(new[] { 5f, 6f, 0f }, Floats(ellipse._pCenter, 3));
    Assert.Equal(new[] { 3f, 1f, 0.5f }, new[] { ellipse._fMajor, ellipse._fMinor, ellipse._fRotation });
    var rectangle = new RectangleProxy { _pLowerLeft = Point(7, 8, 9), _fWidth = 4, _fHeight = 2, _fRotation = 1.5f };
    Assert.Equal(new[] { 7f, 8f, 9f }, Floats(rectangle._pLowerLeft, 3));
    Assert.Equal(new[] { 4f, 2f, 1.5f }, new[] { rectangle._fWidth, rectangle._fHeight, rectangle._fRotation });
    // A new proxy's pointer fields read as null.
    Assert.Null(new LineProxy()._pOrigin);
  }

  [Fact]
  public void SourceOfMissingFileKeepsTheEntries() {
    var buffer = Buffer(VertexBuffer.tLayout.eP);
    var vertices = new VertexEnumerator(buffer);
    vertices.begin();
    var positions = vertices.current();
    // Only 2 of the 5 requested vertices are written, since the 26-character string covers just
    // two whole 12-byte vertices.
    Assert.Equal(2u, positions.write("abcdefghijklmnopqrstuvwxyz", 5));
    // A source call that fails on a missing file keeps the vertices already there and leaves an
    // index stream empty.
    Assert.False(positions.source(PackageTests.TempPath("missing.bin")));
    Assert.Equal(2u, positions.vertices());
    var points = new IndexEnumerator(buffer).add(IndexStream.tSemantic.ePoints);
    Assert.False(points.source(PackageTests.TempPath("missing.bin")));
    Assert.Equal(0u, points.indices());
  }

  [Fact]
  public void RemoveDropsTheCurrentOne() {
    var buffer = Buffer(VertexBuffer.tLayout.ePNC);
    var vertices = new VertexEnumerator(buffer);
    vertices.begin();
    Assert.True(vertices.current().source(FileOf(1f, 1f, 1f, 2f, 3f, 4f)));
    // The two position vertices (1,1,1) and (2,3,4) are already the box's minimum and maximum.
    Assert.Equal(new[] { 1f, 1f, 1f, 2f, 3f, 4f }, Box(buffer));
    vertices.next();
    // Removing the normal stream moves current to the following stream, whose items are 4 bytes.
    Assert.True(vertices.remove());
    Assert.Equal(2u, vertices.streams());
    Assert.Equal(4u, vertices.current().stride());
    vertices.next();
    // With no current stream, remove fails.
    Assert.False(vertices.remove());
    // add brings back a 12-byte stream and then an 8-byte one, and a third call gives null.
    Assert.Equal(12u, vertices.add().stride());
    Assert.Equal(8u, vertices.add().stride());
    Assert.Null(vertices.add());
    vertices.begin();
    Assert.True(vertices.remove());
    // Removing the position stream leaves the bounding box all zeros.
    Assert.Equal(new float[6], Box(buffer));
    Assert.Equal(12u, vertices.current().stride());
    // Three streams remain after the two adds and the removal.
    Assert.Equal(3u, vertices.streams());

    var indices = new IndexEnumerator(buffer);
    indices.add(IndexStream.tSemantic.eLines);
    indices.add(IndexStream.tSemantic.eTriFans);
    indices.begin();
    Assert.True(indices.remove());
    // Removing the first index stream makes the next one current.
    Assert.Equal(IndexStream.tSemantic.eTriFans, indices.current().semantic());
    Assert.Equal(1u, indices.streams());

    var mesh = new Mesh(buffer);
    mesh.add(2);
    mesh.add(5);
    mesh.begin();
    Assert.True(mesh.remove());
    // Removing the first set leaves the polygon set made by add(5).
    Assert.Equal(IndexStream.tSemantic.ePolygons, mesh.current().idx().semantic());
    mesh.next();
    Assert.False(mesh.remove());
    // layout() still reports the layout given at construction, even after streams are removed and
    // added.
    Assert.Equal(VertexBuffer.tLayout.ePNC, buffer.layout());
  }

  /// <summary>
  /// Five indices 0 to 4 make five points or two whole lines with one index left over. They also
  /// make four segments of a line strip, and three triangles for a strip or a fan.
  /// </summary>
  [Theory]
  [InlineData(IndexStream.tSemantic.ePoints, 5u)]
  [InlineData(IndexStream.tSemantic.eLines, 2u)]
  [InlineData(IndexStream.tSemantic.eLineStrips, 4u)]
  [InlineData(IndexStream.tSemantic.eTriStrips, 3u)]
  [InlineData(IndexStream.tSemantic.eTriFans, 3u)]
  public void PrimitivesFollowTheSemantic(IndexStream.tSemantic semantic, uint primitives) {
    var buffer = Buffer(VertexBuffer.tLayout.eP);
    var stream = new IndexEnumerator(buffer).add(semantic);
    Assert.True(stream.source(FileOf(0, 1, 2, 3, 4)));
    Assert.Equal(primitives, stream.primitives());
    // Keeps the buffer reachable until after primitives(), so it cannot be collected while the
    // stream taken from it is in use.
    GC.KeepAlive(buffer);
  }
}
