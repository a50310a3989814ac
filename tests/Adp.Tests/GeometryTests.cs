using Autodesk.Adp;
using Xunit;

namespace Adp.Tests;

public class GeometryTests {
  static string FileOf<T>(params T[] values) where T : struct {
    string path = PackageTests.TempPath("stream.bin");
    File.WriteAllBytes(path, System.Runtime.InteropServices.MemoryMarshal.AsBytes(values.AsSpan()).ToArray());
    return path;
  }

  static VertexBuffer Buffer(VertexBuffer.tLayout layout) =>
      new VertexBuffer(PackageTests.Create(PackageTests.TempPath("geometry.adp")), layout, IndexStream.tSemantic.eTris);

  [Fact]
  public void BufferStreamsAndMesh() {
    var buffer = Buffer(VertexBuffer.tLayout.ePN);
    Assert.Equal(VertexBuffer.tLayout.ePN, buffer.layout());
    Assert.Equal(IndexStream.tSemantic.eTris, buffer.indexing());

    var vertices = new VertexEnumerator(buffer);
    Assert.Equal(2u, vertices.streams());
    vertices.begin();
    var positions = vertices.current();
    Assert.Equal(12u, positions.stride());
    Assert.True(positions.source(FileOf(1f, 2f, 3f, -1f, 5f, 0f, 4f, -2f, 9f, 0f, 0f, 0f)));
    Assert.Equal(4u, positions.vertices());
    Assert.Equal(4u, positions.read("dest"));
    Assert.Equal(3u, positions.read("dest", 1));
    Assert.Equal(2u, positions.read("dest", 1, 3));
    vertices.next();
    Assert.Equal(12u, vertices.current().stride());
    Assert.Equal(0u, vertices.current().vertices());
    vertices.next();
    Assert.Null(vertices.current());

    var tris = new IndexEnumerator(buffer).add(IndexStream.tSemantic.eTris);
    Assert.True(tris.source(FileOf(0, 1, 2, 2, 3, 0)));
    Assert.Equal(6u, tris.indices());
    Assert.Equal(2u, tris.primitives());
    Assert.Equal(IndexStream.tSemantic.eTris, tris.semantic());

    var mesh = new Mesh(buffer);
    var set = mesh.add(3);
    Assert.Equal(IndexStream.tSemantic.eTris, set.idx().semantic());
    Assert.Equal(3u, set.idx().write("abcdefghijklmnop", 3));
    Assert.Equal(1u, set.idx().primitives());
    mesh.begin();
    Assert.Equal(IndexStream.tSemantic.eTris, mesh.current().idx().semantic());
    mesh.next();
    Assert.Null(mesh.current());
  }

  [Fact]
  public void SourceOfMissingFileKeepsTheEntries() {
    var buffer = Buffer(VertexBuffer.tLayout.eP);
    var vertices = new VertexEnumerator(buffer);
    vertices.begin();
    var positions = vertices.current();
    Assert.Equal(2u, positions.write("abcdefghijklmnopqrstuvwxyz", 5));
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
    vertices.next();
    Assert.True(vertices.remove());
    Assert.Equal(2u, vertices.streams());
    Assert.Equal(4u, vertices.current().stride());
    vertices.next();
    Assert.False(vertices.remove());
    Assert.Equal(12u, vertices.add().stride());
    Assert.Equal(8u, vertices.add().stride());
    Assert.Null(vertices.add());
    vertices.begin();
    vertices.next();
    Assert.Equal(12u, vertices.current().stride());
    Assert.Equal(4u, vertices.streams());

    var indices = new IndexEnumerator(buffer);
    indices.add(IndexStream.tSemantic.eLines);
    indices.add(IndexStream.tSemantic.eTriFans);
    indices.begin();
    Assert.True(indices.remove());
    Assert.Equal(IndexStream.tSemantic.eTriFans, indices.current().semantic());
    Assert.Equal(1u, indices.streams());

    var mesh = new Mesh(buffer);
    mesh.add(2);
    mesh.add(5);
    mesh.begin();
    Assert.True(mesh.remove());
    Assert.Equal(IndexStream.tSemantic.ePolygons, mesh.current().idx().semantic());
    mesh.next();
    Assert.False(mesh.remove());
    Assert.Equal(VertexBuffer.tLayout.ePNC, buffer.layout());
  }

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
    GC.KeepAlive(buffer);
  }
}
