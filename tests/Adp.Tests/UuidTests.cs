/*
 * Checks ADPUUID, which holds one random version-4 UUID. It converts that value between dashed
 * text, compact hex and raw bytes, advances it with next, and parses text in a chosen form.
 */
using System.Runtime.InteropServices;
using Autodesk.Adp;
using Xunit;

namespace Adp.Tests;

public class UuidTests {
  [Fact]
  public void FreshUuidsDifferAndConvertBetweenForms() {
    using var a = new ADPUUID();
    using var b = new ADPUUID();
    string text = a.uuid(false);
    Assert.NotEqual(text, b.uuid(false));
    // The pattern fixes the version digit at 4 and the variant digit at 8 to b, in lowercase.
    Assert.Matches("^[0-9a-f]{8}-[0-9a-f]{4}-4[0-9a-f]{3}-[89ab][0-9a-f]{3}-[0-9a-f]{12}$", text);
    Assert.Equal(text.Replace("-", ""), a.uuid(true));
    // ToBytes returns compact hex text, not a byte array.
    Assert.Equal(a.uuid(true), ADPUUID.ToBytes(text));
    Assert.Equal(text, ADPUUID.ToString(ADPUUID.ToBytes(text)));

    byte[] bytes = new byte[16];
    Marshal.Copy(a.uuidBytes(), bytes, 0, 16);
    Assert.Equal(Convert.FromHexString(a.uuid(true)), bytes);
    Assert.Equal(text, new ADPUUID(a).uuid(false));
    Assert.Equal(text, ADPUUID.make(text).uuid(false));
  }

  [Fact]
  public void NextMovesOnToANewValue() {
    using var u = new ADPUUID();
    string first = u.uuid(false);
    // next changes the object itself, and next() also returns a new ADPUUID holding that same new
    // value.
    string second = u.next(true);
    Assert.NotEqual(first.Replace("-", ""), second);
    Assert.Equal(second, u.uuid(true));
    using var third = u.next();
    Assert.NotEqual(second, third.uuid(true));
    Assert.Equal(u.uuid(false), third.uuid(false));
  }

  [Fact]
  public void TextIsReadInTheFormAsked() {
    using var u = new ADPUUID();
    const string dashed = "6F9619FF-8B86-D011-B42D-00C04FC964FF";
    // Parsing expects dashed text unless true asks for the compact form, and stores the value in
    // lowercase. Input in the wrong form, with a bad digit, or null fails and keeps the earlier
    // value.
    Assert.True(u.uuid(dashed));
    Assert.Equal(dashed.ToLowerInvariant(), u.uuid(false));
    Assert.True(u.uuid("00112233445566778899aabbccddeeff", true));
    Assert.Equal("00112233-4455-6677-8899-aabbccddeeff", u.uuid(false));
    Assert.False(u.uuid("00112233445566778899aabbccddeeff", false));
    Assert.False(u.uuid(dashed, true));
    Assert.False(u.uuid("6F9619FF-8B86-D011-B42D-00C04FC964FG"));
    Assert.False(u.uuid(null));
    Assert.Equal("00112233-4455-6677-8899-aabbccddeeff", u.uuid(false));

    Assert.True(ADPUUID.Valid(dashed));
    Assert.True(ADPUUID.Valid("00112233445566778899aabbccddeeff"));
    Assert.False(ADPUUID.Valid("6F9619FF8B86-D011-B42D-00C04FC964FF0"));
    Assert.False(ADPUUID.Valid(""));
    Assert.Equal("", ADPUUID.ToBytes("not a uuid"));
    Assert.Equal("", ADPUUID.ToString(dashed));
    Assert.Throws<ArgumentNullException>(() => new ADPUUID(null));
    Assert.Equal("00000000-0000-0000-0000-000000000000", ADPUUID.make("not-a-uuid").uuid(false));
  }
}
