/*
 * Exercises the ZIP-based package services. It covers packages nested in another package's
 * resource, resources reached by path and duplicated, capability checks, read-only semantics and
 * file locks. It also covers telling packages from plain ZIPs and other files, ZIP64 output and
 * dead space, and the piecing and definition-package settings. Several tests run an external
 * python3 to make or test ZIP files, so python3 must be on the path. Packages come from the
 * PackageTests and ValidationTests helpers, and every service comes from the single broker below.
 */
using System.Diagnostics;
using Autodesk.Adp;
using Xunit;

namespace Adp.Tests;

public class FileTests {
  /// <summary>
  /// Shared by every test in the class; its storage and loading services create and load packages
  /// on files, streams and locators.
  /// </summary>
  static readonly IDesignPackageServiceBroker Broker = opczip_Services.Broker();

  [Fact]
  public void PackageSavedIntoAResourceAndLoadedBack() {
    string path = PackageTests.TempPath("outer.adp");
    var outer = PackageTests.Create(path);
    var holder = outer.createComponent("Site", "Campus").toDesignFolder().createResource("inner.adp", "application/zip");
    var stream = holder.createDataStream();
    // The inner package lives in the resource's two-sided stream and is saved back into that same
    // stream.
    var inner = Broker.requestStorageService().createPackage(new PackageStream(stream), PackageTests.Writable());
    inner.createComponent("Level 1", "Floor");
    inner.save(new PackageStream(stream));
    // Four more bytes go through the stream's write side after the save. Identifying and loading
    // the resource below still succeed with them in place.
    stream.toWriteStream().write("END!"u8.ToArray(), 4);
    outer.save(new PackageFile(path));

    var loading = Broker.requestLoadingService();
    var held = PackageTests.Load(path).findComponentByName("Site", "Campus").toDesignFolder().findResourceByName("inner.adp");
    var read = new PackageStream(held.createDataReadStream());
    // A PackageStream made on a read-only stream gives no IDataStream back.
    Assert.Null(read.getDataStream());
    Assert.Equal(teFileIdentity.eFileTypeADP, opczip_Services.IdentifyPackage(read, null));
    Assert.NotNull(loading.loadPackage(read, PackageTests.Writable()).findComponentByName("Level 1", "Floor"));
    // convert opens a resource's content directly as a package.
    Assert.NotNull(IDataServices.convert(held).findComponentByName("Level 1", "Floor"));

    var again = held.createDataStream();
    inner.createComponent("Level 2", "Floor");
    // A second data stream on the same resource saves the changed inner package through a locator.
    // The reload reads that content back and finds the new component.
    inner.save(opczip_Services.CreatePackageLocator(again));
    var reloaded = loading.loadPackage(opczip_Services.CreatePackageLocator(held.createDataReadStream()), PackageTests.Writable());
    Assert.NotNull(reloaded.findComponentByName("Level 2", "Floor"));
    // The rewritten content passes a full ZIP validation with no errors.
    Assert.Equal(0u, ValidationService.ValidateZipFile(new PackageStream(again), teValidationStrategy.eFindAllErrors, teValidationTarget.eZIPAll).errors());
    Assert.Throws<ArgumentNullException>(() => new PackageStream((IDataStream)null));
  }

  [Fact]
  public void ResourcesByPathAndDuplicates() {
    var package = PackageTests.Create(PackageTests.TempPath("paths.adp"));
    package.createComponent("Site", "Campus");
    // Without the create flag, a path that does not exist yields null rather than a new resource.
    Assert.Null(IDataServices.URItoResource(package, "Site/Photos/front.png", "image/png"));
    // With the flag, the resource is made at that path under the existing Site component.
    var made = IDataServices.URItoResource(package, "Site/Photos/front.png", "image/png", true);
    Assert.Equal("image/png", made.type());
    // The first path segment must name an existing component: Cellar does not exist, so even with
    // create the call yields null.
    Assert.Null(IDataServices.URItoResource(package, "Cellar/front.png", "image/png", true));
    made.createDataWriter().write("front view", 10);
    // A leading slash is accepted and finds the same resource.
    var found = IDataServices.URItoResource(package, "/Site/Photos/front.png");
    Assert.Equal(made.guid().uuid(false), found.guid().uuid(false));

    // The duplicate gets a new GUID and a name of its own in the same folder. It carries the 10
    // bytes written to the original.
    var copy = IDataServices.duplicate(found);
    Assert.NotEqual(made.guid().uuid(false), copy.guid().uuid(false));
    var again = IDataServices.URItoResource(package, "Site/Photos/" + copy.name());
    Assert.Equal(10ul, again.length());
    Assert.Equal(copy.guid().uuid(false), again.guid().uuid(false));
    // convert gives null for a resource whose content is not a package.
    Assert.Null(IDataServices.convert(again));
  }

