using Autodesk.Adp;
using Xunit;

namespace Adp.Tests;

public class ReportingTests {
  static readonly IDesignReportingService Service = reporting_Services.Broker().requestReportingService();

  [Fact]
  public void MessagesOfEverySeverityGoToTheReportFile() {
    string path = PackageTests.TempPath("report.log");
    reporting_Services.SetMaxEncodedBytes(0);
    reporting_Services.ReportToFile(path);
    var sink = IDesignReportingService.sink(Service);
    sink.info("loaded", 1, 7);
    sink.warning("disk almost full", 42);
    sink.error("can't save");
    Service.getISink().assertion("count > 0", 9);
    sink.exception("out of memory");
    Assert.Equal(new[] {
      "info code=1 tid=7: loaded",
      "warning code=42: disk almost full",
      "error: can't save",
      "assertion tid=9: count > 0",
      "exception: out of memory",
    }, File.ReadAllLines(path));
  }

  [Fact]
  public void LongMessagesAreCutToTheMaximum() {
    string path = PackageTests.TempPath("cut.log");
    reporting_Services.ReportToFile(path);
    reporting_Services.SetMaxEncodedBytes(6);
    Service.getISink().info("abcdefghij");
    Service.getISink().info("abcdeé");  // é takes two bytes: it is dropped whole
    reporting_Services.SetMaxEncodedBytes(0);
    Service.getISink().info("abcdefghij");
    Assert.Equal(new[] { "info: abcdef", "info: abcde", "info: abcdefghij" }, File.ReadAllLines(path));
  }

  [Fact]
  public void JournalEntriesGoToTheJournalOnlyWhileEnabled() {
    string report = PackageTests.TempPath("report.log"), journal = PackageTests.TempPath("journal.log");
    reporting_Services.ReportToFile(report);
    reporting_Services.JournalToFile(journal);
    var sink = Service.getISink();
    sink.journal("before");
    Service.enableJournal(true);
    sink.journal("opened", 3);
    sink.journal("saved");
    Service.enableJournal(false);
    sink.journal("after");
    Assert.Equal(new[] { "journal tid=3: opened", "journal: saved" }, File.ReadAllLines(journal));
    Assert.False(File.Exists(report) && File.ReadAllText(report).Length > 0);
  }

  [Fact]
  public void TracersGetEachMessageOfTheServiceSink() {
    string first = PackageTests.TempPath("first.log"), second = PackageTests.TempPath("second.log");
    reporting_Services.ReportToFile(first);
    var tracer = Service.getISink();
    reporting_Services.ReportToFile(second);
    tracer.info("only first");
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
    Assert.Throws<ArgumentNullException>(() => sink.exception((SWIGTYPE_p_adp__core__Exception)null));
    IDesignReportingService.report(Service, null);
    Assert.Null(IDesignReportingService.sink(null));
    sink.error("still here");
    Assert.Equal(new[] { "error: still here" }, File.ReadAllLines(path));
  }
}
