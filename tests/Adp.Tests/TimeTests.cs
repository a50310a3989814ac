/*
 * Checks W3CTime, which prints only the date and time fields it was built or parsed with, in W3C
 * form. It also checks its validation, its zone conversion, and the Time helpers that read the
 * clock and move values to and from a tm value.
 */
using Autodesk.Adp;
using Xunit;

namespace Adp.Tests;

public class TimeTests {
  [Fact]
  public void TimeKeepsThePrecisionItWasGiven() {
    // Each added constructor argument adds one field to the text, and an hour alone still prints
    // its minutes as 10:00.
    Assert.Equal("2026", new W3CTime(2026).getW3CTime());
    Assert.Equal("2026-03", new W3CTime(2026, 3).getW3CTime());
    Assert.Equal("2026-03-05", new W3CTime(2026, 3, 5).getW3CTime());
    Assert.Equal("2026-03-05T10:00", new W3CTime(2026, 3, 5, 10).getW3CTime());
    Assert.Equal("2026-03-05T10:20", new W3CTime(2026, 3, 5, 10, 20).getW3CTime());
    Assert.Equal("2026-03-05T10:20+02:00", new W3CTime(2026, 3, 5, 10, 20, 2).getW3CTime());
    // A zone is given as hours, then minutes, and both carry the sign, so -3 and -30 print as
    // -03:30.
    Assert.Equal("2026-03-05T10:20-03:30", new W3CTime(2026, 3, 5, 10, 20, -3, -30).getW3CTime());
    // A zero zone with seconds prints as Z, and the 7.25 seconds keep their fraction in both
    // output forms.
    var t = new W3CTime(2026, 3, 5, 10, 20, 0, 0, 7.25);
    Assert.Equal("2026-03-05T10:20:07.25Z", t.getW3CTime());
    Assert.Equal("5 March 2026 10:20:07.25 UTC", t.format());
    // Fractional seconds are cut to six digits, not rounded, so 59.9999996 never carries into the
    // next minute.
    Assert.Equal("2026-01-05T10:20:59.999999Z", new W3CTime("2026-01-05T10:20:59.9999996Z").getW3CTime());
    Assert.Equal((2026, 3, 5, 10, 20, 7.25), (t.getYear(), t.getMonth(), t.getDay(), t.getHour(), t.getMinute(), t.getSecond()));

    var parsed = new W3CTime("1999-12-31T23:59:59+05:45");
    Assert.True(parsed.isValid());
    Assert.Equal("1999-12-31T23:59:59+05:45", parsed.getW3CTime());
    // Setting fewer fields drops the rest, the zone included, so the zone then reads back empty.
    Assert.True(parsed.setW3CTime(2026, 7));
    Assert.Equal("2026-07", parsed.getW3CTime());
    Assert.Equal("", parsed.getW3CTimeZone());
    parsed.setDate(2026, 7, 4);
    parsed.setHour(9);
    parsed.setMinute(15);
    parsed.setSecond(30);
    parsed.setW3CTimeZone(-8, 0);
    Assert.Equal("2026-07-04T09:15:30-08:00", parsed.getW3CTime());
  }

  [Fact]
  public void MalformedOrImpossibleTimesAreInvalid() {
    var t = new W3CTime("2026-06-01");
    // A bad string fails setW3CTime and also leaves the object invalid, rather than keeping the
    // earlier date.
    Assert.False(t.setW3CTime("2026-13-45"));
    Assert.False(t.isValid());
    Assert.False(t.setW3CTime("20x6"));
    Assert.False(new W3CTime("20x6").isValid());
    Assert.False(new W3CTime("2026-06-01T10:00+2").isValid());
    Assert.False(new W3CTime().isValid());
    // Day checks follow leap years. Hour 24, second 60.0 and a 15-hour zone are also refused.
    Assert.False(t.setW3CTime(2026, 2, 29));
    Assert.True(t.setW3CTime(2024, 2, 29));
    Assert.False(t.setW3CTime(2026, 6, 1, 24, 0));
    Assert.False(t.setW3CTime(2026, 6, 1, 10, 0, 0, 0, 60.0));
    Assert.False(t.setW3CTime(2026, 6, 1, 10, 0, 15));
    Assert.True(t.setW3CTime("2026-06-01T10:00:00Z"));
    // A zone string with a one-digit hour is ignored, and the Z zone stays.
    t.setW3CTimeZone("+1:00");
    Assert.Equal("Z", t.getW3CTimeZone());
    // setMinute accepts 60, so only isValid shows that the value is out of range.
    t.setMinute(60);
    Assert.False(t.isValid());
  }

