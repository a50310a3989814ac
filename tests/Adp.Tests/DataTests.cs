/*
 * Tests reading and writing a resource's bytes in a new package. The writes go through
 * whole-buffer writes and commits on a data writer. The reads go through positioned read streams
 * and readers. A two-sided data stream is checked too, and its write position moves apart from its
 * read position. Each test builds its own package and resource with the helpers below, and only
 * the first saves and reloads.
 */
using Autodesk.Adp;
using Xunit;

namespace Adp.Tests;

public class DataTests {
  /// <summary>
  /// Byte i is i*7 plus i/256, truncated to a byte, so each 256-byte block is shifted by one from
  /// the one before. For i = 300 that is 2100 + 1 = 2101, which is stored as 53.
  /// </summary>
  static byte[] Pattern(int n) => Enumerable.Range(0, n).Select(i => (byte)(i * 7 + i / 256)).ToArray();

  static IDesignResource NewResource(IDesignPackage package) =>
      package.createComponent("Level 1", "Floor").toDesignFolder().createResource("blob.bin", "application/octet-stream");

  [Fact]
  public void WrittenBytesReadBackInPiecesAfterSaveAndLoad() {
    string path = PackageTests.TempPath("j4.adp");
    var package = PackageTests.Create(path);
    var resource = NewResource(package);
    byte[] bytes = Pattern(10000);
    var writer = resource.createDataWriter();
    Assert.Equal(6000u, writer.write(bytes, 6000));
    Assert.True(writer.commit(bytes[6000..], 4000));
    Assert.Equal(10000ul, resource.length());

    var stream = resource.createDataReadStream(4096);
    // 10000 - 1000 puts the stream at 9000. Reading 400 moves it to 9400, and the relative seek of
    // 200 takes it to 9600.
    Assert.Equal(9000ul, stream.rseek(-1000, teStreamPosition.eEnd));
    var piece = new byte[400];
    Assert.Equal(400u, stream.read(piece, 400));
    Assert.Equal(bytes[9000..9400], piece);
    Assert.Equal(9600ul, stream.rseek(200, teStreamPosition.eCurrent));
    // rfind reports an offset without moving the stream, because the fill that follows still reads
    // the last 400 bytes starting at 9600.
    Assert.Equal(100ul, stream.rfind(100, teStreamPosition.eBegin));
    Assert.True(stream.fill(piece, 400));
    Assert.Equal(bytes[9600..], piece);
    package.save(new PackageFile(path));

    var loaded = PackageTests.Load(path).findComponentByName("Level 1", "Floor").toDesignFolder().findResourceByName("blob.bin");
    Assert.Equal(10000ul, loaded.length());
    var reader = loaded.createDataReader();
    var all = new byte[10000];
    for (int at = 0; at < all.Length; at += 2500) {
      var part = new byte[2500];
      Assert.True(reader.fill(part, 2500));
      part.CopyTo(all, at);
    }
    Assert.Equal(bytes, all);
  }

  [Fact]
  public void ReadingAtTheEndGivesFewerBytesAndFillFails() {
    var resource = NewResource(PackageTests.Create(PackageTests.TempPath("end.adp")));
    resource.createDataWriter().write("hello", 5);
    var reader = resource.createDataReader(16);
    Assert.True(reader.availableToRead());
    var buffer = new byte[8];
    Assert.Equal(5u, reader.read(buffer, 8));
    Assert.False(reader.availableToRead());
    Assert.Equal(0u, reader.read(buffer, 8));
    Assert.False(reader.fill(buffer, 1));

    var stream = resource.createDataReadStream();
    // Seeks are clamped to the content. Going 50 past the start stops at the 5-byte end, and going
    // 50 back from there stops at 0.
    Assert.Equal(5ul, stream.rseek(50, teStreamPosition.eBegin));
    Assert.Equal(0ul, stream.rseek(-50, teStreamPosition.eCurrent));
    Assert.True(stream.fill(buffer, 2));
    // After the 2-byte fill only 3 bytes remain, so asking for 4 fails; fill succeeds only when it
    // gets every byte asked for.
    Assert.False(stream.fill(buffer, 4));
    Assert.Equal(2ul, stream.rseek(2, teStreamPosition.eBegin));
    Assert.True(stream.closeForRead());
    Assert.Equal(0u, stream.read(buffer, 2));
    Assert.True(stream.openForRead());
    // Closing and reopening keeps the position at 2, which leaves 3 of the 5 bytes to read.
    Assert.Equal(3u, stream.read(buffer, 8));
  }

  [Fact]
  public void StreamWritesAtItsOwnPositionAndTruncates() {
    var resource = NewResource(PackageTests.Create(PackageTests.TempPath("stream.adp")));
    resource.createDataWriter().write("earlier content", 15);
    var writer = resource.createDataWriter();
    Assert.Equal(3u, writer.write("abcdef", 3));
    // Only the 2 bytes of "xy" are written, although 10 are asked for.
    Assert.Equal(2u, writer.write("xy", 10));
    Assert.True(writer.closeForWrite());
    Assert.False(writer.availableToWrite());
    Assert.Equal(0u, writer.write("zz", 2));

    var stream = resource.createDataStream();
    var output = stream.toWriteStream();
    // The new writer replaced the 15 earlier bytes, so the content is now the 5 bytes "abcxy".
    Assert.Equal(5ul, output.wseek(0, teStreamPosition.eEnd));
    Assert.Equal(3ul, output.wfind(-2, teStreamPosition.eCurrent));
    Assert.Equal(1ul, output.wseek(1, teStreamPosition.eBegin));
    Assert.True(stream.closeForRead());
    // With reading closed, the write at position 1 overwrites "bc" and leaves the write position
    // at 3. The relative seek below then takes it to 4.
    Assert.Equal(2u, output.write(new byte[] { (byte)'B', (byte)'C' }, 2));
    Assert.True(stream.openForRead());
    Assert.Equal(4ul, output.wseek(1, teStreamPosition.eCurrent));
    Assert.True(output.commit(new byte[] { (byte)'!', (byte)'?' }, 2));
    var text = new byte[6];
    // The read position is kept apart from the write position and is still at 0, so the whole
    // 6-byte result "aBCx!?" is read.
    Assert.Equal(6u, stream.read(text, 6));
    Assert.Equal("aBCx!?", System.Text.Encoding.ASCII.GetString(text));

    Assert.True(stream.truncate());
    Assert.Equal(0ul, resource.length());
    Assert.False(stream.availableToRead());
    Assert.Equal(0ul, output.wfind(0, teStreamPosition.eCurrent));
  }
}
