/*
 * Checks ValidationService on ZIP packages. A sound package is saved, then copies are damaged at
 * known offsets of the ZIP format. Each copy must report the expected error bits and then validate
 * cleanly after RepairZipFile. Errors returns the bitmask for a chosen strategy and target.
 * PythonZip and an inline python3 script write plain ZIP files with another writer.
 */
using System.Diagnostics;
using Autodesk.Adp;
using Xunit;

namespace Adp.Tests;

public class ValidationTests {
  const teZipValidationErrorCodes CRC = teZipValidationErrorCodes.eCRCValidationError;
  const teZipValidationErrorCodes Junk = teZipValidationErrorCodes.eJunkDataAtEndOfArchive;

  internal static string SavedPackage() {
    string path = PackageTests.TempPath("sound.adp");
    var package = PackageTests.Create(path);
    package.createComponent("Level 1", "Floor");
    package.createComponent("Level 2", "Floor");
    package.save(new PackageFile(path));
    return path;
  }

  /// <summary>
  /// By default this finds every error across the whole archive and returns them as a bitmask of
  /// teZipValidationErrorCodes.
  /// </summary>
  internal static uint Errors(string path, teValidationStrategy strategy = teValidationStrategy.eFindAllErrors,
      teValidationTarget target = teValidationTarget.eZIPAll) =>
      ValidationService.ValidateZipFile(new PackageFile(path), strategy, target).errors();

  /// <summary>
  /// The damage is applied to an in-memory copy saved under a new name, so the sound file stays as
  /// it was.
  /// </summary>
  static string Damaged(string sound, string name, Action<List<byte>> damage) {
    var bytes = File.ReadAllBytes(sound).ToList();
    damage(bytes);
    string path = PackageTests.TempPath(name);
    File.WriteAllBytes(path, bytes.ToArray());
    return path;
  }

  // Flips a byte in the middle of the first entry's data.
  static void FlipData(List<byte> b) {
    // The local file header is 30 bytes, with the name and extra-field lengths at offsets 26 and
    // 28, so the data starts after both. Offset 18 holds the compressed size.
    int data = 30 + b[26] + (b[27] << 8) + b[28] + (b[29] << 8);
    int size = BitConverter.ToInt32(b.ToArray(), 18);
    // XOR with 0x55 always changes the byte, so the stored CRC no longer matches.
    b[data + size / 2] ^= 0x55;
  }

  static void AppendJunk(List<byte> b) => b.AddRange("junk after the end"u8.ToArray());

  [Fact]
  public void DamagedCopiesAreNamedAndRepaired() {
    string sound = SavedPackage();
    Assert.Equal(0u, Errors(sound));
    // Each case gives the damage, the one error bit expected, and whether the repaired copy is
    // loaded. Offset 14 of the first local header is its CRC-32, so after the flip it disagrees
    // with the central directory's copy.
    var copies = new (string path, teZipValidationErrorCodes bits, bool loads)[] {
      (Damaged(sound, "crc.adp", FlipData), CRC, false),
      (Damaged(sound, "junk.adp", AppendJunk), Junk, true),
      (Damaged(sound, "short.adp", b => b.RemoveRange(b.Count - 30, 30)),
          teZipValidationErrorCodes.eCorruptedZipArchive, true),
      (Damaged(sound, "local.adp", b => b[14] ^= 1), teZipValidationErrorCodes.eLocalCentralCRCMismatch, true),
    };
    foreach (var (path, bits, loads) in copies) {
      Assert.Equal((uint)bits, Errors(path));
      Assert.True(ValidationService.RepairZipFile(new PackageFile(path)));
      Assert.Equal(0u, Errors(path));
      if (loads) Assert.NotNull(PackageTests.Load(path).findComponentByName("Level 2", "Floor"));
    }
  }

  [Fact]
  public void TargetAndStrategyChooseWhatIsReported() {
    string flipped = Damaged(SavedPackage(), "flipped.adp", FlipData);
    // The structure target ignores a data CRC error, which only the entry-data target reports.
    Assert.Equal(0u, Errors(flipped, target: teValidationTarget.eZIPStructure));
    Assert.Equal((uint)CRC, Errors(flipped, target: teValidationTarget.eZIPEntryData));
    string both = Damaged(flipped, "both.adp", AppendJunk);
    Assert.Equal((uint)(CRC | Junk), Errors(both));
    // Find-first reports only the CRC error, so it is found before the trailing junk. The
    // entry-data target never reports junk.
    Assert.Equal((uint)CRC, Errors(both, teValidationStrategy.eFindFirstError));
    Assert.Equal(0u, Errors(both, target: teValidationTarget.eZIPEntryData) & (uint)Junk);
  }