  [Fact]
  public void ConvertingTheZoneRollsTheDateOver() {
    var t = new W3CTime("2026-12-31T23:30-02:00");
    Assert.False(t.isUTC());
    // The two hours are added back: 23:30 on 31 December at -02:00 becomes 01:30 in 2027.
    t.convertToUTC();
    Assert.Equal("2027-01-01T01:30Z", t.getW3CTime());
    Assert.True(t.isUTC());

    var leap = new W3CTime("2024-03-01T02:00:10Z");
    leap.convertTimeZone(-5, -30);
    Assert.Equal("2024-02-29T20:30:10-05:30", leap.getW3CTime());
    int h = 0, m = 0;
    leap.getW3CTimeZone(ref h, ref m);
    Assert.Equal((-5, -30), (h, m));
    // setW3CTimeZone only relabels the zone and leaves the clock alone, so 20:30:10+09:00 converts
    // to 11:30:10Z.
    leap.setW3CTimeZone("+09:00");
    Assert.Equal("+09:00", leap.getW3CTimeZone());
    leap.convertTimeZone(0, 0);
    Assert.Equal("2024-02-29T11:30:10Z", leap.getW3CTime());
  }

  [Fact]
  public void CurrentTimeAndTmRoundTrip() {
    var now = Time.CurrentTime();
    Assert.True(now.isUTC());
    var parsed = DateTimeOffset.Parse(now.getW3CTime());
    Assert.InRange((DateTimeOffset.UtcNow - parsed).TotalSeconds, -1, 2);
    var into = new W3CTime(1990);
    Time.CurrentTime(into);
    Assert.True(into.isUTC() && into.getYear() >= 2026);

    var offset = TimeZoneInfo.Local.GetUtcOffset(DateTime.Now);
    // TimeSpan custom formats drop the sign, so the sign is added by hand.
    string local = offset == TimeSpan.Zero ? "Z" : (offset < TimeSpan.Zero ? "-" : "+") + offset.ToString(@"hh\:mm");
    Assert.Equal(local, Time.LocalTimeZone());

    var t = new W3CTime("2026-12-31T23:30:15-02:00");
    // The tm holds the instant, and the zone passed back chooses how it prints. With no zone it
    // prints as UTC.
    var tm = Time.W3CTimeToTm(t);
    Assert.Equal("2026-12-31T23:30:15-02:00", Time.TmToW3CTime(tm, "-02:00").getW3CTime());
    Assert.Equal("2027-01-01T01:30:15Z", Time.TmToW3CTime(tm).getW3CTime());
    var back = new W3CTime();
    Time.W3CTimeToTm(tm, new W3CTime("2000-02-29T00:00Z"));
    // These overloads fill existing objects, and the seconds now show: 00:00Z prints as
    // 01:00:00+01:00.
    Time.TmToW3CTime(back, tm, "+01:00");
    Assert.Equal("2000-02-29T01:00:00+01:00", back.getW3CTime());

    Assert.Throws<ArgumentException>(() => Time.W3CTimeToTm(new W3CTime("2026-13-45")));
    Assert.Throws<ArgumentException>(() => Time.TmToW3CTime(tm, "CET"));
    Assert.Throws<ArgumentNullException>(() => Time.W3CTimeToTm(null));
    Assert.Throws<ArgumentNullException>(() => Time.TmToW3CTime(null));
  }
}
