// Creates a package with two components, a property and a resource holding bytes, saves it,
// loads it back and prints what came back.
using System.Text;
using Autodesk.Adp;

// Uses the first command-line argument as the package path when given; otherwise every run reuses
// example.adp in the temp directory.
string path = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "example.adp");
var broker = opczip_Services.Broker();
// The capability enum is cast to uint because the factory takes a raw mask; the same semantics are
// reused for loading.
var semantics = opczip_Services.CreatePackageSemantics((uint)Semantics.teCapabilities.eWritable);

var package = broker.requestStorageService().createPackage(new PackageFile(path), semantics);
var level1 = package.createComponent("Level 1", "Floor");
package.createComponent("Level 2", "Floor");
// The type chosen at creation is eDouble, matching the double passed to set and the ref double
// read back below.
level1.createProperty("Elevation", IDesignProperty.teValueType.eDouble).value().data().set(3.5);
byte[] notes = Encoding.UTF8.GetBytes("Concrete slab, 250 mm");
// The byte count is passed separately because native code receives only the array pointer.
level1.toDesignFolder().createResource("notes.txt", "text/plain").createDataWriter().commit(notes, (uint)notes.Length);
package.save(new PackageFile(path));
Console.WriteLine($"saved {path}");

// Reopens the saved file, so everything printed afterwards comes from disk rather than from the
// package built above.
var loaded = broker.requestLoadingService().loadPackage(new PackageFile(path), semantics);
var components = loaded.enumerateComponents();
// first's return value is discarded; valid and next drive the loop and current reads each element.
for (components.first(); components.valid(); components.next()) {
  var c = components.current();
  Console.WriteLine($"component {c.name()} ({c.type()})");
}
var floor = loaded.findComponentByName("Level 1", "Floor");
double elevation = 0;
// get writes the stored double into elevation through the ref argument.
floor.findProperty("Elevation").value().data().get(ref elevation);
Console.WriteLine($"property Elevation = {elevation}");
var resource = floor.toDesignFolder().findResourceByName("notes.txt");
// The buffer is sized from the stored length so one read can return the whole resource.
byte[] buffer = new byte[resource.length()];
uint read = resource.createDataReader().read(buffer, (uint)buffer.Length);
// Only the first read bytes are decoded, so a short read does not print trailing zero bytes.
Console.WriteLine($"resource {resource.name()} ({resource.type()}): {Encoding.UTF8.GetString(buffer, 0, (int)read)}");
