/*
 * Checks the threading service's default receiver. It is started with a worker count, resized,
 * shut down and detached, and each step is checked by counting live worker threads by name. Calls
 * made without a running receiver, with a zero count or with a second startup give false.
 */
using Autodesk.Adp;
using Xunit;

namespace Adp.Tests;

public class ThreadingTests {
  static readonly IDesignThreadingService Service = opczip_Services.Broker().requestThreadingService();

  // The default receiver's worker threads, by the name the stand-in gives them; a joined thread
  // may linger in /proc for a moment.
  static int Workers(int expected) {
    // Polls up to 200 times at 10 ms intervals until the count matches, then returns the last
    // count so a failing assert shows the actual number.
    int n = 0;
    for (int i = 0; i < 200; i++) {
      n = Directory.GetDirectories("/proc/self/task").Count(t => {
        // A thread can exit between the directory listing and the read, and such a thread is
        // simply not counted.
        try { return File.ReadAllText(Path.Combine(t, "comm")).Trim() == "adp-worker"; }
        catch (IOException) { return false; }
      });
      if (n == expected) break;
      Thread.Sleep(10);
    }
    return n;
  }

  [Fact]
  public void DefaultReceiverStartsResizesAndShutsDown() {
    Assert.Null(Service.getIReveiver());
    Assert.True(Service.startupDefaultReceiver(3));
    Assert.Equal(3, Workers(3));
    Assert.NotNull(IDesignThreadingService.recv(Service));
    // A second startup while one is running is refused. Resize then changes the worker count in
    // both directions.
    Assert.False(Service.startupDefaultReceiver(2));
    Assert.True(Service.resizeDefaultReceiver(1));
    Assert.Equal(1, Workers(1));
    Assert.True(Service.resizeDefaultReceiver(4));
    Assert.Equal(4, Workers(4));
    Assert.True(Service.shutdownDefaultReceiver());
    Assert.Equal(0, Workers(0));
    Assert.Null(Service.getIReveiver());
  }

  [Fact]
  public void WithoutARunningReceiverTheCallsGiveFalse() {
    // A zero worker count is refused.
    Assert.False(Service.startupDefaultReceiver(0));
    Assert.False(Service.resizeDefaultReceiver(2));
    Assert.False(Service.shutdownDefaultReceiver());
    Assert.Null(IDesignThreadingService.recv(Service));

    Assert.True(Service.startupDefaultReceiver(1));
    var receiver = Service.getIReveiver();
    // Submitting null does not throw.
    receiver.submit(null);
    // Setting a null receiver gives null and leaves none installed. Setting the old one back
    // returns it.
    Assert.Null(Service.receiver(null));
    Assert.Null(Service.getIReveiver());
    Assert.Equal(IReceiver.getCPtr(receiver).Handle, IReceiver.getCPtr(Service.receiver(receiver)).Handle);
    Assert.NotNull(Service.getIReveiver());
    // Resizing to zero is refused even while running, but shutdown still works after the receiver
    // was reattached.
    Assert.False(Service.resizeDefaultReceiver(0));
    Assert.True(Service.shutdownDefaultReceiver());
    Assert.Equal(0, Workers(0));
  }
}
