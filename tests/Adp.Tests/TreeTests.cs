/*
 * Exercises a package's design tree, in which components open as folders that hold sub-folders,
 * resources, entities and segments. Each item is found by name or type within one folder, or by
 * GUID across the whole package. One fact saves and reloads a package to show that the tree and
 * entity data persist. Others walk the cursor-style iterators, drive the same work through the
 * broker's services, try the Cast helpers, and check which names a folder refuses. Walk turns any
 * iterator into a list of names so that results compare as lists.
 */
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
    // The size argument is optional, and notes.txt is created without one.
    drawings.createResource("plan.pdf", "application/pdf", 2048);
    drawings.createResource("notes.txt", "text/plain");
    var door = drawings.createEntity("Door 1", "Door");
    var segment = root.createSegment("East wing");
    // A segment opens as its own folder, and that folder carries the segment's name.
    var wing = segment.toDesignFolder();
    Assert.Equal("East wing", wing.folderName());
    wing.createResource("notes.txt", "text/plain");

    // GUIDs are kept as text before saving so that the reloaded objects can be matched to the
    // originals.
    string doorGuid = door.guid().uuid(false), wingGuid = segment.guid().uuid(false);
    string planGuid = drawings.findResourceByName("plan.pdf").guid().uuid(false);
    // An entity is also a resource, so writing three bytes through its data writer gives the
    // reloaded entity a length of 3.
    IDesignResource asResource = door;
    asResource.createDataWriter().write("oak", 3);
    Assert.Equal("Door 1", asResource.name());
    Assert.Equal("Door", asResource.type());
    package.save(new PackageFile(path));

    var reloaded = PackageTests.Load(path);
    var folder = reloaded.findComponentByName("Level 1", "Floor").toDesignFolder();
    var loaded = folder.findFolderByName("Drawings");
    Assert.Equal("application/pdf", loaded.findResourceByName("plan.pdf").type());
    Assert.Equal("text/plain", loaded.findResourceByName("notes.txt").type());
    Assert.Equal(3ul, loaded.findEntityByName("Door 1").length());
    Assert.Equal("text/plain", folder.findSegmentByName("East wing").toDesignFolder().findResourceByName("notes.txt").type());
    // Name lookups search one folder and one kind only. The entity is not found as a resource, and
    // plan.pdf is not seen from the parent folder.
    Assert.Null(loaded.findResourceByName("Door 1"));
    Assert.Null(folder.findResourceByName("plan.pdf"));
    // Type searches are also per folder, so the wing's notes.txt is not listed.
    Assert.Equal(["notes.txt"], Names(loaded.findResourcesByType("text/plain")));
    Assert.Equal(["Door 1"], Names(loaded.findEntitiesByType("Door")));
    Assert.Empty(Names(loaded.findEntitiesByType("Window")));

    // GUID lookups cover the whole package. An entity's GUID also finds it as a resource, while a
    // GUID of another kind gives null.
    var door1 = reloaded.findEntityByGUID(loaded.findEntityByName("Door 1").guid());
    Assert.Equal(doorGuid, door1.guid().uuid(false));
    Assert.Equal("Door 1", reloaded.findResourceByGUID(door1.guid()).name());
    Assert.Equal(planGuid, reloaded.findResourceByGUID(loaded.findResourceByName("plan.pdf").guid()).guid().uuid(false));
    var wing1 = reloaded.findSegmentByGUID(folder.findSegmentByName("East wing").guid());
    Assert.Equal(wingGuid, wing1.guid().uuid(false));
    Assert.Equal("East wing", wing1.toDesignFolder().folderName());
    Assert.Null(reloaded.findSegmentByGUID(door1.guid()));
    Assert.Null(reloaded.findEntityByGUID(loaded.findResourceByName("plan.pdf").guid()));
    // A null GUID throws instead of returning null.
    Assert.Throws<ArgumentNullException>(() => reloaded.findResourceByGUID(null));
  }

  /// <summary>
  /// Starts the cursor with first and, while valid holds, collects the name of each current item.
  /// Each Names overload supplies its iterator's methods and a way to name the item.
  /// </summary>
  static List<string> Walk<T>(Func<T> first, Func<bool> valid, Func<bool> next, Func<T> current, Func<T, string> name) {
    var names = new List<string>();
    for (first(); valid(); next()) names.Add(name(current()));
    return names;
  }

  static List<string> Names(IDesignResourceIterator e) => Walk(e.first, e.valid, e.next, e.current, r => r.name());
  static List<string> Names(IDesignEntityIterator e) => Walk(e.first, e.valid, e.next, e.current, r => r.name());
  static List<string> Names(IDesignFolderIterator e) => Walk(e.first, e.valid, e.next, e.current, f => f.folderName());
  /// <summary>
  /// A segment is named through the folder it opens.
  /// </summary>
  static List<string> Names(IDesignSegmentIterator e) => Walk(e.first, e.valid, e.next, e.current, s => s.toDesignFolder().folderName());

  [Fact]
  public void EnumerationsWalkBothWays() {
    var folder = PackageTests.Create(PackageTests.TempPath("walk.adp")).createComponent("Level 1", "Floor").toDesignFolder();
    // Items are created in the order a, b, c, and the iterators return them in that order.
    foreach (var name in new[] { "a", "b", "c" }) {
      folder.createResource(name, "text/plain");
      folder.createEntity("E" + name, "Door");
      folder.createFolder("F" + name);
      folder.createSegment("S" + name);
    }
    var resources = folder.enumerateResources();
    Assert.Equal("a", resources.first().name());
    // last leaves the cursor at the end, so prev steps back to b, which __ref__ then reads.
    Assert.Equal("c", resources.last().name());
    Assert.True(resources.prev());
    Assert.Equal("b", resources.__ref__().name());
    Assert.True(resources.next());
    // Stepping past either end returns false and leaves the cursor invalid, so current and __ref__
    // give null.
    Assert.False(resources.next());
    Assert.False(resources.valid());
    Assert.Null(resources.current());
    Assert.Equal("Ec", folder.enumerateEntities().last().name());
    Assert.Equal(["Sa", "Sb", "Sc"], Names(folder.enumerateSegments()));
    Assert.Equal(["Fa", "Fb", "Fc"], Names(folder.enumerateFolders()));
    var entities = folder.enumerateEntities();
    entities.first();
    Assert.False(entities.prev());
    Assert.Null(entities.__ref__());
  }

  [Fact]
  public void ServicesCreateFindMoveAndDestroy() {
    // The services do the work of the package and folder methods, taking the container as an
    // explicit argument.
    var broker = opczip_Services.Broker();
    var components = broker.requestComponentService();
    var segments = broker.requestSegmentService();
    var entities = broker.requestEntityService();
    var resources = broker.requestResourceService();
    var package = PackageTests.Create(PackageTests.TempPath("services.adp"));

    var level = components.createComponent(package, "Level 1", "Floor");
    var root = level.toDesignFolder();
    Assert.Equal(level.guid().uuid(false), components.findComponentByGUID(package, level.guid()).guid().uuid(false));
    Assert.Equal("Floor", components.findComponentByName(package, "Level 1", "Floor").type());
    Assert.Equal("Level 1", components.enumerateComponents(package).first().name());
    Assert.Equal(1, Count(components.findComponentsByClass(package, "Floor")));
    Assert.Equal(0, Count(components.findComponentsByName(package, "Roof")));
    // An empty component name is refused with an exception.
    Assert.Throws<ArgumentException>(() => components.createComponent(package, "", "Floor"));

    var docs = resources.createFolder(root, "Docs");
    var archive = resources.createFolder(root, "Archive");
    var plan = resources.createResource(docs, "plan.pdf", "application/pdf", 10);
    resources.createResource(docs, "old.pdf", "application/pdf");
    var door = entities.createEntity(docs, "Door 1", "Door", 0);
    entities.createEntity(docs, "Door 2", "Door");
    var wing = segments.createSegment(root, "East wing");
    Assert.Equal("plan.pdf", resources.findResourceByGUID(package, plan.guid()).name());
    Assert.Equal("Door 1", entities.findEntityByGUID(package, door.guid()).name());
    Assert.NotNull(segments.findSegmentByGUID(package, wing.guid()));
    Assert.Equal(2, Names(entities.findEntitiesByType(docs, "Door")).Count);
    // Type results come back in creation order.
    Assert.Equal(["plan.pdf", "old.pdf"], Names(resources.findResourcesByType(docs, "application/pdf")));
    Assert.Throws<ArgumentException>(() => segments.createSegment(root, "East wing"));
    Assert.Throws<ArgumentNullException>(() => resources.findResourceByName(null, "plan.pdf"));

    // Move calls take the destination first and the item being moved second.
    resources.moveResource(archive, plan);
    entities.moveEntity(segments.findSegmentByName(root, "East wing").toDesignFolder(), door);
    segments.moveSegment(docs, wing);
    // This puts Archive, holding plan.pdf, inside Docs, which leaves Docs as root's only folder.
    // Moving Archive into Docs again still leaves one child.
    resources.moveFolder(docs, archive);
    Assert.Equal(["old.pdf"], Names(resources.enumerateResources(docs)));
    Assert.Equal("plan.pdf", resources.findResourceByName(resources.findFolderByName(docs, "Archive"), "plan.pdf").name());
    Assert.Equal(["Door 1"], Names(entities.enumerateEntities(wing.toDesignFolder())));
    Assert.Equal(["East wing"], Names(segments.enumerateSegments(docs)));
    Assert.Equal(["Docs"], Names(resources.enumerateFolders(root)));
    docs.moveFolder(archive);
    Assert.Equal(["Archive"], Names(resources.enumerateFolders(docs)));

    // Items are destroyed either by object or by folder and name, and destroying a name that is
    // already gone throws.
    resources.destroyResource(plan);
    entities.destroyEntity(door);
    entities.destroyEntity(docs, "Door 2");
    resources.destroyResource(docs, "old.pdf");
    Assert.Null(package.findResourceByGUID(plan.guid()));
    Assert.Null(entities.findEntityByGUID(package, door.guid()));
    Assert.Null(entities.findEntityByName(docs, "Door 2"));
    Assert.Empty(Names(resources.enumerateResources(docs)));
    Assert.Throws<ArgumentException>(() => resources.destroyResource(docs, "old.pdf"));
    segments.destroySegment(wing);
    resources.destroyFolder(archive);
    resources.destroyFolder(root, "Docs");
    Assert.Null(package.findSegmentByGUID(wing.guid()));
    Assert.Empty(Names(resources.enumerateFolders(root)));

    var other = PackageTests.Create(PackageTests.TempPath("other.adp"));
    // A component can move to another package, after which only that package finds it. The lookup
    // with a null type still finds it.
    components.moveComponent(other, level);
    Assert.Null(package.findComponentByGUID(level.guid()));
    Assert.Equal("Level 1", components.findComponentByName(other, "Level 1", null).name());
    components.destroyComponent(level);
    Assert.Equal(0, Count(components.enumerateComponents(other)));
  }

  static int Count(IDesignComponentEnumeration e) => Walk(e.first, e.valid, e.next, e.current, c => c.name()).Count;

  [Fact]
  public void CastsGiveNullForAnotherKind() {
    var package = PackageTests.Create(PackageTests.TempPath("cast.adp"));
    var component = package.createComponent("Level 1", "Floor");
    var folder = component.toDesignFolder();
    var resource = folder.createResource("a.txt", "text/plain");
    var entity = folder.createEntity("Door 1", "Door");
    var segment = folder.createSegment("East wing");

    // Cast gives null for another kind: an entity casts to a resource, but a resource does not
    // cast to an entity.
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
    // Resources and entities share names within a folder, so an entity cannot take a resource's
    // name. Folder names are checked against folders.
    Assert.Throws<ArgumentException>(() => folder.createResource("a.txt", "text/html"));
    Assert.Throws<ArgumentException>(() => folder.createEntity("a.txt", "Door"));
    Assert.Throws<ArgumentException>(() => folder.createFolder("Drawings"));
    Assert.Throws<ArgumentException>(() => folder.createSegment(""));
    Assert.Throws<ArgumentNullException>(() => folder.createResource(null, "text/plain", 0));
    Assert.Throws<ArgumentNullException>(() => folder.createEntity("Door 1", null));
    Assert.Throws<ArgumentNullException>(() => folder.findResourceByName(null));
    // A segment may reuse a folder's name, and another folder may reuse a resource name.
    Assert.NotNull(folder.createSegment("Drawings"));
    Assert.NotNull(folder.findFolderByName("Drawings").createResource("a.txt", "text/plain"));
    // Looking up a resource's name as an entity gives null rather than an error.
    Assert.Null(folder.findEntityByName("a.txt"));
  }
}
