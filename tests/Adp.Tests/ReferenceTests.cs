/*
 * Builds references on resources and components and fills their targets with owner, last location,
 * fingerprint and file, URL and internal resolutions. The first test checks what survives a save
 * and load. NewTarget makes a throwaway package with one resource reference and an eResource
 * target for the cast and removal tests. The reference service comes from its own broker and is
 * used alongside the asset's own createReference. Ids renders each resolution as its type string
 * followed by its index.
 */
using Autodesk.Adp;
using Xunit;

namespace Adp.Tests;

public class ReferenceTests {
  static readonly IDesignReferenceService Service = opczip_Services.Broker().requestReferenceService();

  static List<string> Ids(IDesignReferenceResolutionEnumeration e) {
    var ids = new List<string>();
    for (e.first(); e.valid(); e.next()) ids.Add(e.current().resolutionType() + " " + e.current().index());
    return ids;
  }

  static IDesignReferenceTarget NewTarget(string path) {
    var package = PackageTests.Create(path);
    var asset = package.createComponent("Level 1", "Floor").toDesignFolder().createResource("plan.dwg", "drawing");
    return asset.createReference("plan-xref").createTarget(IDesignReferenceTarget.teTargetType.eResource);
  }

  [Fact]
  public void ReferenceWithTargetOwnerFingerprintAndResolutionsSurvivesSaveAndLoad() {
    string path = PackageTests.TempPath("j9.adp");
    var package = PackageTests.Create(path);
    var asset = package.createComponent("Level 1", "Floor").toDesignFolder().createResource("plan.dwg", "drawing");
    var reference = asset.createReference("plan-xref");
    var target = reference.createTarget(IDesignReferenceTarget.teTargetType.eComponent);
    target.library(true);
    target.createOwner().createProduct("Drafter", "2.1").signature("sig-1");
    target.createLast("http://example.org/plans/plan.dwg").createContext().createProduct("Viewer", "7");
    var fingerprint = target.createFingerprint();
    fingerprint.identifier("fp-1");
    fingerprint.version("3");
    fingerprint.revision("b");
    fingerprint.createDigest("sha256", "9f86d08");
    fingerprint.createExtra("size", "2048");
    // A resolution takes its index from the first argument and attaches itself to the target
    // passed last. Here the file gets index 2 and the URL index 1, created in that order.
    var file = IDesignReferenceFile.Create(2, "plan.dwg", IDesignReferenceFile.teType.eProject, target);
    file.path("plans/plan.dwg");
    file.project("Tower");
    file.createOwner().createProduct("Vault", "1");
    var url = IDesignReferenceURL.Create(1, "http://example.org/plan.dwg", target);
    url.internalUri("/content/plan");
    // Two resolutions on one target get distinct ids.
    Assert.NotEqual(file.id(), url.id());
    asset.createReference("other");
    package.save(new PackageFile(path));

    var loaded = PackageTests.Load(path).findComponentByName("Level 1", "Floor").toDesignFolder().findResourceByName("plan.dwg");
    var references = loaded.enumerateReferences();
    Assert.Equal("plan-xref", references.first().identifier());
    Assert.Equal("other", references.last().identifier());
    var back = references.first();
    // A reference made with createReference is not a dependency, unlike one from createDependency.
    Assert.False(back.dependency());
    var t = back.target();
    Assert.Equal(IDesignReferenceTarget.teTargetType.eComponent, t.type());
    Assert.True(t.library());
    var product = t.owner().product();
    Assert.Equal(("Drafter", "2.1", "sig-1"), (product.name(), product.version(), product.signature()));
    Assert.Equal("http://example.org/plans/plan.dwg", t.last().uri());
    Assert.Equal("Viewer", t.last().context().product().name());
    var fp = t.fingerprint();
    Assert.Equal(("fp-1", "3", "b"), (fp.identifier(), fp.version(), fp.revision()));
    Assert.Equal(("sha256", "9f86d08"), (fp.digest().type(), fp.digest().value()));
    Assert.Equal(("size", "2048"), (fp.extra().type(), fp.extra().value()));

    string f = IDesignReferenceFile.SzResolutionType, u = IDesignReferenceURL.SzResolutionType;
    // enumerateResolutions keeps creation order (file, then URL). enumerateResolutionsByIndex
    // sorts by index, which puts the URL with index 1 first.
    Assert.Equal(new[] { f + " 2", u + " 1" }, Ids(t.enumerateResolutions()));
    Assert.Equal(new[] { u + " 1", f + " 2" }, Ids(t.enumerateResolutionsByIndex()));
    var lfile = t.enumerateResolutions().first().toFile();
    Assert.Equal(("plan.dwg", IDesignReferenceFile.teType.eProject), (lfile.name(), lfile.type()));
    Assert.Equal(("plans/plan.dwg", "Tower"), (lfile.path(), lfile.project()));
    Assert.Equal("Vault", lfile.owner().product().name());
    // Ids persist: the loaded target's file resolution has the same id as the one created before
    // saving.
    Assert.Equal(file.id(), t.toFile().id());
    var lurl = t.enumerateResolutionsByIndex().first();
    Assert.Equal("http://example.org/plan.dwg", lurl.toURL().uri());
    // The internalUri set on the URL resolution is read back from the loaded resolution.
    Assert.Equal("/content/plan", lurl.internalUri());
  }

