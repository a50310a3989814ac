/*
 * Tests named indices on a component. Each index holds chosen resources, entities and segments,
 * which can be searched by name, type or GUID. The searches run both through the component and
 * index objects and through the broker's index service. Membership survives save and load, and
 * removing an asset from one index leaves the others untouched. Destroying an asset drops it from
 * every index, and bad names raise argument exceptions.
 */
using Autodesk.Adp;
using Xunit;

namespace Adp.Tests;

public class IndexTests {
  static readonly IDesignIndexService Service = opczip_Services.Broker().requestIndexService();

  /// <summary>
  /// Walks an enumeration from first while it is valid, collecting each name in order.
  /// </summary>
  static List<string> Names(IDesignResourceEnumeration e) {
    var names = new List<string>();
    for (e.first(); e.valid(); e.next()) names.Add(e.current().name());
    return names;
  }

  [Fact]
  public void IndexHoldsTheAssetsAddedToItAndSurvivesSaveAndLoad() {
    string path = PackageTests.TempPath("j8.adp");
    var package = PackageTests.Create(path);
    var component = package.createComponent("Level 1", "Floor");
    var root = component.toDesignFolder();
    var plan = root.createResource("plan.pdf", "application/pdf");
    root.createResource("notes.txt", "text/plain");
    var sheet = root.createFolder("Sheets").createResource("sheet.pdf", "application/pdf");
    root.createResource("photo.jpg", "image/jpeg");
    var door = root.createEntity("Door 1", "Door");
    root.createEntity("Door 2", "Door");
    var wing = root.createSegment("East wing");
    root.createSegment("West wing");

    var index = component.createIndex("Printable");
    component.createIndex("Empty");
    index.addResource(plan);
    index.addResource(sheet);
    // Adding plan a second time does not list it twice. The index keeps the order of first
    // addition, and it includes sheet although sheet sits in a subfolder.
    index.addResource(plan);
    index.addEntity(door);
    index.addSegment(wing);
    Assert.Equal(new[] { "plan.pdf", "sheet.pdf" }, Names(index.enumerateResources()));
    // GUIDs are taken as strings before the save so that they can be compared with those of the
    // loaded assets.
    var planGuid = plan.guid().uuid(false);
    var doorGuid = door.guid().uuid(false);
    package.save(new PackageFile(path));

    var loaded = PackageTests.Load(path).findComponentByName("Level 1", "Floor");
    var indices = loaded.enumerateIndices();
    // Indices come back in the order they were created.
    Assert.Equal("Printable", indices.first().name());
    Assert.Equal("Empty", indices.last().name());
    var printable = loaded.findIndexByName("Printable");
    Assert.Equal(new[] { "plan.pdf", "sheet.pdf" }, Names(printable.enumerateResources()));
    Assert.Equal(new[] { "plan.pdf", "sheet.pdf" }, Names(printable.findResourcesByType("application/pdf")));
    Assert.Empty(Names(printable.findResourcesByType("text/plain")));
    Assert.Equal(new[] { "sheet.pdf" }, Names(printable.findResourcesByName("sheet.pdf")));
    var lplan = loaded.toDesignFolder().findResourceByName("plan.pdf");
    Assert.Equal(planGuid, printable.findResourceByGUID(lplan.guid()).guid().uuid(false));
    var ldoor = loaded.toDesignFolder().findEntityByName("Door 1");
    Assert.Equal(doorGuid, printable.findEntityByGUID(ldoor.guid()).guid().uuid(false));
    // A GUID lookup is limited to its own kind of asset, so the door's GUID finds no resource.
    // Door 2 was never added and is not found.
    Assert.Null(printable.findResourceByGUID(ldoor.guid()));
    Assert.Null(printable.findEntityByGUID(loaded.toDesignFolder().findEntityByName("Door 2").guid()));
    Assert.Equal("Door 1", printable.findEntitiesByType("Door").first().name());
    // Only Door 1 was added, so there is no second match.
    Assert.False(printable.findEntitiesByType("Door").next());
    Assert.Equal("Door 1", printable.enumerateEntities().first().name());
    Assert.Equal("East wing", printable.findSegmentsByName("East wing").first().toDesignFolder().folderName());
    // West wing exists in the folder but was not added, so the search finds nothing.
    Assert.Null(printable.findSegmentsByName("West wing").first());
    var lwing = loaded.toDesignFolder().findSegmentByName("East wing");
    Assert.Equal("East wing", printable.findSegmentByGUID(lwing.guid()).toDesignFolder().folderName());
    // The Empty index was saved and reloaded with no members.
    Assert.Null(loaded.findIndexByName("Empty").enumerateSegments().first());
    Assert.Null(loaded.findIndexByName("Missing"));
  }

