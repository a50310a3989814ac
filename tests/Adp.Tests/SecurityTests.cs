/*
 * Checks password protection of package resources through the security service. A resource is
 * protected with a password, a cipher and an optional mode. The tests then read it back as
 * ciphertext, save and reload it, and unprotect it with a wrong or right password under transient
 * or persistent scope. The helpers write UTF-8 text into a "notes" resource and read back its
 * whole current content. The last test covers the argument checks on signing and service creation
 * and disposal.
 */
using System.Text;
using Autodesk.Adp;
using Xunit;

namespace Adp.Tests;

public class SecurityTests {
  static readonly IDesignSecurityService Security = opczip_Services.Broker().requestSecurityService();
  const string Secret = "Drawing 7: load-bearing wall moved 40 cm east";

  // The password proxy is read up to its first zero byte.
  static byte[] Password(string text) => Encoding.UTF8.GetBytes(text + "\0");

  static IDesignResource Resource(IDesignPackage package, string text) {
    var resource = package.createComponent("Level 1", "Floor").toDesignFolder().createResource("notes", "text/plain");
    var writer = resource.createDataWriter();
    byte[] bytes = Encoding.UTF8.GetBytes(text);
    writer.commit(bytes, (uint)bytes.Length);
    return resource;
  }

  static string Read(IDesignResource resource) {
    // The buffer is sized by length(), so the whole current content is read, which is ciphertext
    // while the resource is protected.
    byte[] buffer = new byte[(int)resource.length()];
    uint n = resource.createDataReader().read(buffer, (uint)buffer.Length);
    return Encoding.UTF8.GetString(buffer, 0, (int)n);
  }

  [Fact]
  public void ProtectedResourceSurvivesSaveLoadAndUnprotects() {
    string path = PackageTests.TempPath("j12.adp");
    var package = PackageTests.Create(path);
    var resource = Resource(package, Secret);
    Security.protectAsset(resource, Password("open sesame"), teCipher.eAES_256);
    Assert.True(resource.isProtected());
    package.save(new PackageFile(path));
    // Latin-1 maps every byte to a character, so the absence of a plaintext word shows the saved
    // file holds no readable copy of it.
    Assert.DoesNotContain("load-bearing", Encoding.Latin1.GetString(File.ReadAllBytes(path)));

    var loaded = PackageTests.Load(path).findComponentByName("Level 1", "Floor").toDesignFolder().findResourceByName("notes");
    Assert.True(Security.isProtectedAsset(loaded));
    string cipherText = Read(loaded);
    Assert.NotEqual(Secret, cipherText);

    // A wrong password throws nothing and leaves the resource protected with its content
    // unchanged.
    Security.unprotectAsset(loaded, Password("open sesame!"));
    Assert.True(loaded.isProtected());
    Assert.Equal(cipherText, Read(loaded));

    // Persistent scope removes the protection for good.
    Security.unprotectAsset(loaded, Password("open sesame"), IDesignSecurityService.teProtectionScope.ePersistent);
    Assert.False(Security.isProtectedAsset(loaded));
    Assert.Equal(Secret, Read(loaded));
  }

  [Fact]
  public void CipherAndModeChooseTheTransform() {
    var package = PackageTests.Create(PackageTests.TempPath("modes.adp"));
    var des = Resource(package, Secret);
    Security.protectAsset(des, Password("pw"), teCipher.e3DES, teCipherMode.eCFB_64);
    Assert.True(des.isProtected());
    // In this mode the protected length equals the plaintext length. Secret is ASCII, so
    // characters equal bytes.
    Assert.Equal(Secret.Length, (int)des.length());
    Security.unprotectAsset(des, Password("pw"));
    Assert.Equal(Secret, Read(des));

    var unsupported = Resource(package, Secret);
    // Cipher and mode pairs that are not accepted leave the resource unprotected and its text
    // intact, without throwing.
    Security.protectAsset(unsupported, Password("pw"), teCipher.e3DES, teCipherMode.eCTR);
    Security.protectAsset(unsupported, Password("pw"), teCipher.eRC2_128, teCipherMode.eCFB_8);
    Assert.False(unsupported.isProtected());
    Assert.Equal(Secret, Read(unsupported));
  }