  [Fact]
  public void CapabilitiesAreValidated() {
    uint caps = opczip_Services.Capabilities();
    // The default capabilities include eWritable and pass validation, and eReadOnly alone is also
    // valid. eEditInPlace, eWritable combined with eRetainBackup, and the raw value 32 are all
    // refused.
    Assert.NotEqual(0u, caps & (uint)Semantics.teCapabilities.eWritable);
    Assert.True(opczip_Services.ValidateCapabilities(caps));
    Assert.True(opczip_Services.ValidateCapabilities((uint)Semantics.teCapabilities.eReadOnly));
    Assert.False(opczip_Services.ValidateCapabilities((uint)Semantics.teCapabilities.eEditInPlace));
    Assert.False(opczip_Services.ValidateCapabilities((uint)(Semantics.teCapabilities.eWritable | Semantics.teCapabilities.eRetainBackup)));
    Assert.False(opczip_Services.ValidateCapabilities(32));
  }

  [Fact]
  public void ReadOnlyPackagesRefuseChanges() {
    var storage = Broker.requestStorageService();
    var readOnly = storage.createPackage(new PackageFile(PackageTests.TempPath("ro.adp")),
        opczip_Services.CreatePackageSemantics((uint)Semantics.teCapabilities.eReadOnly));
    // Read-only semantics make both a newly created package and a loaded one refuse changes with
    // ApplicationException, while default semantics allow them.
    Assert.Throws<ApplicationException>(() => readOnly.createComponent("Level 1", "Floor"));
    var loaded = Broker.requestLoadingService().loadPackage(new PackageFile(ValidationTests.SavedPackage()),
        opczip_Services.CreatePackageSemantics((uint)Semantics.teCapabilities.eReadOnly));
    var folder = loaded.enumerateComponents().first().toDesignFolder();
    Assert.Throws<ApplicationException>(() => folder.createResource("notes", "text/plain"));
    var byDefault = storage.createPackage(new PackageFile(PackageTests.TempPath("rw.adp")),
        opczip_Services.CreatePackageSemantics());
    Assert.NotNull(byDefault.createComponent("Level 1", "Floor"));
    // The Semantics constructor refuses a null third argument.
    Assert.Throws<ArgumentNullException>(() => new Semantics(1, Semantics.teLockBehaviors.eNoPackageLock, null, new CacheBehavior()));
  }

  [Fact]
  public void PackageFileLocksAndLockOnLoad() {
    string path = ValidationTests.SavedPackage();
    var file = new PackageFile(path);
    // lockup succeeds only once. While the lock is held, a second call on the same object fails,
    // and so does a call from another PackageFile on the same path.
    Assert.True(file.lockup());
    Assert.False(file.lockup());
    Assert.True(new PackageFile(path).locked());
    Assert.False(new PackageFile(path).lockup());
    Assert.True(file.unlock());
    // unlock likewise succeeds only once.
    Assert.False(file.unlock());
    Assert.False(file.locked());

    var locking = opczip_Services.CreatePackageSemantics((uint)Semantics.teCapabilities.eWritable,
        Semantics.teLockBehaviors.ePackageLockOnLoad);
    // Loading with ePackageLockOnLoad locks the file; unload releases the lock and load takes it
    // again.
    var package = Broker.requestLoadingService().loadPackage(file, locking);
    Assert.True(new PackageFile(path).locked());
    Assert.False(file.lockup());
    package.unload();
    Assert.False(file.locked());
    package.load();
    Assert.True(file.locked());
    package.unload();
    // Loading through the PackageTests helper afterwards leaves the file unlocked.
    PackageTests.Load(path);
    Assert.False(file.locked());
  }

  [Fact]
  public void IdentifyPackageTellsPackagesFromZipsAndText() {
    string text = PackageTests.TempPath("notes.txt");
    File.WriteAllText(text, "not an archive");
    Assert.Equal(teFileIdentity.eFileTypeADP, opczip_Services.IdentifyPackage(new PackageFile(ValidationTests.SavedPackage()), null));
    // ValidationTests.PythonZip wraps the text file in an ordinary ZIP, which is reported as a ZIP
    // and not as a package.
    Assert.Equal(teFileIdentity.eFileTypeZip, opczip_Services.IdentifyPackage(opczip_Services.CreatePackageLocator(ValidationTests.PythonZip(text)), null));
    string bzip2 = PackageTests.TempPath("bzip2.zip");
    // python3 writes a ZIP with one stored entry and one BZIP2 entry, and it is still identified
    // as a ZIP.
    var python = Process.Start(new ProcessStartInfo("python3", new[] { "-c",
        "import sys, zipfile; z = zipfile.ZipFile(sys.argv[1], 'w'); z.writestr('a.txt', 'stored'); " +
        "z.writestr('b.txt', 'bzip2', zipfile.ZIP_BZIP2); z.close()", bzip2 }));
    python.WaitForExit();
    Assert.Equal(teFileIdentity.eFileTypeZip, opczip_Services.IdentifyPackage(new PackageFile(bzip2), null));
    string withEmpty = ValidationTests.SavedPackage();
    // Appending an empty deflated entry to a saved package with python3 does not stop it from
    // being identified as a package.
    Process.Start(new ProcessStartInfo("python3", new[] { "-c", "import sys, zipfile; " +
        "z = zipfile.ZipFile(sys.argv[1], 'a', zipfile.ZIP_DEFLATED); z.writestr('empty.txt', ''); z.close()", withEmpty })).WaitForExit();
    Assert.Equal(teFileIdentity.eFileTypeADP, opczip_Services.IdentifyPackage(new PackageFile(withEmpty), null));
    Assert.Equal(teFileIdentity.eFileTypeUnknown, opczip_Services.IdentifyPackage(new PackageFile(text), null));
    // Plain text and a path that does not exist both give eFileTypeUnknown.
    Assert.Equal(teFileIdentity.eFileTypeUnknown, opczip_Services.IdentifyPackage(new PackageFile(text + ".missing"), null));
  }

