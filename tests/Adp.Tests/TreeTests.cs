using Autodesk.Adp;
using Xunit;

namespace Adp.Tests;

public class TreeTests {
  [Fact]
  public void FoldersHoldResourcesEntitiesAndSegmentsThatSurviveSaveAndLoad() {
    string path = PackageTests.TempPath("j3.adp");
    var package = PackageTests.Create(path);
    var root = package.createComponent("Level 1", "Floor").toDesignFolder();
    Assert.Equal("Level 1", root.folderName());
    var drawings = root.createFolder("Drawings");
    drawings.createResource("plan.pdf", "application/pdf", 2048);
    drawings.createResource("notes.txt", "text/plain");
    var door = drawings.createEntity("Door 1", "Door");
    var segment = root.createSegment("East wing");
    var wing = segment.toDesignFolder();
    Assert.Equal("East wing", wing.folderName());
    wing.createResource("notes.txt", "text/plain");

    IDesignResource asResource = door;
    asResource.createDataWriter().write("oak", 3);
    Assert.Equal("Door 1", asResource.name());
    Assert.Equal("Door", asResource.type());
    package.save(new PackageFile(path));

    var folder = PackageTests.Load(path).findComponentByName("Level 1", "Floor").toDesignFolder();
    var loaded = folder.findFolderByName("Drawings");
    Assert.Equal("application/pdf", loaded.findResourceByName("plan.pdf").type());
    Assert.Equal("text/plain", loaded.findResourceByName("notes.txt").type());
    Assert.Equal(3ul, loaded.findEntityByName("Door 1").length());
    Assert.Equal("text/plain", folder.findSegmentByName("East wing").toDesignFolder().findResourceByName("notes.txt").type());
    Assert.Null(loaded.findResourceByName("Door 1"));
    Assert.Null(folder.findResourceByName("plan.pdf"));
  }

  [Fact]
  public void CastsGiveNullForAnotherKind() {
    var package = PackageTests.Create(PackageTests.TempPath("cast.adp"));
    var component = package.createComponent("Level 1", "Floor");
    var folder = component.toDesignFolder();
    var resource = folder.createResource("a.txt", "text/plain");
    var entity = folder.createEntity("Door 1", "Door");
    var segment = folder.createSegment("East wing");

    Assert.Equal("Door 1", IDesignResource.Cast(entity).name());
    Assert.Equal("a.txt", IDesignResource.Cast(resource).name());
    Assert.NotNull(IDesignEntity.Cast(entity));
    Assert.NotNull(IDesignSegment.Cast(segment));
    Assert.NotNull(IDesignComponent.Cast(component));
    Assert.Null(IDesignEntity.Cast(resource));
    Assert.Null(IDesignResource.Cast(segment));
    Assert.Null(IDesignSegment.Cast(component));
    Assert.Null(IDesignComponent.Cast(resource));
    Assert.Null(IDesignResource.Cast(null));
  }

  [Fact]
  public void MissingEmptyAndTakenNamesAreRefused() {
    var folder = PackageTests.Create(PackageTests.TempPath("names.adp")).createComponent("Level 1", "Floor").toDesignFolder();
    folder.createResource("a.txt", "text/plain");
    folder.createFolder("Drawings");
    Assert.Throws<ArgumentException>(() => folder.createResource("a.txt", "text/html"));
    Assert.Throws<ArgumentException>(() => folder.createEntity("a.txt", "Door"));
    Assert.Throws<ArgumentException>(() => folder.createFolder("Drawings"));
    Assert.Throws<ArgumentException>(() => folder.createSegment(""));
    Assert.Throws<ArgumentNullException>(() => folder.createResource(null, "text/plain", 0));
    Assert.Throws<ArgumentNullException>(() => folder.createEntity("Door 1", null));
    Assert.Throws<ArgumentNullException>(() => folder.findResourceByName(null));
    Assert.NotNull(folder.createSegment("Drawings"));
    Assert.NotNull(folder.findFolderByName("Drawings").createResource("a.txt", "text/plain"));
    Assert.Null(folder.findEntityByName("a.txt"));
  }
}
