/*
 * Tests typed property values, arrays, maps, nested property tables, base tables, schemes and unit
 * defaults on components. One test builds every value kind on a component, saves it, reloads it
 * through PackageTests.Load and reads each value back. The other tests work on an unsaved
 * component from Level and pin down refusals, inheritance, validation and unit rules. Tags and
 * Texts walk an enumeration from first while it is valid, collecting property tags or the text
 * form of each value from get().
 */
using Autodesk.Adp;
using Xunit;
using VT = Autodesk.Adp.IDesignProperty.teValueType;
using Units = Autodesk.Adp.IDesignPropertyUnits;

namespace Adp.Tests;

public class PropertyTests {
  internal static List<string> Tags(IDesignPropertyEnumeration e) {
    var tags = new List<string>();
    for (e.first(); e.valid(); e.next()) tags.Add(e.current().tag());
    return tags;
  }

  static List<string> Texts(IDesignPropertyValueEnumeration e) {
    var texts = new List<string>();
    for (e.first(); e.valid(); e.next()) texts.Add(e.current().data().get());
    return texts;
  }

  [Fact]
  public void PropertiesOfEveryKindSurviveSaveAndLoad() {
    string path = PackageTests.TempPath("j6.adp");
    var package = PackageTests.Create(path);
    var level = package.createComponent("Level 1", "Floor");
    level.createProperty("height", VT.eDouble).value().data().set(3.25);
    level.createProperty("rooms", VT.eInt32).value().data().set(12);
    level.createProperty("label", VT.eString).value().data().set("North wing");
    level.createProperty("open", VT.eBool).value().data().set(true);
    // The char 251 goes into a signed 8-bit slot, so it reads back as 251 − 256 = -5.
    level.createProperty("i8", VT.eInt8).value().data().set((char)251);
    level.createProperty("u8", VT.eUInt8).value().data().set((byte)200);
    level.createProperty("i16", VT.eInt16).value().data().set((short)-300);
    level.createProperty("u16", VT.eUInt16).value().data().set((ushort)60000);
    level.createProperty("u32", VT.eUInt32).value().data().set(4000000000u);
    level.createProperty("i64", VT.eInt64).value().data().set(-5000000000L);
    level.createProperty("u64", VT.eUInt64).value().data().set(18000000000000000000UL);
    level.createProperty("f", VT.eFloat).value().data().set(0.1f);
    // The area is written through a one-element double_array whose cast pointer setDouble reads.
    // It is read back the same way into the same buffer.
    var area = level.createProperty("area", VT.eDouble).value().data();
    var buffer = new double_array(1);
    buffer.setitem(0, 42.5);
    area.setDouble(buffer.cast());

    var spans = level.createPropertyArray("spans", VT.eDouble).value().toArray();
    // insert() appends and insert(1) places the value at index 1, so the order becomes 1.5, 2.5,
    // 3.5.
    spans.insert().data().set(1.5);
    spans.insert().data().set(3.5);
    spans.insert(1).data().set(2.5);
    var doors = level.createPropertyMap("doors", VT.eString, VT.eInt32).value().toMap();
    // One key object is reused. After "front" is inserted, its text is changed to "back" and
    // inserted again, and the loaded map still holds both keys in insertion order.
    var key = doors.createKey();
    key.data().set("front");
    doors.insert(key).data().set(2);
    key.data().set("back");
    doors.insert(key).data().set(1);
    var holder = level.createProperty("holder", VT.eString).value().data();
    // Both an array and a map are attached to holder's data. property() then yields "pairs", the
    // one attached last, and a fresh unset string key from doors adds its single entry.
    holder.array("inner", VT.eInt32);
    holder.map("pairs", VT.eInt32, VT.eString);
    holder.property().value().toMap().insert(doors.createKey()).data().set(9);

    var fittings = level.createPropertyTable("fittings");
    var common = fittings.createPropertyTable("common");
    common.createProperty("finish", VT.eString).value().data().set("oak");
    var kitchen = fittings.createPropertyTable("kitchen");
    kitchen.baseTable(common);
    // This property is made from a unit group rather than a value type and is given a display name
    // for the fr-FR locale. After loading, its units read as meters and its value as a double.
    kitchen.createProperty(
        "length", Units.teGroup.eGLength).createName("fr-FR").data("longueur");
    kitchen.findProperty("length").value().data().set(4.2);
    package.save(new PackageFile(path));

    var loaded = PackageTests.Load(path).findComponentByName("Level 1", "Floor");
    // Each typed get takes a ref variable of the matching type, and these locals exist only to
    // receive the values.
    var d = 0.0; var i = 0; var b = false; sbyte i8 = 0; byte u8 = 0; short i16 = 0;
    ushort u16 = 0; uint u32 = 0; long i64 = 0; ulong u64 = 0; float f = 0;
    Assert.Equal(3.25, loaded.findProperty("height").value().data().get(ref d));
    Assert.Equal(12, loaded.findProperty("rooms").value().data().get(ref i));
    Assert.Equal("North wing", loaded.findProperty("label").value().data().get());
    Assert.True(loaded.findProperty("open").value().data().get(ref b));
    loaded.findProperty("i8").value().data().get(ref i8);
    Assert.Equal(-5, i8);
    Assert.Equal(200, loaded.findProperty("u8").value().data().get(ref u8));
    Assert.Equal(-300, loaded.findProperty("i16").value().data().get(ref i16));
    Assert.Equal(60000, loaded.findProperty("u16").value().data().get(ref u16));
    Assert.Equal(4000000000u, loaded.findProperty("u32").value().data().get(ref u32));
    Assert.Equal(-5000000000L, loaded.findProperty("i64").value().data().get(ref i64));
    Assert.Equal(18000000000000000000UL, loaded.findProperty("u64").value().data().get(ref u64));
    Assert.Equal(0.1f, loaded.findProperty("f").value().data().get(ref f));
    loaded.findProperty("area").value().data().getDouble(buffer.cast());
    Assert.Equal(42.5, buffer.getitem(0));
    Assert.Equal(VT.eUInt16, loaded.findProperty("u16").type());

    var array = loaded.findProperty("spans").value().toArray();
    // count() is unsigned, so the expected tuple uses 3u.
    Assert.Equal((3u, VT.eDouble), (array.count(), array.valuetype()));
    Assert.Equal(new[] { "1.5", "2.5", "3.5" }, Texts(array.enumerateValues()));
    Assert.Equal("3.5", array.value(2).data().get());
    var map = loaded.findProperty("doors").value().toMap();
    Assert.Equal((2u, VT.eString, VT.eInt32), (map.count(), map.keytype(), map.valuetype()));
    Assert.Equal(new[] { "front", "back" }, Texts(map.enumerateKeys()));
    Assert.Equal(new[] { "2", "1" }, Texts(map.enumerateValues()));
    var back = map.createKey();
    back.data().set("back");
    Assert.Equal(1, map.value(back).data().get(ref i));
    var pairs = loaded.findProperty("holder").value().data().property();
    Assert.Equal("pairs", pairs.tag());
    Assert.Equal((VT.eString, 1u), (pairs.value().toMap().keytype(), pairs.value().toMap().count()));

    var nested = IDesignPropertyTable.Cast(loaded.findProperty("fittings")).findPropertyTable("kitchen");
    Assert.Equal("oak", nested.findProperty("finish").value().data().get());
    Assert.Equal("common", nested.baseTable().tag());
    var length = nested.findProperty("length");
    Assert.Equal(Units.teType.eUMeter, length.units());
    Assert.Equal(4.2, length.value().data().get(ref d));
    var names = length.enumerateNames();
    Assert.Equal(("fr-FR", "longueur"), (names.first().locale(), names.current().data()));
    // A component's own properties enumerate in creation order. Only the first three are checked
    // because more follow.
    Assert.Equal(new[] { "height", "rooms", "label" }, Tags(loaded.enumerateProperties()).Take(3));
  }

