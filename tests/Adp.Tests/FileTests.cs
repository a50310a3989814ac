using System.Diagnostics;
using Autodesk.Adp;
using Xunit;

namespace Adp.Tests;

public class FileTests {
  static readonly IDesignPackageServiceBroker Broker = opczip_Services.Broker();

  [Fact]
  public void CapabilitiesAreValidated() {
    uint caps = opczip_Services.Capabilities();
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
    Assert.Throws<ApplicationException>(() => readOnly.createComponent("Level 1", "Floor"));
    var byDefault = storage.createPackage(new PackageFile(PackageTests.TempPath("rw.adp")),
        opczip_Services.CreatePackageSemantics());
    Assert.NotNull(byDefault.createComponent("Level 1", "Floor"));
    Assert.Throws<ArgumentNullException>(() => new Semantics(1, Semantics.teLockBehaviors.eNoPackageLock, null, new CacheBehavior()));
  }

  [Fact]
  public void PackageFileLocksAndLockOnLoad() {
    string path = ValidationTests.SavedPackage();
    var file = new PackageFile(path);
    Assert.True(file.lockup());
    Assert.False(file.lockup());
    Assert.True(new PackageFile(path).locked());
    Assert.False(new PackageFile(path).lockup());
    Assert.True(file.unlock());
    Assert.False(file.unlock());
    Assert.False(file.locked());

    var locking = opczip_Services.CreatePackageSemantics((uint)Semantics.teCapabilities.eWritable,
        Semantics.teLockBehaviors.ePackageLockOnLoad);
    var package = Broker.requestLoadingService().loadPackage(file, locking);
    Assert.True(new PackageFile(path).locked());
    Assert.False(file.lockup());
    package.unload();
    Assert.False(file.locked());
    package.load();
    Assert.True(file.locked());
    package.unload();
    PackageTests.Load(path);
    Assert.False(file.locked());
  }

  [Fact]
  public void IdentifyPackageTellsPackagesFromZipsAndText() {
    string text = PackageTests.TempPath("notes.txt");
    File.WriteAllText(text, "not an archive");
    Assert.Equal(teFileIdentity.eFileTypeADP, opczip_Services.IdentifyPackage(new PackageFile(ValidationTests.SavedPackage()), null));
    Assert.Equal(teFileIdentity.eFileTypeZip, opczip_Services.IdentifyPackage(opczip_Services.CreatePackageLocator(ValidationTests.PythonZip(text)), null));
    Assert.Equal(teFileIdentity.eFileTypeUnknown, opczip_Services.IdentifyPackage(new PackageFile(text), null));
    Assert.Equal(teFileIdentity.eFileTypeUnknown, opczip_Services.IdentifyPackage(new PackageFile(text + ".missing"), null));
  }

  [Fact]
  public void Zip64SavesAndDeadSpaceIsMeasured() {
    string path = PackageTests.TempPath("zip64.adp");
    var package = PackageTests.Create(path);
    package.createComponent("Level 1", "Floor");
    opczip_Services.UseZip64(package);
    package.save(new PackageFile(path));
    byte[] bytes = File.ReadAllBytes(path);
    Assert.Contains("PK\u0006\u0006", System.Text.Encoding.Latin1.GetString(bytes));
    var test = Process.Start(new ProcessStartInfo("python3", new[] { "-m", "zipfile", "-t", path }));
    test.WaitForExit();
    Assert.Equal(0, test.ExitCode);
    Assert.Equal(0u, ValidationTests.Errors(path));

    var loaded = PackageTests.Load(path);
    Assert.NotNull(loaded.findComponentByName("Level 1", "Floor"));
    Assert.Equal(0.0, opczip_Services.DeadSpaceRatio(loaded));
    File.AppendAllText(path, new string('x', bytes.Length));
    Assert.Equal(0.5, opczip_Services.DeadSpaceRatio(loaded), 6);
  }

  [Fact]
  public void PiecingDefinitionsAndBuildConfiguration() {
    var package = PackageTests.Create(PackageTests.TempPath("pieces.adp"));
    Assert.Equal(tePieceBehavior.ePieceDefault, opczip_Services.Piecing(package).ePieceBehavior);
    var custom = new tPieceInfo { ePieceBehavior = tePieceBehavior.ePieceCustomSize, nPieceSize = 4096 };
    opczip_Services.Piecing(package, custom);
    Assert.Equal(4096, opczip_Services.Piecing(package).nPieceSize);
    custom.nPieceSize = 0;
    Assert.Throws<ArgumentOutOfRangeException>(() => opczip_Services.Piecing(package, custom));
    Assert.Equal(tePieceBehavior.ePieceCustomSize, opczip_Services.Piecing(package).ePieceBehavior);

    string dir = PackageTests.TempPath("definitions");
    Directory.CreateDirectory(dir);
    File.WriteAllText(Path.Combine(dir, "readme.txt"), "no package here");
    Assert.False(opczip_Services.IncludeDefinitionPackages(package, dir));
    File.Copy(ValidationTests.SavedPackage(), Path.Combine(dir, "walls.adp"));
    Assert.True(opczip_Services.IncludeDefinitionPackages(package, dir));
    opczip_Services.BuildConfiguration(null, null);
  }
}
