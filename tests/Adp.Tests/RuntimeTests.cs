/*
 * Exercises the runtime data model. A runtime holds named tags (types, nodes, attributes, data,
 * links, constructs, evaluators) in one namespace, and each kind-specific wrapper is obtained
 * through its To() method, which gives null for a tag of another kind. The tests cover
 * parent–child graph links, cloning into other runtimes, serialising tags through package resource
 * writers and readers, cached data lines with their size and hit accounting, and a runtime bound
 * to a package across save and load. Wrappers are fresh C# objects on every call, so identity is
 * compared by native handle.
 */
using Autodesk.Adp;
using Xunit;

namespace Adp.Tests;

public class RuntimeTests {
  /// <summary>
  /// Two wrappers of the same tag are distinct objects, so tags are compared by this native handle
  /// instead.
  /// </summary>
  static IntPtr Ptr(ITag tag) => ITag.getCPtr(tag).Handle;

  /// <summary>
  /// Fills a Statistics record and returns its tag count.
  /// </summary>
  static uint Tags(IRuntime runtime) {
    var stats = new Statistics();
    runtime.statistics(stats);
    return stats._nTags;
  }

  [Fact]
  public void RuntimeDataModel() {
    var rt = IDataServices.make();
    var wall = rt.make("Wall");
    Assert.Equal(Ptr(wall), Ptr(rt.lookup("Wall")));

    var node = INode.make(rt, wall, "w1", "North wall", "exterior", 0);
    Assert.Equal("North wall", node.name());
    Assert.Equal("exterior", node.role());
    Assert.Equal(Ptr(wall), Ptr(node.type()));
    // "w1" is the lookup key. "North wall" is only the display name.
    Assert.Equal(Ptr(node.tag()), Ptr(INode.to(rt.lookup("w1")).tag()));

    var position = IAttribute.make(rt, "position", IAttribute.eType.eScalar, 3);
    Assert.Equal(IAttribute.eType.eScalar, IAttribute.to(position.tag()).type());
    Assert.Equal(3u, position.dim());

    // With this three-wide attribute each row takes 12 bytes: 4 rows give 48 and 6 rows give 72.
    var data = IData.make(rt, position.tag(), "w1.points", "points", "survey.csv");
    Assert.True(data.resize(4));
    Assert.Equal(4u, data.height());
    Assert.Equal(48u, data.bytes());
    Assert.True(data.resize(6));
    Assert.Equal(6u, data.height());
    Assert.Equal(72u, data.bytes());
    Assert.Equal("points", data.role());
    Assert.Equal("survey.csv", data.source());
    Assert.Equal(Ptr(position.tag()), Ptr(data.trait()));

    var link = ILink.make(rt, node.tag(), "host");
    Assert.Equal(Ptr(node.tag()), Ptr(ILink.to(link.tag()).target()));
    Assert.Equal("host", link.role());

    // Both wrappers are views of existing tags. Connecting makes the node the data's parent, and
    // the node then finds the data by its role "points".
    var graph = IGraphable.to(node.tag());
    var kid = IConnectable.to(data.tag());
    Assert.True(graph.connect(kid));
    Assert.Equal(1u, graph.children());
    Assert.Equal(Ptr(node.tag()), Ptr(kid.parent()));
    Assert.Equal(Ptr(data.tag()), Ptr(node.data("points")));

    var other = IDataServices.make();
    // The copy keeps its name and its 72 bytes in the other runtime, but its type is null there
    // because the attribute was not cloned along with it.
    var copy = IClonable.to(data.tag()).clone(other);
    Assert.Equal(Ptr(copy), Ptr(other.lookup("w1.points")));
    Assert.Equal(72u, IData.to(copy).bytes());
    Assert.Null(IData.to(copy).type());
    // Cloning into the same runtime yields a new tag rather than the original.
    Assert.NotEqual(Ptr(data.tag()), Ptr(IClonable.to(data.tag()).clone(rt)));

    var resource = PackageTests.Create(PackageTests.TempPath("items.adp"))
        .createComponent("Level 1", "Floor").toDesignFolder().createResource("items.bin", "application/octet-stream");
    var writer = resource.createDataWriter();
    Assert.True(IDataServices.write(writer, position.tag()));
    Assert.True(IDataServices.write(writer, data.tag()));
    var fresh = IDataServices.make();
    var reader = resource.createDataReader();
    var readPosition = IDataServices.read(fresh, reader);
    var read = IData.to(IDataServices.read(fresh, reader));
    Assert.Equal(3u, IAttribute.to(readPosition).dim());
    Assert.Equal(Ptr(read.tag()), Ptr(fresh.lookup("w1.points")));
    Assert.Equal(Ptr(readPosition), Ptr(read.type()));
    Assert.Equal(6u, read.height());
    Assert.Equal("survey.csv", read.source());
    Assert.Null(IDataServices.read(fresh, reader));

    Assert.Equal(6u, Tags(rt));
    Assert.True(rt.reset());
    Assert.Equal(0u, Tags(rt));
    Assert.Equal(1u, Tags(other));
    IDataServices.destroy(other);
    // Once its runtime is destroyed, To() on an old tag gives null.
    Assert.Null(IData.to(copy));
  }