  [Fact]
  public void Zip64SavesAndDeadSpaceIsMeasured() {
    string path = PackageTests.TempPath("zip64.adp");
    var package = PackageTests.Create(path);
    package.createComponent("Level 1", "Floor");
    // UseZip64 is called before the save so that the file is written with ZIP64 records.
    opczip_Services.UseZip64(package);
    package.save(new PackageFile(path));
    byte[] bytes = File.ReadAllBytes(path);
    // Latin1 maps each byte to exactly one character, so this searches the raw bytes for the ZIP64
    // end-of-central-directory signature.
    Assert.Contains("PK\u0006\u0006", System.Text.Encoding.Latin1.GetString(bytes));
    // Python's zipfile -t must accept the archive and exit with 0.
    var test = Process.Start(new ProcessStartInfo("python3", new[] { "-m", "zipfile", "-t", path }));
    test.WaitForExit();
    Assert.Equal(0, test.ExitCode);
    Assert.Equal(0u, ValidationTests.Errors(path));

    var loaded = PackageTests.Load(path);
    Assert.NotNull(loaded.findComponentByName("Level 1", "Floor"));
    Assert.Equal(0.0, opczip_Services.DeadSpaceRatio(loaded));
    File.AppendAllText(path, new string('x', bytes.Length));
    // Appending as many junk bytes as the file holds doubles its size. For an N-byte file, N of
    // the 2N bytes are unused, which gives 0.5, checked to 6 decimal places.
    Assert.Equal(0.5, opczip_Services.DeadSpaceRatio(loaded), 6);

    // 65,535 entries or more need ZIP64's end record, asked for or not.
    string many = PackageTests.TempPath("many.adp");
    var large = PackageTests.Create(many);
    var store = large.createComponent("Archive", "Store").toDesignFolder();
    // 66 folders of 1000 resources make 66,000 entries, above 65,535, and UseZip64 is not called
    // for this package.
    for (int i = 0; i < 66; i++) {
      var folder = store.createFolder("f" + i);
      for (int j = 0; j < 1000; j++) {
        var resource = folder.createResource("r" + j, "text/plain");
        // Each resource holds a single byte, stored uncompressed.
        resource.setCompressionMode(IDesignAsset.teCompressionMode.eNone);
        resource.createDataWriter().commit(new byte[] { 42 }, 1);
      }
    }
    large.save(new PackageFile(many));
    // The last resource written, f65/r999, must load with its single byte.
    var last = PackageTests.Load(many).findComponentByName("Archive", "Store").toDesignFolder().findFolderByName("f65").findResourceByName("r999");
    Assert.Equal(1ul, last.length());
  }

  [Fact]
  public void PiecingDefinitionsAndBuildConfiguration() {
    var package = PackageTests.Create(PackageTests.TempPath("pieces.adp"));
    Assert.Equal(tePieceBehavior.ePieceDefault, opczip_Services.Piecing(package).ePieceBehavior);
    var custom = new tPieceInfo { ePieceBehavior = tePieceBehavior.ePieceCustomSize, nPieceSize = 4096 };
    opczip_Services.Piecing(package, custom);
    Assert.Equal(4096, opczip_Services.Piecing(package).nPieceSize);
    custom.nPieceSize = 0;
    // A zero piece size is refused with ArgumentOutOfRangeException and leaves the earlier custom
    // setting in place.
    Assert.Throws<ArgumentOutOfRangeException>(() => opczip_Services.Piecing(package, custom));
    Assert.Equal(tePieceBehavior.ePieceCustomSize, opczip_Services.Piecing(package).ePieceBehavior);

    string dir = PackageTests.TempPath("definitions");
    Directory.CreateDirectory(dir);
    File.WriteAllText(Path.Combine(dir, "readme.txt"), "no package here");
    // A folder holding no package gives false; once a saved package is copied in, the call gives
    // true.
    Assert.False(opczip_Services.IncludeDefinitionPackages(package, dir));
    File.Copy(ValidationTests.SavedPackage(), Path.Combine(dir, "walls.adp"));
    Assert.True(opczip_Services.IncludeDefinitionPackages(package, dir));
    // The call with two nulls must return without throwing.
    opczip_Services.BuildConfiguration(null, null);
  }
}
