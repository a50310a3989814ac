// Creates a package with two components (one with a property), saves it, loads it back and prints what came back.
using Autodesk.Adp;

string path = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "example.adp");
var broker = opczip_Services.Broker();
var semantics = opczip_Services.CreatePackageSemantics((uint)Semantics.teCapabilities.eWritable);

var package = broker.requestStorageService().createPackage(new PackageFile(path), semantics);
package.createComponent("Level 1", "Floor").createProperty("height", IDesignProperty.teValueType.eDouble).value().data().set(3.5);
package.createComponent("Level 2", "Floor");
package.save(new PackageFile(path));
Console.WriteLine($"saved {path}");

var loaded = broker.requestLoadingService().loadPackage(new PackageFile(path), semantics);
var components = loaded.enumerateComponents();
for (var c = components.first(); components.valid(); components.next()) {
  c = components.current();
  Console.WriteLine($"component {c.name()} ({c.type()})");
  var height = c.findProperty("height");
  if (height != null) Console.WriteLine($"  height {height.value().data().get()}");
}
