/*
 * Checks that the native float, double, int and raw-memory array wrappers give a pointer through
 * cast() that frompointer() turns back into a view of the same memory. It also checks that the
 * seek constants match the C library's.
 */
using Autodesk.Adp;
using Xunit;

namespace Adp.Tests;

public class ArrayTests {
  [Fact]
  public void ArraysShareTheirMemoryThroughCastAndFrompointer() {
    using var floats = new float_array(3);
    floats.setitem(0, 1.5f);
    floats.setitem(2, -4.25f);
    // frompointer builds a second wrapper over the same buffer, so reads through view see the
    // writes made through floats, and the other way round.
    var view = float_array.frompointer(floats.cast());
    Assert.Equal(1.5f, view.getitem(0));
    Assert.Equal(0f, view.getitem(1));
    Assert.Equal(-4.25f, view.getitem(2));
    view.setitem(1, 7f);
    view.Dispose();   // not the owner: the memory stays
    Assert.Equal(7f, floats.getitem(1));

    using var doubles = new double_array(2);
    double_array.frompointer(doubles.cast()).setitem(1, Math.PI);
    Assert.Equal(Math.PI, doubles.getitem(1));

    using var ints = new int_array(4);
    ints.setitem(3, -123456789);
    Assert.Equal(-123456789, int_array.frompointer(ints.cast()).getitem(3));

    using var raw = new void_array(16);
    Assert.NotNull(void_array.frompointer(raw.cast()));
  }

  [Fact]
  public void SeekConstantsAreTheCLibraryValues() {
    Assert.Equal((0, 1, 2), (adp_csharp.SEEK_SET, adp_csharp.SEEK_CUR, adp_csharp.SEEK_END));
  }
}