  [Fact]
  public void ToOfAnotherKindGivesNull() {
    // Builds one tag of each kind so that each To() can be checked against a tag of a different
    // kind.
    var rt = IDataServices.make();
    var plain = rt.make("plain");
    var node = INode.make(rt, plain, "n").tag();
    var data = IData.make(rt, plain, "d").tag();
    var attr = IAttribute.make(rt, "a", IAttribute.eType.eDouble).tag();
    var construct = IConstruct.make(rt, "c", "shape", node).tag();
    var sampler = ISampler.make(rt, "s", construct, IAttribute.eType.eDouble, 2).tag();
    // Argument order matters: an evaluator of sampler by attribute is refused, while attribute
    // then sampler succeeds.
    Assert.Null(IEval.make(rt, sampler, attr));
    var eval = IEval.make(rt, attr, sampler).tag();
    var def = IDefinition.make(rt, "def").tag();
    var table = IPropertyTable.make(rt, "table");

    Assert.Null(INode.to(data));
    Assert.Null(IData.to(node));
    Assert.Null(IAttribute.to(sampler));
    Assert.Null(IConstruct.to(attr));
    Assert.Null(ISampler.to(construct));
    Assert.Null(IEval.to(def));
    Assert.Null(IDefinition.to(eval));
    Assert.Null(ILink.to(node));
    Assert.Null(IGraphable.to(data));
    Assert.Null(IConnectable.to(plain));
    Assert.Null(IClonable.to(plain));
    Assert.Null(IDataSourceBinding.to(node));
    Assert.Null(IPropertyArray.view(table));
    Assert.Null(IPropertyTable.view(INode.to(node)));
    Assert.NotNull(IPropertyTable.view(table));
    var choice = IAttribute.make(rt, "choice", IAttribute.eType.eEnum);
    // An enum attribute has an enumeration, and asking for it twice works. A double attribute has
    // none.
    Assert.NotNull(choice.enumeration());
    Assert.NotNull(choice.enumeration());
    Assert.Null(IAttribute.to(attr).enumeration());
    Assert.Equal(Ptr(node), Ptr(IConstruct.to(construct).impl()));
    Assert.Equal("shape", IConstruct.to(construct).role());
    Assert.Equal(Ptr(eval), Ptr(IEval.to(eval).tag()));
  }

  [Fact]
  public void TakenNameIsRefused() {
    var rt = IDataServices.make();
    var type = rt.make("type");
    var node = INode.make(rt, type, "taken");
    Assert.Null(rt.make("taken"));
    Assert.Null(INode.make(rt, type, "taken"));
    Assert.Null(IData.make(rt, type, "taken"));
    Assert.Null(IAttribute.make(rt, "taken", IAttribute.eType.eInt32, 1));
    Assert.Null(IDefinition.make(rt, "taken"));
    Assert.Null(IPropertyPrimitive.make(rt, "taken", new byte[] { 1, 0, 0, 0 }, IDesignProperty.teValueType.eInt32));
    Assert.Null(IPropertyMap.make(rt, "type", IDesignProperty.teValueType.eString, IDesignProperty.teValueType.eInt32));

    // Renaming onto a taken name fails. A successful rename frees the old name, and the node still
    // refers to the same type tag.
    Assert.False(rt.rename(type, "taken"));
    Assert.True(rt.rename(type, "kind"));
    Assert.Null(rt.lookup("type"));
    Assert.Equal(Ptr(type), Ptr(node.type()));
    var resource = PackageTests.Create(PackageTests.TempPath("taken.adp"))
        .createComponent("Level 1", "Floor").toDesignFolder().createResource("items.bin", "application/octet-stream");
    var writer = resource.createDataWriter();
    // The type is written after its rename, so it goes out as "kind". Reading either tag back into
    // rt fails because both names already exist there.
    Assert.True(IDataServices.write(writer, node.tag()));
    Assert.True(IDataServices.write(writer, type));
    var reader = resource.createDataReader();
    Assert.Null(IDataServices.read(rt, reader));
    Assert.Null(IDataServices.read(rt, reader));
    Assert.True(rt.destroy(node.tag()));
    Assert.False(rt.destroy(node.tag()));
    // After the node is destroyed, reading from the start restores it under "taken", and its type
    // resolves to the type tag already in rt.
    var again = IDataServices.read(rt, resource.createDataReader());
    Assert.Equal(Ptr(again), Ptr(rt.lookup("taken")));
    Assert.Equal(Ptr(type), Ptr(INode.to(again).type()));
    // Overwriting the resource with nine junk bytes makes read give null instead of throwing.
    resource.createDataWriter().write("junk-junk", 9);
    Assert.Null(IDataServices.read(IDataServices.make(), resource.createDataReader()));
  }

