/*
 * Tests the broker's metadata service on a component. It covers typed properties, tables, arrays
 * and maps, a table extending another, removal and re-creation, and standard and package-level
 * metadata. It also covers gbXML, Part Atom and custom documents, and checks that all of these
 * survive save and load. Further tests check how documents are told apart by name, kind and MIME
 * type, and that a runtime tag makes its data table only on request.
 */
using Autodesk.Adp;
using Xunit;
using VT = Autodesk.Adp.IDesignProperty.teValueType;

namespace Adp.Tests;

public class MetadataTests {
  static readonly IDesignMetadataService Metadata = opczip_Services.Broker().requestMetadataService();

  [Fact]
  public void MetadataSurvivesSaveAndLoad() {
    string path = PackageTests.TempPath("j7.adp");
    var package = PackageTests.Create(path);
    var level = package.createComponent("Level 1", "Floor");
    Metadata.createProperty(level, "rooms", VT.eInt32).value().data().set(12);
    var fire = Metadata.createPropertyTable(level, "fire");
    // Properties given the fire table as their last argument go into that table rather than
    // directly onto the component.
    Metadata.createProperty(level, "rating", VT.eString, fire).value().data().set("EI60");
    Metadata.createPropertyArray(level, "exits", VT.eInt32, fire).value().toArray().insert().data().set(2);
    Metadata.createPropertyMap(level, "zones", VT.eString, VT.eDouble, fire);
    var rules = Metadata.createPropertyTable(level, "rules");
    Metadata.createProperty(level, "code", VT.eString, rules).value().data().set("EN 13501");
    // fire extends rules, so the code property of rules can be found through fire and reports
    // isFromBase.
    Metadata.extendPropertyTable(fire, rules);
    Metadata.createProperty(level, "temp", VT.eDouble);
    Assert.True(Metadata.removeProperty(level, "temp"));
    // rooms is removed by object and then made again, which places it after fire and rules in the
    // enumeration below.
    Metadata.removeProperty(level, Metadata.findProperty(level, "rooms"));
    Metadata.createProperty(level, "rooms", VT.eInt32).value().data().set(14);

    Metadata.getStandardMetadata(level).createProperty("author", VT.eString).value().data().set("Ada");
    package.getPackageProperties().createProperty("revision", VT.eUInt32).value().data().set(7u);
    var gbxml = Metadata.createGBXMLDocument(level, "energy.xml");
    gbxml.createDataWriter().write("<gbXML/>", 8);
    Metadata.createPartAtomDocument(level, "part.atom");
    Metadata.createMetadataDocument(level, "notes.json", "notes", "application/json");
    package.save(new PackageFile(path));

    var loadedPackage = PackageTests.Load(path);
    var loaded = loadedPackage.findComponentByName("Level 1", "Floor");
    int rooms = 0;
    // get with a ref argument returns the value, here the 14 of the re-created property.
    Assert.Equal(14, Metadata.findProperty(loaded, "rooms").value().data().get(ref rooms));
    var table = Metadata.findPropertyTable(loaded, "fire");
    // Only a table's own properties are enumerated, so the inherited code does not appear.
    Assert.Equal(new[] { "rating", "exits", "zones" }, PropertyTests.Tags(Metadata.enumerateProperties(table)));
    // Neither the removed temp nor the standard-metadata author is among the component's
    // properties.
    Assert.Equal(new[] { "fire", "rules", "rooms" }, PropertyTests.Tags(Metadata.enumerateProperties(loaded)));
    Assert.Equal("EN 13501", table.findProperty("code").value().data().get());
    Assert.True(table.isFromBase("code"));
    Assert.Equal("Ada", Metadata.getStandardMetadata(loaded).findProperty("author").value().data().get());
    uint revision = 0;
    loadedPackage.getPackageProperties().findProperty("revision").value().data().get(ref revision);
    Assert.Equal(7u, revision);

    var energy = Metadata.findGBXMLDocument(loaded, "energy.xml");
    Assert.Equal(IDesignPropertyTable.kzGBXMLType, energy.type());
    var text = new byte[8];
    // All 8 bytes written before the save are read back.
    Assert.Equal(8u, energy.createDataReader().read(text, 8));
    Assert.Equal("<gbXML/>", System.Text.Encoding.ASCII.GetString(text));
    Assert.Equal(IDesignPropertyTable.kzPartAtom, Metadata.findPartAtomDocument(loaded, "part.atom").type());
    Assert.NotNull(Metadata.findMetadataDocument(loaded, "notes.json", "notes", "application/json"));
    // The MIME type can be left out when finding a metadata document.
    Assert.NotNull(Metadata.findMetadataDocument(loaded, "notes.json", "notes"));
  }

  [Fact]
  public void DocumentsAreFoundOnlyByTheirOwnNameAndTypes() {
    var level = PackageTests.Create(PackageTests.TempPath("docs.adp")).createComponent("Level 1", "Floor");
    Metadata.createMetadataDocument(level, "notes.json", "notes", "application/json");
    // A name already used by a metadata document cannot be reused for a gbXML document, and an
    // empty name is refused.
    Assert.Throws<ArgumentException>(() => Metadata.createGBXMLDocument(level, "notes.json"));
    Assert.Throws<ArgumentException>(() => Metadata.createMetadataDocument(level, "", "notes"));
    // A find must match name, kind and MIME type. A wrong MIME type or kind gives null, and a
    // metadata document is not found as a gbXML one.
    Assert.Null(Metadata.findMetadataDocument(level, "notes.json", "notes", "text/plain"));
    Assert.Null(Metadata.findMetadataDocument(level, "notes.json", "other"));
    Assert.Null(Metadata.findGBXMLDocument(level, "notes.json"));
    Assert.Throws<ArgumentNullException>(() => Metadata.extendPropertyTable(null, Metadata.getStandardMetadata(level)));
  }

  [Fact]
  public void ATagKeepsOneDataTableMadeOnRequest() {
    var runtime = IDataServices.make();
    var tag = runtime.make("beam");
    // Without the create flag, a tag with no table gives null. Passing true makes the table, and
    // later finds return it with its span property.
    Assert.Null(Metadata.findDataPropertyTable(tag));
    var table = Metadata.findDataPropertyTable(tag, true);
    table.createProperty("span", VT.eDouble).value().data().set(6.5);
    double span = 0;
    Assert.Equal(6.5, Metadata.findDataPropertyTable(tag).findProperty("span").value().data().get(ref span));
    // Passing false explicitly behaves like leaving the flag out.
    Assert.Null(Metadata.findDataPropertyTable(runtime.make("column"), false));
  }
}