  [Fact]
  public void CastsAndConversionsGiveNullForAnotherKind() {
    var target = NewTarget(PackageTests.TempPath("j9-cast.adp"));
    IDesignReferenceResolution file = IDesignReferenceFile.Create(1, "a.dwg", IDesignReferenceFile.teType.eSource, target);
    IDesignReferenceResolution url = IDesignReferenceURL.Create(2, "http://example.org/a", target);
    IDesignReferenceResolution inner = IDesignReferenceInternal.Create(3, "/content/a", target);
    // Cast and the to-conversions return null for a resolution of another kind instead of
    // throwing.
    Assert.Null(IDesignReferenceFile.Cast(url));
    Assert.Null(IDesignReferenceURL.Cast(inner));
    Assert.Null(IDesignReferenceInternal.Cast(file));
    Assert.Null(file.toURL());
    Assert.Null(url.toInternal());
    Assert.Null(inner.toFile());
    Assert.Equal("a.dwg", IDesignReferenceFile.Cast(file).name());
    Assert.Equal("http://example.org/a", IDesignReferenceURL.Cast(url).uri());
    Assert.Equal("/content/a", IDesignReferenceInternal.Cast(inner).internalUri());
    Assert.Equal(IDesignReferenceInternal.SzResolutionType, inner.resolutionType());
    // The set holds three entries, so the three resolution type strings all differ.
    Assert.Equal(3, new HashSet<string> { file.resolutionType(), url.resolutionType(), inner.resolutionType() }.Count);
  }

  [Fact]
  public void RemovesTakeEachPartAway() {
    var target = NewTarget(PackageTests.TempPath("j9-remove.adp"));
    var product = target.createOwner().createProduct("Drafter", "2.1");
    product.signature("sig-1");
    // Removing the signature leaves an empty string, while removing the product, the owner or the
    // last location leaves null.
    product.removeSignature();
    Assert.Equal("", product.signature());
    target.owner().removeProduct();
    Assert.Null(target.owner().product());
    target.removeOwner();
    Assert.Null(target.owner());
    target.createLast("http://example.org/a");
    target.removeLast();
    Assert.Null(target.last());

    var fp = target.createFingerprint();
    fp.identifier("fp-1");
    fp.version("3");
    fp.revision("b");
    fp.createDigest("sha256", "9f86d08");
    fp.createExtra("size", "2048");
    // After removal, each text part of the fingerprint reads as empty, and the digest and extra
    // read as null.
    fp.removeIdentifier();
    fp.removeVersion();
    fp.removeRevision();
    fp.removeDigest();
    fp.removeExtra();
    Assert.Equal(("", "", ""), (fp.identifier(), fp.version(), fp.revision()));
    Assert.Null(fp.digest());
    Assert.Null(fp.extra());
    target.removeFingerprint();
    Assert.Null(target.fingerprint());

    var a = IDesignReferenceURL.Create(1, "http://example.org/a", target);
    var b = IDesignReferenceURL.Create(2, "http://example.org/b", target);
    // Removing a by id leaves b as the only resolution. Removing the same id again throws
    // ArgumentException.
    target.removeResolution(a.id());
    Assert.Equal(b.id(), target.enumerateResolutions().first().id());
    Assert.False(target.enumerateResolutions().next());
    Assert.Throws<ArgumentException>(() => target.removeResolution(a.id()));
    // With only a URL left, toFile finds no file resolution and returns null.
    Assert.Null(target.toFile());
  }

  [Fact]
  public void ServiceCreatesFindsAndRemovesReferences() {
    var asset = PackageTests.Create(PackageTests.TempPath("j9-service.adp")).createComponent("Level 1", "Floor");
    Assert.True(Service.createDependency(asset, "lib").dependency());
    var xref = Service.createReference(asset, "xref");
    Assert.False(xref.dependency());
    Assert.Equal("xref", Service.findReference(asset, "xref").identifier());
    Assert.Null(Service.findReference(asset, "missing"));
    // Identifiers are unique per asset. An empty one throws ArgumentException, a null one throws
    // ArgumentNullException, and removing an unknown one throws as well.
    Assert.Throws<ArgumentException>(() => Service.createReference(asset, "xref"));
    Assert.Throws<ArgumentException>(() => asset.createReference(""));
    Assert.Throws<ArgumentNullException>(() => Service.createReference(asset, null));
    Assert.Throws<ArgumentException>(() => Service.removeReference(asset, "missing"));
    // An empty last-location URI is refused.
    Assert.Throws<ArgumentException>(() => xref.createTarget(IDesignReferenceTarget.teTargetType.ePackage).createLast(""));

    Service.removeReference(asset, "lib");
    Assert.Equal("xref", Service.enumerateReferences(asset).first().identifier());
    // destroyReference takes the reference object itself. With both references gone, first()
    // returns null.
    Service.destroyReference(xref);
    Assert.Null(Service.enumerateReferences(asset).first());
  }
}