  [Fact]
  public void RemovedAndDestroyedAssetsLeaveTheIndexThroughTheService() {
    string path = PackageTests.TempPath("j8-remove.adp");
    var package = PackageTests.Create(path);
    var component = package.createComponent("Level 1", "Floor");
    var root = component.toDesignFolder();
    var plan = root.createResource("plan.pdf", "application/pdf");
    var sheet = root.createResource("sheet.pdf", "application/pdf");
    var door = root.createEntity("Door 1", "Door");
    var wing = root.createSegment("East wing");
    var first = Service.createIndex(component, "First");
    var second = Service.createIndex(component, "Second");
    // Both indices get the same four assets, so removals from the first can be checked against the
    // second.
    foreach (var index in new[] { first, second }) {
      Service.addResource(index, plan);
      Service.addResource(index, sheet);
      Service.addEntity(index, door);
      Service.addSegment(index, wing);
    }

    Service.removeResource(first, sheet);
    Service.removeEntity(first, door);
    Service.removeSegment(first, wing);
    Assert.Equal(new[] { "plan.pdf" }, Names(Service.enumerateResources(first)));
    Assert.Null(Service.enumerateEntities(first).first());
    Assert.Null(Service.findSegmentsByName(first, "East wing").first());
    // Removing the segment from first leaves it in second.
    Assert.Equal("East wing", Service.findSegmentByGUID(second, wing.guid()).toDesignFolder().folderName());

    // Destroying the resource in its folder removes it from every index, not just first: second
    // now holds only sheet.
    root.destroyResource("plan.pdf");
    Assert.Empty(Names(Service.enumerateResources(first)));
    Assert.Equal(new[] { "sheet.pdf" }, Names(Service.findResourcesByType(second, "application/pdf")));
    package.save(new PackageFile(path));
    var loaded = PackageTests.Load(path).findComponentByName("Level 1", "Floor");
    // The service finds the index on the reloaded component, and plan is still gone from it.
    Assert.Equal(new[] { "sheet.pdf" }, Names(Service.findIndexByName(loaded, "Second").enumerateResources()));

    Service.destroyIndex(component, "First");
    // An index can be destroyed either by name or by its own object.
    Service.destroyIndex(second);
    Assert.Null(Service.enumerateIndices(component).first());
    Assert.Null(component.findIndexByName("Second"));
  }

  [Fact]
  public void BadIndexNamesAreRefused() {
    var component = PackageTests.Create(PackageTests.TempPath("j8-names.adp")).createComponent("Level 1", "Floor");
    component.createIndex("Printable");
    // A repeated or empty name raises ArgumentException, and a null name raises
    // ArgumentNullException. Destroying an unknown name raises ArgumentException.
    Assert.Throws<ArgumentException>(() => component.createIndex("Printable"));
    Assert.Throws<ArgumentException>(() => component.createIndex(""));
    Assert.Throws<ArgumentNullException>(() => component.createIndex(null));
    Assert.Throws<ArgumentNullException>(() => component.findIndexByName(null));
    Assert.Throws<ArgumentException>(() => component.destroyIndex("Missing"));
    // Searching an index by a null name is refused as well.
    Assert.Throws<ArgumentNullException>(() => component.findIndexByName("Printable").findResourcesByName(null));
    component.destroyIndex("Printable");
    Assert.Null(component.enumerateIndices().first());
  }
}
