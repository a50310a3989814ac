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
    level.createProperty("i8", VT.eInt8).value().data().set('A');
    level.createProperty("u8", VT.eUInt8).value().data().set((byte)200);
    level.createProperty("i16", VT.eInt16).value().data().set((short)-300);
    level.createProperty("u16", VT.eUInt16).value().data().set((ushort)60000);
    level.createProperty("u32", VT.eUInt32).value().data().set(4000000000u);
    level.createProperty("i64", VT.eInt64).value().data().set(-5000000000L);
    level.createProperty("u64", VT.eUInt64).value().data().set(18000000000000000000UL);
    level.createProperty("f", VT.eFloat).value().data().set(0.1f);
    var area = level.createProperty("area", VT.eDouble).value().data();
    var buffer = new double_array(1);
    buffer.setitem(0, 42.5);
    area.setDouble(buffer.cast());

    var spans = level.createPropertyArray("spans", VT.eDouble).value().toArray();
    spans.insert().data().set(1.5);
    spans.insert().data().set(3.5);
    spans.insert(1).data().set(2.5);
    var doors = level.createPropertyMap("doors", VT.eString, VT.eInt32).value().toMap();
    var key = doors.createKey();
    key.data().set("front");
    doors.insert(key).data().set(2);
    key.data().set("back");
    doors.insert(key).data().set(1);

    var fittings = level.createPropertyTable("fittings");
    var common = fittings.createPropertyTable("common");
    common.createProperty("finish", VT.eString).value().data().set("oak");
    var kitchen = fittings.createPropertyTable("kitchen");
    kitchen.baseTable(common);
    kitchen.createProperty(
        "length", Units.teGroup.eGLength).createName("fr-FR").data("longueur");
    kitchen.findProperty("length").value().data().set(4.2);
    package.save(new PackageFile(path));

    var loaded = PackageTests.Load(path).findComponentByName("Level 1", "Floor");
    var d = 0.0; var i = 0; var b = false; sbyte i8 = 0; byte u8 = 0; short i16 = 0;
    ushort u16 = 0; uint u32 = 0; long i64 = 0; ulong u64 = 0; float f = 0;
    Assert.Equal(3.25, loaded.findProperty("height").value().data().get(ref d));
    Assert.Equal(12, loaded.findProperty("rooms").value().data().get(ref i));
    Assert.Equal("North wing", loaded.findProperty("label").value().data().get());
    Assert.True(loaded.findProperty("open").value().data().get(ref b));
    loaded.findProperty("i8").value().data().get(ref i8);
    Assert.Equal((sbyte)'A', i8);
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

    var nested = IDesignPropertyTable.Cast(loaded.findProperty("fittings")).findPropertyTable("kitchen");
    Assert.Equal("oak", nested.findProperty("finish").value().data().get());
    Assert.Equal("common", nested.baseTable().tag());
    var length = nested.findProperty("length");
    Assert.Equal(Units.teType.eUMeter, length.units());
    Assert.Equal(4.2, length.value().data().get(ref d));
    var names = length.enumerateNames();
    Assert.Equal(("fr-FR", "longueur"), (names.first().locale(), names.current().data()));
    Assert.Equal(new[] { "height", "rooms", "label" }, Tags(loaded.enumerateProperties()).Take(3));
  }
}
