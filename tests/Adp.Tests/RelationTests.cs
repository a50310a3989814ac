/*
 * Covers relationships among components, resources, entities, segments and the package, the
 * RelationshipType string format, asset URIs, thumbnails and per-resource compression.
 * Relationships are added from the asset, from the package or through the shared asset service.
 * Most tests save, reload and query the copy to show what persists. Names collects component
 * names. Uris takes a dynamic enumeration, so one loop serves the resource, entity and segment
 * enumerations, with their members bound at run time. Write fills a resource with one repeated
 * byte, which the compression test relies on.
 */
using System.IO.Compression;
using Autodesk.Adp;
using Xunit;

namespace Adp.Tests;

public class RelationTests {
  static readonly IDesignAssetService Assets = opczip_Services.Broker().requestAssetService();

  static List<string> Names(IDesignComponentEnumeration e) {
    var names = new List<string>();
    for (e.first(); e.valid(); e.next()) names.Add(e.current().name());
    return names;
  }

  static List<string> Uris(dynamic e) {
    var uris = new List<string>();
    for (e.first(); e.valid(); e.next()) uris.Add(e.current().uri());
    return uris;
  }

  /// <summary>
  /// write returns the count written, and it must equal the whole buffer.
  /// </summary>
  static void Write(IDesignResource resource, int size) {
    var bytes = new byte[size];
    Array.Fill(bytes, (byte)'a');
    Assert.Equal((uint)size, resource.createDataWriter().write(bytes, (uint)size));
  }

  [Fact]
  public void RelateComponentsFindByTypeAndUris() {
    string path = PackageTests.TempPath("j5.adp");
    var created = PackageTests.Create(path);
    var floor = created.createComponent("Level 1", "Floor");
    var roof = created.createComponent("Roof", "Cover");
    string type = RelationshipType.make(IDesignComponent.kzElement, IDesignComponent.kzElementVersion, IDesignComponent.kzRefinement);
    string other = RelationshipType.make(IDesignComponent.kzElement, IDesignComponent.kzElementVersion, "other");
    Assert.True(floor.addRelationship(roof, type));
    // Adding the same relationship twice returns false the second time.
    Assert.False(floor.addRelationship(roof, type));
    Assert.True(Assets.addRelationship(roof, floor, other));
    created.save(new PackageFile(path));

    var package = PackageTests.Load(path);
    // The package query yields the target side of each relationship of that type: Roof for the
    // floor's, and Level 1 for the roof's.
    Assert.Equal(new[] { "Roof" }, Names(package.findRelatedComponentByType(type)));
    Assert.Equal(new[] { "Level 1" }, Names(package.findRelatedComponentByType(other)));
    var loadedFloor = package.findComponentByName("Level 1", "Floor");
    var loadedRoof = package.findComponentByName("Roof", "Cover");
    // Removal works on the reloaded copies. It returns false once the relationship is gone and
    // leaves no related component of that type.
    Assert.True(loadedFloor.removeRelationship(loadedRoof, type));
    Assert.False(loadedFloor.removeRelationship(loadedRoof, type));
    Assert.Empty(Names(package.findRelatedComponentByType(type)));

    string uri = loadedRoof.uri();
    // A component's URI is the same before saving and after loading, and it maps back to the same
    // asset either way.
    Assert.Equal(roof.uri(), uri);
    Assert.Equal("Roof", IDesignComponent.Cast(package.URIToAsset(uri)).name());
    Assert.Equal(uri, Assets.AssetToURI(Assets.URIToAsset(package, uri)));
    Assert.Equal(loadedFloor.uri(), Assets.AssetToURI(loadedFloor));
    // URIToAsset returns null for a URI naming another asset kind, for a malformed id, or for a
    // component that exists only in another package. Null input throws.
    Assert.Null(package.URIToAsset(uri.Replace("component", "segment")));
    Assert.Null(Assets.URIToAsset(package, "/component/not-a-guid"));
    Assert.Null(package.URIToAsset(created.createComponent("Cellar", "Floor").uri()));
    Assert.Throws<ArgumentNullException>(() => package.URIToAsset(null));
  }