  static IDesignComponent Level(string name) =>
      PackageTests.Create(PackageTests.TempPath(name)).createComponent("Level 1", "Floor");

  [Fact]
  public void TypedGetOfAnotherTypeIsRefused() {
    var level = Level("refused.adp");
    var data = level.createProperty("height", VT.eDouble).value().data();
    data.set(2.5);
    int i = 0;
    float f = 0;
    // A typed get of a different type throws ApplicationException rather than converting.
    Assert.Throws<ApplicationException>(() => data.get(ref i));
    Assert.Throws<ApplicationException>(() => data.get(ref f));
    // Neither an int nor unparsable text replaces the double, so the value stays 2.5. "1e3" parses
    // and is stored as 1000.
    data.set(7);
    data.set("tall");
    Assert.Equal("2.5", data.get());
    data.set("1e3");
    Assert.Equal("1000", data.get());
    var small = level.createProperty("floors", VT.eUInt8).value().data();
    // For eUInt8, "256" and "-1" fall outside 0..255, so only "200" is kept.
    small.set("200");
    small.set("256");
    small.set("-1");
    Assert.Equal("200", small.get());
    // toArray on a scalar property gives null.
    Assert.Null(level.findProperty("height").value().toArray());
    // A second "height" is refused even with another type, because tags are unique per owner.
    // Renaming onto a taken tag is refused the same way.
    Assert.Throws<ArgumentException>(() => level.createProperty("height", VT.eInt32));
    Assert.Throws<ArgumentException>(() => level.createProperty("", VT.eInt32));
    level.createProperty("width", VT.eDouble);
    Assert.Throws<ArgumentException>(() => level.renameProperty("width", "height"));
    Assert.True(level.renameProperty("width", "depth"));
    // removeProperty returns true once and false after the tag is gone.
    Assert.True(level.removeProperty("depth"));
    Assert.False(level.removeProperty("depth"));
    var map = level.createPropertyMap("doors", VT.eString, VT.eInt32).value().toMap();
    var intKey = level.createPropertyMap("ids", VT.eInt32, VT.eInt32).value().toMap().createKey();
    // A key of type Int32 cannot go into a map keyed by strings.
    Assert.Throws<ArgumentException>(() => map.insert(intKey));
    Assert.Throws<ArgumentNullException>(() => map.value(null));
  }