  [Fact]
  public void LegacyCiphersProtectAndUnprotect() {
    var package = PackageTests.Create(PackageTests.TempPath("legacy.adp"));
    var cases = new[] {
      (teCipher.eDES, teCipherMode.eCBC), (teCipher.eRC2_40, teCipherMode.eECB), (teCipher.eRC2_128, teCipherMode.eOFB),
      (teCipher.eRC4_40, teCipherMode.eNoMode), (teCipher.eRC4_128, teCipherMode.eNoMode),
    };
    foreach (var (cipher, mode) in cases) {
      var resource = Resource(package, Secret);
      // Stream ciphers are given no mode, so the overload without one is used.
      if (mode == teCipherMode.eNoMode) Security.protectAsset(resource, Password("pw"), cipher);
      else Security.protectAsset(resource, Password("pw"), cipher, mode);
      // The cipher name is the assert message, which identifies the failing case.
      Assert.True(resource.isProtected(), cipher.ToString());
      string cipherText = Read(resource);
      Assert.NotEqual(Secret, cipherText);
      Security.unprotectAsset(resource, Password("wrong"));
      Assert.Equal(cipherText, Read(resource));
      Security.unprotectAsset(resource, Password("pw"));
      Assert.Equal(Secret, Read(resource));
    }
  }

  [Fact]
  public void TransientUnprotectIsSavedProtectedAndPersistentPlain() {
    string path = PackageTests.TempPath("scopes.adp");
    var package = PackageTests.Create(path);
    var transient = Resource(package, Secret);
    var persistent = package.findComponentByName("Level 1", "Floor").toDesignFolder().createResource("plain", "text/plain");
    persistent.createDataWriter().commit(Encoding.UTF8.GetBytes(Secret), (uint)Secret.Length);
    Security.protectAsset(transient, Password("pw"), teCipher.eAES_128);
    Security.protectAsset(persistent, Password("pw"), teCipher.eAES_128);
    Security.unprotectAsset(transient, Password("pw"), IDesignSecurityService.teProtectionScope.eTransient);
    // For this resource the transient unprotect is followed by a persistent one, so it is saved
    // plain.
    Security.unprotectAsset(persistent, Password("pw"), IDesignSecurityService.teProtectionScope.eTransient);
    Security.unprotectAsset(persistent, Password("pw"), IDesignSecurityService.teProtectionScope.ePersistent);
    Assert.False(Security.isProtectedAsset(transient));
    Assert.Equal(Secret, Read(transient));
    string edited = Secret + ", then back again";
    // The text is edited while only transiently unprotected. After reload it is protected again
    // and decrypts to the edited text.
    transient.createDataWriter().commit(Encoding.UTF8.GetBytes(edited), (uint)edited.Length);
    package.save(new PackageFile(path));

    var folder = PackageTests.Load(path).findComponentByName("Level 1", "Floor").toDesignFolder();
    var loaded = folder.findResourceByName("notes");
    Assert.True(Security.isProtectedAsset(loaded));
    Security.unprotectAsset(loaded, Password("pw"));
    Assert.Equal(edited, Read(loaded));
    Assert.False(Security.isProtectedAsset(folder.findResourceByName("plain")));
    Assert.Equal(Secret, Read(folder.findResourceByName("plain")));
  }

  [Fact]
  public void SigningRefusesAMissingKey() {
    var package = PackageTests.Create(PackageTests.TempPath("sign.adp"));
    var policy = Security.createPackagePolicy(package, 2026, "1.0");
    // ParamName shows which argument was rejected. With both missing, the policy is reported, so
    // it is checked first.
    Assert.Equal("spPrivateKey", Assert.Throws<ArgumentNullException>(() => Security.sign(policy, null, null, null)).ParamName);
    Assert.Equal("rPolicy", Assert.Throws<ArgumentNullException>(() => Security.sign(null, null, null, null)).ParamName);
    Assert.NotNull(Security.createComponentPolicy(package.createComponent("Level 1", "Floor")));
    Assert.NotNull(Security.enumerateSignatures(package));
    Assert.NotNull(package.enumerateSignatures());
    // Registering a null provider gives false.
    Assert.False(opczip_Services.RegisterSecurityServiceProvider(null));
    opczip_Services.Broker().requestSecurityService().destroy();
    opczip_Services.Broker().requestAssetService().destroy();
  }
}