  [Fact]
  public void PackageRelationshipsAndRefusals() {
    var package = PackageTests.Create(PackageTests.TempPath("refused.adp"));
    var floor = package.createComponent("Level 1", "Floor");
    var roof = package.createComponent("Roof", "Cover");
    string type = RelationshipType.make(IDesignPackage.kzAssociationElement, IDesignPackage.kzAssociationElementVersion, IDesignPackage.kzAssociationRefinementTarget);
    Assert.True(package.addRelationship(roof, type));
    Assert.False(package.addRelationship(roof, type));
    // type + "/x" counts as a separate type. The floor therefore never appears under type, and
    // removing it with type returns false.
    Assert.True(package.addRelationship(floor, type + "/x"));
    Assert.Equal(new[] { "Roof" }, Names(package.findRelatedComponentByType(type)));
    Assert.True(package.removeRelationship(roof, type));
    Assert.False(package.removeRelationship(floor, type));
    Assert.Empty(Names(package.findRelatedComponentByType(type)));

    var stranger = PackageTests.Create(PackageTests.TempPath("other.adp")).createComponent("Roof", "Cover");
    // A component from another package cannot be related, and empty or null type strings are
    // refused.
    Assert.Throws<ArgumentException>(() => floor.addRelationship(stranger, type));
    Assert.Throws<ArgumentException>(() => floor.addRelationship(roof, ""));
    Assert.Throws<ArgumentNullException>(() => Assets.removeRelationship(floor, roof, null));
    Assert.Throws<ArgumentNullException>(() => package.findRelatedComponentByType(null));
  }

  [Fact]
  public void RelationshipTypeForms() {
    // A system type is kzHttp, then kzSchema and kzYear separated by slashes, then the parts, as
    // in element/1.0/refinement/class.
    string prefix = IDesignPackage.kzHttp + IDesignPackage.kzSchema + "/" + IDesignPackage.kzYear + "/";
    string made = RelationshipType.make("element", "1.0", "refinement", "class");
    Assert.Equal(prefix + "element/1.0/refinement/class", made);
    Assert.Equal(made, new RelationshipType("element", "1.0", "refinement", "class").toString());

    var type = new RelationshipType("element", "1.0", "refinement");
    // append adds a name and value as two further path segments, whether the value is a number or
    // text.
    type.append("segment", 2026);
    type.append("part", "v2");
    Assert.Equal("element/1.0/refinement/segment/2026/part/v2", type.parse());
    // parse() and eDefault give the path without a prefix. eFullPrefix adds the full prefix and
    // equals toString, and ePrefix output begins with kzSchema and a slash.
    Assert.Equal(type.parse(), type.parse(RelationshipType.tePrefixType.eDefault));
    Assert.Equal(prefix + type.parse(), type.parse(RelationshipType.tePrefixType.eFullPrefix));
    Assert.Equal(type.toString(), type.parse(RelationshipType.tePrefixType.eFullPrefix));
    Assert.Equal(IDesignPackage.kzSchema + "/", type.parse(RelationshipType.tePrefixType.ePrefix)[..(IDesignPackage.kzSchema.Length + 1)]);
    Assert.True(RelationshipType.isSystemType(type.toString()));
    // The two extra arguments are matched against the element and refinement parts. "class" is the
    // fourth part, so the second check fails.
    Assert.True(RelationshipType.isSystemType(made, "element", "refinement"));
    Assert.False(RelationshipType.isSystemType(made, "element", "class"));

    // A type given as a whole string without the system prefix is not a system type, and ePrefix
    // returns it unchanged.
    var own = new RelationshipType("urn:my-own/type");
    Assert.False(RelationshipType.isSystemType(own.toString()));
    Assert.False(RelationshipType.isSystemType("urn:my-own/type", "my-own", "type"));
    Assert.Equal("urn:my-own/type", own.parse(RelationshipType.tePrefixType.ePrefix));
    Assert.Throws<ArgumentException>(() => RelationshipType.make("", "1.0", "refinement"));
    Assert.Throws<ArgumentException>(() => type.append(null, 2026));

    string[] names = {
      IDesignPackage.kzHttp, IDesignPackage.kzSchema, IDesignPackage.kzYear, IDesignPackage.kzElement,
      IDesignPackage.kzAssociationElement, IDesignPackage.kzAssociationElementVersion,
      IDesignPackage.kzAssociationRefinementParent, IDesignPackage.kzAssociationRefinementIndexed,
      IDesignPackage.kzAssociationRefinementTarget,
      IDesignComponent.kzElement, IDesignComponent.kzElementVersion, IDesignComponent.kzRefinement,
      IDesignSegment.kzElement, IDesignSegment.kzElementVersion, IDesignSegment.kzRefinement,
      IDesignResource.kzElement, IDesignResource.kzElementVersion, IDesignResource.kzRefinement,
      IDesignEntity.kzElement, IDesignEntity.kzElementVersion, IDesignEntity.kzRefinement,
      IDesignIndex.kzElement, IDesignIndex.kzElementVersion, IDesignIndex.kzRefinement,
      IDesignReference.kzElement, IDesignReference.kzElementVersion, IDesignReference.kzRefinement,
      IDesignReference.kzDependency,
      IDesignPropertyTable.kzElement, IDesignPropertyTable.kzElementVersion, IDesignPropertyTable.kzRefinement,
      IDesignPropertyTable.kzStandard, IDesignPropertyTable.kzPartAtom, IDesignPropertyTable.kzGBXMLType,
    };
    // Every name constant must be non-empty and unique across all the interfaces.
    Assert.DoesNotContain(names, string.IsNullOrEmpty);
    Assert.Equal(names.Length, names.Distinct().Count());
  }