  [Fact]
  public void CentralHeaderEditsAreMismatches() {
    string sound = SavedPackage();
    // The end record is taken as the last 22 bytes, and its offset 16 gives where the central
    // directory starts.
    int central = File.ReadAllBytes(sound).Length - 22;
    int cd = BitConverter.ToInt32(File.ReadAllBytes(sound), central + 16);
    // Offset 10 of a central header is the compression method, here set to 0, which means stored.
    string method = Damaged(sound, "method.adp", b => b[cd + 10] = 0);
    Assert.Equal((uint)teZipValidationErrorCodes.eLocalCentralCompressionMethodMismatch, Errors(method, target: teValidationTarget.eZIPStructure));
    // Offset 46 is the first byte of the file name, and XOR 0x20 flips the case of a letter.
    string name = Damaged(sound, "name.adp", b => b[cd + 46] ^= 0x20);
    Assert.Equal((uint)teZipValidationErrorCodes.eLocalCentralFileNameCharactorsMismatch, Errors(name));
    Assert.True(ValidationService.RepairZipFile(new PackageFile(name)));
    Assert.NotNull(PackageTests.Load(name).findComponentByName("Level 1", "Floor"));
  }

  [Fact]
  public void StoredEntriesOfAPlainZipGetTheirCrcBack() {
    string text = PackageTests.TempPath("plain.txt");
    const string plain = "plain text kept stored by the zip writer";
    File.WriteAllText(text, plain);
    // Python's ZipFile stores entries uncompressed by default, so the text appears as-is in the
    // archive and size / 2 lands on the same character as Length / 2.
    string zip = PythonZip(text, stored: true);
    Assert.Equal(0u, Errors(zip));
    string flipped = Damaged(zip, "flipped.zip", FlipData);
    Assert.Equal((uint)CRC, Errors(flipped));
    Assert.True(ValidationService.RepairZipFile(new PackageFile(flipped)));
    Assert.Equal(0u, Errors(flipped));
    // Repair gives the data a matching CRC but does not restore it. The flipped character is still
    // in the file, found by reading the bytes as Latin-1 so each byte maps to one char.
    char[] kept = plain.ToCharArray();
    kept[plain.Length / 2] ^= (char)0x55;
    Assert.Contains(new string(kept), System.Text.Encoding.Latin1.GetString(File.ReadAllBytes(flipped)));

    // Written to a stream: data descriptors, the first entry's with ZIP64 sizes.
    string streamed = PackageTests.TempPath("streamed.zip");
    // The Out wrapper offers only write and flush, so zipfile cannot seek back to fill in the
    // entry headers.
    var python = Process.Start(new ProcessStartInfo("python3", new[] { "-c", "import sys, zipfile\n" +
        "class Out:\n  def __init__(self, f): self.f = f\n  def write(self, b): return self.f.write(b)\n  def flush(self): self.f.flush()\n" +
        "with zipfile.ZipFile(Out(open(sys.argv[1], 'wb')), 'w') as z:\n" +
        "  for name, wide in (('a.txt', True), ('b.txt', False), ('c.txt', False)):\n" +
        "    with z.open(name, 'w', force_zip64=wide) as e: e.write(b'text')\n", streamed }));
    python.WaitForExit();
    Assert.True(ValidationService.RepairZipFile(new PackageFile(streamed)));
    using var repaired = System.IO.Compression.ZipFile.OpenRead(streamed);
    Assert.Equal(3, repaired.Entries.Count);
  }

  // A plain ZIP of one file, deflated by `python3 -m zipfile -c`, or stored.
  internal static string PythonZip(string file, bool stored = false) {
    string zip = PackageTests.TempPath("plain.zip");
    // The stored form calls ZipFile.write with its default stored compression, and the other form
    // runs the zipfile command-line tool.
    string[] args = stored ? new[] { "-c", "import sys, zipfile; zipfile.ZipFile(sys.argv[1], 'w').write(sys.argv[2])", zip, file }
        : new[] { "-m", "zipfile", "-c", zip, file };
    var run = Process.Start(new ProcessStartInfo("python3", args));
    run.WaitForExit();
    // A failed python3 run fails the test here rather than later, on a missing file.
    Assert.Equal(0, run.ExitCode);
    return zip;
  }
}