  [Fact]
  public void ATableSeesItsBaseUntilItOverwrites() {
    var level = Level("base.adp");
    var common = level.createPropertyTable("common");
    common.createProperty("finish", VT.eString).value().data().set("oak");
    common.createProperty("color", VT.eString).value().data().set("white");
    var kitchen = level.createPropertyTable("kitchen");
    kitchen.baseTable(common);
    kitchen.createProperty("color", VT.eString).value().data().set("red");
    Assert.Equal("red", kitchen.findProperty("color").value().data().get());
    Assert.Equal("oak", kitchen.findProperty("finish").value().data().get());
    // isFromBase is true only for properties found through the base table. enumerateBaseProperties
    // lists those inherited tags, and enumerateProperties lists only the table's own.
    Assert.Equal((false, true), (kitchen.isFromBase("color"), kitchen.isFromBase("finish")));
    Assert.Equal(new[] { "finish" }, Tags(kitchen.enumerateBaseProperties()));
    Assert.Equal(new[] { "color" }, Tags(kitchen.enumerateProperties()));

    // findProperty with true copies the inherited property into kitchen. The "ash" written here is
    // kitchen's own value, and the base keeps "oak".
    kitchen.findProperty("finish", true).value().data().set("ash");
    Assert.False(kitchen.isFromBase("finish"));
    Assert.Equal(2u, kitchen.count());
    Assert.Equal("oak", common.findProperty("finish").value().data().get());
    // Basing common on kitchen would form a cycle, and a table from another package is not
    // accepted either. Both attempts leave baseTable null.
    common.baseTable(kitchen);
    Assert.Null(common.baseTable());
    common.baseTable(Level("other.adp").createPropertyTable("elsewhere"));
    Assert.Null(common.baseTable());
    Assert.Null(kitchen.findProperty("size"));
  }

  [Fact]
  public void ATableIsValidWhenItHoldsEverySchemeTagWithItsType() {
    var level = Level("scheme.adp");
    var scheme = level.createPropertyTable("scheme");
    scheme.createProperty("width", VT.eDouble);
    scheme.createPropertyTable("fire").createProperty("rating", VT.eString);
    var wall = level.createPropertyTable("wall");
    // Attaching a scheme succeeds, yet validate(null) fails, and valid() stays null until a
    // validation against a scheme passes.
    Assert.True(wall.scheme(scheme));
    Assert.False(wall.validate(null));
    Assert.Null(wall.valid());
    // A float "width" does not match the scheme's double, so validate fails even though the nested
    // table is right.
    wall.createProperty("width", VT.eFloat);
    wall.createPropertyTable("fire").createProperty("rating", VT.eString);
    Assert.False(wall.validate(scheme));
    wall.removeProperty("width");
    wall.createProperty("width", VT.eDouble);
    Assert.True(wall.validate(scheme));
    Assert.NotNull(wall.valid());
    var derived = level.createPropertyTable("derived");
    // derived holds nothing itself and validates through what it inherits from wall.
    derived.baseTable(wall);
    Assert.True(derived.validate(scheme));
    // Removing the nested "rating" makes wall fail again, so validation checks nested tables too.
    wall.findPropertyTable("fire").removeProperty("rating");
    Assert.False(wall.validate(scheme));
  }

  [Fact]
  public void UnitsFollowTheTableDefaults() {
    var table = Level("units.adp").createPropertyTable("sizes");
    // A fresh table maps millimeters to double. After Int32 is set for that unit, the length group
    // defaults to it, and a property made from the group takes both.
    Assert.Equal(VT.eDouble, table.defaults(Units.teType.eUMilliMeter));
    table.defaults(Units.teType.eUMilliMeter, VT.eInt32);
    Assert.Equal(Units.teType.eUMilliMeter, table.defaults(Units.teGroup.eGLength));
    var depth = table.createProperty("depth", Units.teGroup.eGLength);
    Assert.Equal((Units.teType.eUMilliMeter, VT.eInt32), (depth.units(), depth.type()));
    // An explicit unit with no table default gets a double.
    var area = table.createProperty("area", Units.teType.eUSquareFoot);
    Assert.Equal((Units.teType.eUSquareFoot, VT.eDouble), (area.units(), area.type()));
  }
}