  [Fact]
  public void RelatedResourcesEntitiesAndSegments() {
    string path = PackageTests.TempPath("related.adp");
    var package = PackageTests.Create(path);
    var floor = package.createComponent("Level 1", "Floor");
    var folder = floor.toDesignFolder();
    string type = RelationshipType.make(IDesignResource.kzElement, IDesignResource.kzElementVersion, IDesignResource.kzRefinement);
    string other = RelationshipType.make(IDesignEntity.kzElement, IDesignEntity.kzElementVersion, IDesignEntity.kzRefinement);
    // createRelatedResource makes a resource in the component's folder and relates it under the
    // given type. The service overload also takes a size.
    string plan = floor.createRelatedResource("plan.pdf", "application/pdf", type).uri();
    string sheet = Assets.createRelatedResource(floor, "sheet.pdf", "application/pdf", other, 1024).uri();
    string notes = Assets.createRelatedResource(floor, "notes.txt", "text/plain", other).uri();
    var wall = folder.createEntity("Wall", "Wall");
    var east = folder.createSegment("East");
    Assert.True(Assets.addRelationship(floor, wall, type));
    Assert.True(floor.addRelationship(east, other));
    // The package relates to the plan resource under other, and the wall relates back to the floor
    // under other.
    Assert.True(package.addRelationship(package.URIToAsset(plan), other));
    Assert.True(wall.addRelationship(floor, other));
    // A taken resource name is refused regardless of its type. A null type throws and leaves no
    // resource behind.
    Assert.Throws<ArgumentException>(() => floor.createRelatedResource("plan.pdf", "text/plain", other));
    Assert.Throws<ArgumentNullException>(() => floor.createRelatedResource("more.txt", "text/plain", null));
    Assert.Null(folder.findResourceByName("more.txt"));
    // notes.txt is destroyed before saving, so the loaded lists hold only plan and sheet.
    folder.destroyResource("notes.txt");
    package.save(new PackageFile(path));

    var loaded = PackageTests.Load(path);
    var level1 = loaded.findComponentByName("Level 1", "Floor");
    Assert.Equal(new[] { plan, sheet }, Uris(level1.enumerateRelatedResources()));
    Assert.Equal(new[] { plan }, Uris(level1.findRelatedResourceByType(type)));
    Assert.Equal(new[] { sheet }, Uris(Assets.findRelatedResourceByType(level1, other)));
    // The floor relates to the wall only under type. The wall's relationship under other points
    // back at the floor, so the floor has no entity under other.
    Assert.Equal(new[] { wall.uri() }, Uris(Assets.enumerateRelatedEntities(level1)));
    Assert.Equal(new[] { wall.uri() }, Uris(level1.findRelatedEntityByType(type)));
    Assert.Empty(Uris(Assets.findRelatedEntityByType(level1, other)));
    Assert.Equal(new[] { east.uri() }, Uris(level1.enumerateRelatedSegments()));
    Assert.Equal(new[] { east.uri() }, Uris(Assets.findRelatedSegmentByType(level1, other)));
    // Relationships run one way: the segment itself has no related segments.
    Assert.Empty(Uris(Assets.enumerateRelatedSegments(loaded.URIToAsset(east.uri()))));
    // Package queries gather relationships from components and from the package. plan comes from
    // the package's own relationship under other, and sheet comes from the floor's.
    Assert.Equal(new[] { plan, sheet }, Uris(loaded.findRelatedResourceByType(other)));
    Assert.Equal(new[] { plan, sheet }, Uris(loaded.enumerateRelatedResources()));
    Assert.Equal(new[] { wall.uri() }, Uris(loaded.enumerateRelatedEntities()));
    Assert.Empty(Uris(loaded.findRelatedEntityByType(other)));
    Assert.Equal(new[] { east.uri() }, Uris(loaded.findRelatedSegmentByType(other)));
    Assert.Equal(new[] { east.uri() }, Uris(loaded.enumerateRelatedSegments()));
    // The wall's relationship to the floor is what makes Level 1 a related component under other.
    Assert.Equal(new[] { "Level 1" }, Names(loaded.findRelatedComponentByType(other)));
  }