  [Fact]
  public void ResetDropsEveryTagAndTheGraph() {
    var rt = IDataServices.make();
    var a = INode.make(rt, null, "a");
    var b = INode.make(rt, null, "b", "B", "leaf");
    var ga = IGraphable.to(a.tag());
    var gb = IGraphable.to(b.tag());
    Assert.True(ga.connect(IConnectable.to(b.tag())));
    // node(role) finds a child by its role, here "leaf".
    Assert.Equal(Ptr(b.tag()), Ptr(a.node("leaf")));
    // With b already under a, both further connects are refused: a cannot go under b, and c cannot
    // take b.
    Assert.False(gb.connect(IConnectable.to(a.tag())));
    Assert.False(IGraphable.to(INode.make(rt, null, "c").tag()).connect(IConnectable.to(b.tag())));
    // Disconnect succeeds only once and clears the child's parent.
    Assert.True(ga.disconnect(IConnectable.to(b.tag())));
    Assert.False(ga.disconnect(IConnectable.to(b.tag())));
    Assert.Null(IConnectable.to(b.tag()).parent());
    Assert.True(ga.connect(IConnectable.to(b.tag())));
    var c = INode.make(rt, null, "c2");
    var connected = IConnectable.to(c.tag());
    Assert.True(gb.connect(connected));
    // Destroying a connected child also clears the parent seen through its wrapper.
    Assert.True(rt.destroy(c.tag()));
    Assert.Null(connected.parent());

    // The three tags are a, b and c. c2 was destroyed above.
    Assert.Equal(3u, Tags(rt));
    Assert.True(rt.reset());
    Assert.Equal(0u, Tags(rt));
    Assert.Null(rt.lookup("a"));
    // After reset, the names are free again.
    Assert.NotNull(INode.make(rt, null, "a"));
    Assert.Throws<ArgumentNullException>(() => rt.statistics(null));
    // Constructing and disposing IDataServices directly must not throw.
    using (new IDataServices()) { }
  }

  [Fact]
  public void PerformanceIsTheShareOfLineReadsTheCacheServed() {
    var rt = IDataServices.make();
    // A uint8 attribute four wide gives 4-byte lines, so "abcdefgh" caches two lines.
    var data = IData.make(rt, IAttribute.make(rt, "a", IAttribute.eType.eUint8, 4).tag(), "d");
    Assert.Equal(0u, data.performance());
    Assert.True(data.cache("abcdefgh", IData.array()));
    var lines = IDataSourceBinding.to(data.tag());
    lines.data(0);
    lines.data(1);
    Assert.Equal(100u, data.performance());
    lines.data(2);
    Assert.Equal(66u, data.performance());
    Assert.Equal(66u, lines.performance());
  }

