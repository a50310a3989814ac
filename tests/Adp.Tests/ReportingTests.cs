/*
 * Drives the shared reporting service through its sinks. Each test points the report or journal
 * output at a file or at a package resource writer, optionally sets a byte cap on message text,
 * emits messages, and compares what was written. The target, the cap and the journal switch are
 * process-wide state set through reporting_Services and the service, so each test sets its own
 * target before emitting. Each written line has the form "severity code=N tid=M: text", and the
 * code and tid parts appear only when given.
 */
using Autodesk.Adp;
using Xunit;

namespace Adp.Tests;

public class ReportingTests {
  /// <summary>
  /// One service instance is shared by every test here, so a target, cap or journal setting left by
  /// one test is still in force in the next.
  /// </summary>
  static readonly IDesignReportingService Service = reporting_Services.Broker().requestReportingService();

  [Fact]
  public void MessagesOfEverySeverityGoToTheReportFile() {
    string path = PackageTests.TempPath("report.log");
    // A cap of 0 means no cutting. It also clears any cap another test left behind.
    reporting_Services.SetMaxEncodedBytes(0);
    reporting_Services.ReportToFile(path);
    var sink = IDesignReportingService.sink(Service);
    sink.info("loaded", 1, 7);
    sink.warning("disk almost full", 42);
    sink.error("can't save");
    Service.getISink().assertion("count > 0", 9);
    sink.exception("out of memory");
    // The single number in warning("…", 42) is shown as code=42. The single number in
    // assertion("…", 9) is shown as tid=9. Messages given no numbers show neither.
    Assert.Equal(new[] {
      "info code=1 tid=7: loaded",
      "warning code=42: disk almost full",
      "error: can't save",
      "assertion tid=9: count > 0",
      "exception: out of memory",
    }, File.ReadAllLines(path));
  }

  [Fact]
  public void MessagesAndJournalGoIntoResourcesCutToTheMaximum() {
    string path = PackageTests.TempPath("report.adp");
    var package = PackageTests.Create(path);
    var folder = package.createComponent("Level 1", "Floor").toDesignFolder();
    reporting_Services.ReportToWriter(folder.createResource("log", "text/plain").createDataWriter());
    reporting_Services.JournalToWriter(folder.createResource("journal", "text/plain").createDataWriter());
    var sink = Service.getISink();
    // The cap counts only the message text, not the prefix. With a cap of 6, "abcdefghij" becomes
    // "abcdef".
    reporting_Services.SetMaxEncodedBytes(6);
    Service.enableJournal(true);
    sink.warning("abcdefghij", 5, 2);
    sink.info("abcde\u00e9");  // the last character takes two bytes: it is dropped whole
    sink.journal("package opened", 1);
    Service.enableJournal(false);
    // The cap goes back to 0 before the error, so that line is written whole and later tests see
    // no cap.
    reporting_Services.SetMaxEncodedBytes(0);
    sink.error("abcdefghij");
    package.save(new PackageFile(path));

    var loaded = PackageTests.Load(path).findComponentByName("Level 1", "Floor").toDesignFolder();
    Assert.Equal("warning code=5 tid=2: abcdef\ninfo: abcde\nerror: abcdefghij\n", Read(loaded.findResourceByName("log")));
    Assert.Equal("journal tid=1: packag\n", Read(loaded.findResourceByName("journal")));

    // The component reference is taken before unload, and it still answers name() afterwards.
    var component = package.findComponentByName("Level 1", "Floor");
    package.unload();
    // These calls still point at the unloaded package's writers. They are checked only for not
    // throwing.
    sink.info("after unload");
    Service.enableJournal(true);
    sink.journal("after unload");
    Service.enableJournal(false);
    Assert.Equal("Level 1", component.name());
    string file = PackageTests.TempPath("after.log");
    reporting_Services.ReportToFile(file);
    Service.getISink().info("to the file");
    Assert.Equal(new[] { "info: to the file" }, File.ReadAllLines(file));
  }

  /// <summary>
  /// Reads at most 4096 bytes in one call, which is enough for the short logs written here.
  /// </summary>
  static string Read(IDesignResource resource) {
    var buffer = new byte[4096];
    uint n = resource.createDataReader().read(buffer, (uint)buffer.Length);
    return System.Text.Encoding.UTF8.GetString(buffer, 0, (int)n);
  }

  [Fact]
  public void JournalEntriesGoToTheJournalOnlyWhileEnabled() {
    string report = PackageTests.TempPath("report.log"), journal = PackageTests.TempPath("journal.log");
    reporting_Services.ReportToFile(report);
    reporting_Services.JournalToFile(journal);
    var sink = Service.getISink();
    // Journal entries made while the journal is disabled are dropped, so only the two entries
    // between enable and disable are kept.
    sink.journal("before");
    Service.enableJournal(true);
    sink.journal("opened", 3);
    sink.journal("saved");
    Service.enableJournal(false);
    sink.journal("after");
    Assert.Equal(new[] { "journal tid=3: opened", "journal: saved" }, File.ReadAllLines(journal));
    // Journal entries never go to the report target: that file is either absent or empty.
    Assert.False(File.Exists(report) && File.ReadAllText(report).Length > 0);
  }

  [Fact]
  public void TracersGetEachMessageOfTheServiceSink() {
    string first = PackageTests.TempPath("first.log"), second = PackageTests.TempPath("second.log");
    reporting_Services.ReportToFile(first);
    // The sink captured here keeps the first file as its target even after the service is switched
    // to the second.
    var tracer = Service.getISink();
    reporting_Services.ReportToFile(second);
    tracer.info("only first");
    // Pushing a tracer makes the service sink also forward each message to it. The null push that
    // follows neither throws nor removes the tracer.
    Service.pushTracer(tracer);
    Service.pushTracer(null);
    Service.getISink().warning("both");
    Assert.Equal(new[] { "info: only first", "warning: both" }, File.ReadAllLines(first));
    Assert.Equal(new[] { "warning: both" }, File.ReadAllLines(second));
  }

  [Fact]
  public void BadTargetsAndNullMessagesAreRefused() {
    string path = PackageTests.TempPath("kept.log");
    reporting_Services.ReportToFile(path);
    string missing = Path.Combine(PackageTests.TempPath("no-such-dir"), "x.log");
    Assert.Throws<IOException>(() => reporting_Services.ReportToFile(missing));
    Assert.Throws<IOException>(() => reporting_Services.JournalToFile(missing));
    Assert.Throws<ArgumentNullException>(() => reporting_Services.ReportToWriter(null));
    Assert.Throws<ArgumentNullException>(() => reporting_Services.JournalToWriter(null));
    var sink = Service.getISink();
    Assert.Throws<ArgumentNullException>(() => sink.info(null));
    Assert.Throws<ArgumentNullException>(() => sink.journal(null, 1));
    // The cast selects the exception overload that takes the native exception wrapper.
    Assert.Throws<ArgumentNullException>(() => sink.exception((SWIGTYPE_p_adp__core__Exception)null));
    // A null message to report() and a null service to sink() do not throw. sink(null) gives null.
    IDesignReportingService.report(Service, null);
    Assert.Null(IDesignReportingService.sink(null));
    sink.error("still here");
    Assert.Equal(new[] { "error: still here" }, File.ReadAllLines(path));
  }
}
