/*
 * Tests package creation, saving, loading and component lookup through one shared broker from
 * opczip_Services. Each test gets a fresh temp file from TempPath, builds a package with Create,
 * and reopens the saved file with Load. Both pass writable semantics, so a loaded package can be
 * changed and written back with update. The property, reference and relation tests reuse these
 * helpers.
 */
using Autodesk.Adp;
using Xunit;

namespace Adp.Tests;

public class PackageTests {
  static readonly IDesignPackageServiceBroker Broker = opczip_Services.Broker();

  /// <summary>
  /// A new GUID in every name keeps tests that share a file name such as "refused.adp" from
  /// colliding on disk.
  /// </summary>
  internal static string TempPath(string name) =>
      Path.Combine(Path.GetTempPath(), $"adp-{Guid.NewGuid():N}-{name}");

  internal static Semantics Writable() =>
      opczip_Services.CreatePackageSemantics((uint)Semantics.teCapabilities.eWritable);

  internal static IDesignPackage Create(string path) =>
      Broker.requestStorageService().createPackage(new PackageFile(path), Writable());

  internal static IDesignPackage Load(string path) =>
      Broker.requestLoadingService().loadPackage(new PackageFile(path), Writable());

  [Fact]
  public void CreateAndSaveWritesAZipArchive() {
    string path = TempPath("j1.adp");
    var package = Create(path);
    Assert.Equal("Level 1", package.createComponent("Level 1", "Floor").name());
    Assert.Equal("Floor", package.createComponent("Level 2", "Floor").type());
    package.save(new PackageFile(path));
    // Only the first four bytes are compared, so this checks the archive header and not its
    // contents.
    byte[] head = File.ReadAllBytes(path)[..4];
    Assert.Equal(new byte[] { 0x50, 0x4b, 3, 4 }, head);
  }

  [Fact]
  public void ComponentWithoutNameIsRefused() {
    var package = Create(TempPath("refused.adp"));
    // An empty name throws ArgumentException and a null name throws ArgumentNullException, and
    // neither refused call leaves a component behind.
    Assert.Throws<ArgumentException>(() => package.createComponent("", "Floor"));
    Assert.Throws<ArgumentNullException>(() => package.createComponent(null, "Floor"));
    Assert.Equal(0, Count(package.enumerateComponents()));
  }

  static int Count(IDesignComponentEnumeration e) {
    int n = 0;
    for (e.first(); e.valid(); e.next()) n++;
    return n;
  }

  [Fact]
  public void LoadAndQueryComponents() {
    string path = TempPath("j2.adp");
    var created = Create(path);
    var guid = created.createComponent("Level 1", "Floor").guid().uuid(false);
    created.createComponent("Level 2", "Floor");
    created.createComponent("Roof", "Cover");
    created.save(new PackageFile(path));

    var package = Load(path);
    var all = package.enumerateComponents();
    Assert.Equal("Level 1", all.first().name());
    Assert.True(all.next());
    Assert.Equal("Level 2", all.current().name());
    Assert.Equal("Roof", all.last().name());
    Assert.True(all.prev());
    Assert.Equal("Level 2", all.__ref__().name());
    // After prev the cursor is on "Level 2". The first next reaches "Roof", and the second steps
    // past the end and returns false, which leaves current null.
    Assert.False(all.next() && all.next());
    Assert.Null(all.current());

    var level1 = package.findComponentByName("Level 1", "Floor");
    Assert.Equal(guid, level1.guid().uuid(false));
    Assert.Equal("Level 1", package.findComponentByGUID(level1.guid()).name());
    Assert.Equal(2, Count(package.findComponentsByClass("Floor")));
    Assert.Equal(1, Count(package.findComponentsByName("Roof")));
    Assert.Null(package.findComponentByName("Level 1", "Cover"));
    Assert.Equal(0, Count(package.findComponentsByName("Cellar")));

    package.unload();
    Assert.Equal(0, Count(package.enumerateComponents()));
    package.update();
    package.load();
    Assert.Equal(3, Count(package.enumerateComponents()));

    package.createComponent("Cellar", "Floor");
    package.update();
    Assert.NotNull(Load(path).findComponentByName("Cellar", "Floor"));
    // Semantics with no capability bits give a read-only package. The property made on it is not
    // written by update, so a fresh load finds no "depth".
    var readOnly = opczip_Services.Broker().requestLoadingService().loadPackage(new PackageFile(path), opczip_Services.CreatePackageSemantics(0));
    readOnly.findComponentByName("Cellar", "Floor").createProperty("depth", IDesignProperty.teValueType.eDouble);
    readOnly.update();
    Assert.Null(Load(path).findComponentByName("Cellar", "Floor").findProperty("depth"));

    package.resourceMemoryThreshold(4096);
    // Setting the threshold returns the previous value: 4096 was set first, so setting 8192 yields
    // 4096.
    Assert.Equal(4096, package.resourceMemoryThreshold(8192));
  }
}