  [Fact]
  public void ThumbnailsSurviveSaveAndLoad() {
    string path = PackageTests.TempPath("thumbs.adp");
    var package = PackageTests.Create(path);
    var floor = package.createComponent("Level 1", "Floor");
    var roof = package.createComponent("Roof", "Cover");
    // cover receives 300 bytes and becomes the package's own thumbnail.
    var cover = package.createThumbnail("image/png");
    Write(cover, 300);
    package.packageThumbnail(cover);
    var small = package.createThumbnail("image/jpeg");
    // Moving a second thumbnail onto the floor replaces the first. The replaced one stays in the
    // floor's folder, which after loading lists only it.
    Assets.moveThumbnail(floor, small);
    var second = package.createThumbnail("image/gif");
    Assets.moveThumbnail(floor, second);
    // Assigning an existing resource as the roof's thumbnail leaves it in place. Setting null
    // later leaves the roof with no thumbnail.
    Assets.thumbnail(roof, cover);
    var plan = roof.toDesignFolder().createResource("plan.png", "image/png");
    var energy = opczip_Services.Broker().requestMetadataService().createGBXMLDocument(plan, "energy.xml");
    // The gbXML document takes plan as its thumbnail, and plan still stays in the roof's folder.
    Assets.moveThumbnail(energy, plan);
    Assert.Equal(cover.uri(), roof.thumbnail().uri());
    roof.thumbnail(null);
    Assert.Null(Assets.thumbnail(roof));
    Assert.Throws<ArgumentNullException>(() => package.createThumbnail(null));
    package.save(new PackageFile(path));

    var loaded = PackageTests.Load(path);
    Assert.Equal("image/png", loaded.packageThumbnail().type());
    // length() is unsigned long and matches the 300 bytes written.
    Assert.Equal(300ul, loaded.packageThumbnail().length());
    var level1 = loaded.findComponentByName("Level 1", "Floor");
    Assert.Equal("image/gif", Assets.thumbnail(level1).type());
    Assert.Equal(second.uri(), level1.thumbnail().uri());
    Assert.Equal(new[] { small.uri() }, Uris(level1.toDesignFolder().enumerateResources()));
    Assert.Null(loaded.findComponentByName("Roof", "Cover").thumbnail());
    Assert.Equal(plan.uri(), Assets.thumbnail(loaded.URIToAsset(energy.uri())).uri());
    Assert.Equal(new[] { plan.uri() }, Uris(loaded.findComponentByName("Roof", "Cover").toDesignFolder().enumerateResources()));
  }

  [Fact]
  public void CompressionModeDecidesStoredOrDeflated() {
    string path = PackageTests.TempPath("compression.adp");
    var package = PackageTests.Create(path);
    var folder = package.createComponent("Level 1", "Floor").toDesignFolder();
    var plain = folder.createResource("plain.txt", "text/plain");
    var packed = folder.createResource("packed.txt", "text/plain");
    Write(plain, 4000);
    Write(packed, 5000);
    Assert.Equal(IDesignAsset.teCompressionMode.eNormal, packed.compressionMode());
    plain.setCompressionMode(IDesignAsset.teCompressionMode.eNone);
    packed.setCompressionMode(IDesignAsset.teCompressionMode.eSuperFast);
    package.save(new PackageFile(path));

    using (var zip = ZipFile.OpenRead(path)) {
      // Only the two payloads are at least 4000 bytes long, and ordering by length puts plain
      // first.
      var entries = zip.Entries.Where(e => e.Length >= 4000).OrderBy(e => e.Length).ToList();
      // Stored with eNone, the entry's compressed length equals its raw 4000 bytes. The 5000
      // repeated bytes under eSuperFast shrink below 1000.
      Assert.Equal(4000, entries[0].CompressedLength);
      Assert.True(entries[1].CompressedLength < 1000);
      using var reader = new StreamReader(entries[0].Open());
      Assert.Equal(new string('a', 4000), reader.ReadToEnd());
    }
    var loaded = PackageTests.Load(path).findComponentByName("Level 1", "Floor").toDesignFolder();
    // Compression modes are kept per resource across save and load.
    Assert.Equal(IDesignAsset.teCompressionMode.eNone, loaded.findResourceByName("plain.txt").compressionMode());
    Assert.Equal(IDesignAsset.teCompressionMode.eSuperFast, loaded.findResourceByName("packed.txt").compressionMode());
  }
}
