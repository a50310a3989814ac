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

  [Fact]
  public void RelateComponentsFindByTypeAndUris() {
    string path = PackageTests.TempPath("j5.adp");
    var created = PackageTests.Create(path);
    var floor = created.createComponent("Level 1", "Floor");
    var roof = created.createComponent("Roof", "Cover");
    string type = RelationshipType.make(IDesignComponent.kzElement, IDesignComponent.kzElementVersion, IDesignComponent.kzRefinement);
    string other = RelationshipType.make(IDesignComponent.kzElement, IDesignComponent.kzElementVersion, "other");
    Assert.True(floor.addRelationship(roof, type));
    Assert.False(floor.addRelationship(roof, type));
    Assert.True(Assets.addRelationship(roof, floor, other));
    created.save(new PackageFile(path));

    var package = PackageTests.Load(path);
    Assert.Equal(new[] { "Roof" }, Names(package.findRelatedComponentByType(type)));
    Assert.Equal(new[] { "Level 1" }, Names(package.findRelatedComponentByType(other)));
    var loadedFloor = package.findComponentByName("Level 1", "Floor");
    var loadedRoof = package.findComponentByName("Roof", "Cover");
    Assert.True(loadedFloor.removeRelationship(loadedRoof, type));
    Assert.False(loadedFloor.removeRelationship(loadedRoof, type));
    Assert.Empty(Names(package.findRelatedComponentByType(type)));

    string uri = loadedRoof.uri();
    Assert.Equal(roof.uri(), uri);
    Assert.Equal("Roof", IDesignComponent.Cast(package.URIToAsset(uri)).name());
    Assert.Equal(uri, Assets.AssetToURI(Assets.URIToAsset(package, uri)));
    Assert.Equal(loadedFloor.uri(), Assets.AssetToURI(loadedFloor));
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
    Assert.True(package.addRelationship(floor, type + "/x"));
    Assert.Equal(new[] { "Roof" }, Names(package.findRelatedComponentByType(type)));
    Assert.True(package.removeRelationship(roof, type));
    Assert.False(package.removeRelationship(floor, type));
    Assert.Empty(Names(package.findRelatedComponentByType(type)));

    var stranger = PackageTests.Create(PackageTests.TempPath("other.adp")).createComponent("Roof", "Cover");
    Assert.Throws<ArgumentException>(() => floor.addRelationship(stranger, type));
    Assert.Throws<ArgumentException>(() => floor.addRelationship(roof, ""));
    Assert.Throws<ArgumentNullException>(() => Assets.removeRelationship(floor, roof, null));
    Assert.Throws<ArgumentNullException>(() => package.findRelatedComponentByType(null));
  }

  [Fact]
  public void RelationshipTypeForms() {
    string prefix = IDesignPackage.kzHttp + IDesignPackage.kzSchema + "/" + IDesignPackage.kzYear + "/";
    string made = RelationshipType.make("element", "1.0", "refinement", "class");
    Assert.Equal(prefix + "element/1.0/refinement/class", made);
    Assert.Equal(made, new RelationshipType("element", "1.0", "refinement", "class").toString());

    var type = new RelationshipType("element", "1.0", "refinement");
    type.append("segment", 2026);
    type.append("part", "v2");
    Assert.Equal("element/1.0/refinement/segment/2026/part/v2", type.parse());
    Assert.Equal(type.parse(), type.parse(RelationshipType.tePrefixType.eDefault));
    Assert.Equal(prefix + type.parse(), type.parse(RelationshipType.tePrefixType.eFullPrefix));
    Assert.Equal(type.toString(), type.parse(RelationshipType.tePrefixType.eFullPrefix));
    Assert.Equal(IDesignPackage.kzSchema + "/", type.parse(RelationshipType.tePrefixType.ePrefix)[..(IDesignPackage.kzSchema.Length + 1)]);
    Assert.True(RelationshipType.isSystemType(type.toString()));
    Assert.True(RelationshipType.isSystemType(made, "element", "refinement"));
    Assert.False(RelationshipType.isSystemType(made, "element", "class"));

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
    Assert.DoesNotContain(names, string.IsNullOrEmpty);
    Assert.Equal(names.Length, names.Distinct().Count());
  }
}