  [Fact]
  public void DataLinesThroughViewsAndTheSourceBinding() {
    var rt = IDataServices.make();
    var ids = IAttribute.make(rt, "ids", IAttribute.eType.eInt32, 2).tag();
    var data = IData.make(rt, ids, "d");
    Assert.True(data.cache("abcdefgh12345678xy", IData.array()));
    var lines = IDataSourceBinding.to(data.tag());
    Assert.Equal(8u, lines.width());
    Assert.Equal(3u, lines.height());
    Assert.Equal("12345678", lines.data(1));
    Assert.Equal("xy", lines.data(2));
    Assert.Equal("", lines.data(3));
    Assert.Equal(0u, lines.bytes(3));
    Assert.Equal(1u, lines.block(512));
    Assert.Equal(8u, lines.offset(513));
    Assert.True(lines.caching());

    // watermark returns the previous value, 0 here, and the new value 5 shows up in the
    // statistics.
    Assert.Equal(0, rt.watermark(5));
    var stats = new Statistics();
    rt.statistics(stats);
    Assert.Equal(5u, stats._nWatermark);
    Assert.Equal(1u, stats._nCachingKb);
    // grow(10) takes 3 lines to 13 lines, giving 13 × 8 = 104 bytes. Compacting frees 80, leaving
    // 24 = 3 × 8.
    lines.grow(10);
    Assert.Equal(104u, lines.footprint());
    Assert.Equal(80, rt.compactify());
    Assert.Equal(24u, lines.footprint());
    // The binding's watermark also returns its previous value: 0 first, then 7.
    Assert.Equal(0u, lines.watermark(7));
    Assert.Equal(7u, lines.watermark(9));
    Assert.True(lines.reset());
    Assert.False(lines.caching());

    // The view is filled from data, copied into a second data tag, and then attached to a node,
    // whose self(false) gives the 24-byte data. It is destroyed explicitly afterwards.
    var view = IData.view();
    Assert.True(data.cache(view));
    var copy = IData.make(rt, ids, "copy");
    Assert.True(copy.update(view));
    Assert.Equal("12345678", IDataSourceBinding.to(copy.tag()).data(1));
    var node = INode.make(rt, null, "n");
    Assert.Null(node.self());
    Assert.True(node.self(view));
    Assert.Equal(24u, IData.to(node.self(false)).bytes());
    IData.destroy(view);
    // Appending two lines takes the height from 3 to 5.
    Assert.True(data.append(2));
    Assert.Equal(5u, lines.height());

    // Views and runtimes made and dropped on two threads at once.
    var other = new Thread(() => { for (int i = 0; i < 50000; i++) IDataServices.destroy(IDataServices.make()); });
    other.Start();
    for (int i = 0; i < 50000; i++) IData.destroy(IData.view());
    other.Join();
  }

  [Fact]
  public void BoundRuntimeSurvivesSaveLoadAndIsIncluded() {
    string path = PackageTests.TempPath("runtime.adp");
    var package = PackageTests.Create(path);
    // get without the create flag gives null until a runtime is bound. Later gets return the same
    // runtime.
    Assert.Null(IDataServices.get(package));
    var rt = IDataServices.get(package, true);
    Assert.Equal(IRuntime.getCPtr(rt).Handle, IRuntime.getCPtr(IDataServices.get(package)).Handle);
    // A package that already has a bound runtime refuses a second one.
    Assert.False(IDataServices.bind(IDataServices.make(), package));
    var normal = IAttribute.make(rt, "normal", IAttribute.eType.eDouble, 3).tag();
    IData.make(rt, normal, "normals", "n").cache("up", null);
    INode.make(rt, null, "scratch");
    var binding = IRuntimeBinding.to(rt);
    Assert.Null(IRuntimeBinding.to(IDataServices.make()));
    Assert.Equal(IDesignPackage.getCPtr(package).Handle, IDesignPackage.getCPtr(binding.package()).Handle);
    // Tags marked this way are removed by clean(), so "scratch" is gone before the save.
    binding.mayBeCleaned("scratch");
    binding.clean();
    Assert.Null(rt.lookup("scratch"));
    package.save(new PackageFile(path));

    // The reloaded runtime keeps the role, the cached line and the type link. 24 bytes is one row
    // of three doubles.
    var loaded = IDataServices.get(PackageTests.Load(path));
    var normals = IData.to(loaded.lookup("normals"));
    Assert.Equal("n", normals.role());
    Assert.Equal("up", IDataSourceBinding.to(normals.tag()).data(0));
    Assert.Equal(24u, normals.bytes());
    Assert.Equal(Ptr(loaded.lookup("normal")), Ptr(normals.type()));

    // include copies the package runtime, including "mine", which was made after the save, into
    // fresh. fresh's own "normal" node stays a node, so the copied data finds no attribute trait.
    var fresh = IDataServices.make();
    INode.make(rt, null, "mine");
    INode.make(fresh, null, "normal");
    Assert.True(IDataServices.include(fresh, package));
    Assert.NotNull(INode.to(fresh.lookup("normal")));
    Assert.NotNull(fresh.lookup("mine"));
    Assert.Null(IData.to(fresh.lookup("normals")).trait());
    // The three tags are normal, normals and mine.
    using (new ILock()) Assert.Equal(3u, Tags(fresh));
  }
}
