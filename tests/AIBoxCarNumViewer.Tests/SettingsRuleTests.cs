/*
 * Checks rule helpers in AplSet and CommonFunc that read the static AplSet.Xd settings: which gate
 * a channel, event and direction map to, MAC address comparison, the start of the stay count
 * period, alert stay durations in seconds, and the stay time text. One test also ties the period
 * start to EventLog.Load, used by the main form at start-up.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace AIBoxCarNumViewer.Tests
{
    // 設定の判定（ゲート選択、MAC 照合、在留集計の開始日時、滞在秒数、滞在時間の表示）
    public class SettingsRuleTests : StoreTest
    {
        [Fact]
        public async Task StartListHoldsOnlyEventsSinceTheStayBase()
        {
            // FormMain は起動時に在留集計開始から今までのイベントを読む
            AplSet.Xd.StayTime = new DateTime(2000, 1, 1, 6, 0, 0);
            AplSet.Xd.StayDays = 1;
            var now = DateTime.Now;
            // With a 6:00 boundary and one day, the base is today's 6:00 from 6:00 on; before it,
            // e.g. at 05:30, the date minus 18 hours gives the previous day's 6:00.
            var b = now.Date.AddHours(now.Hour < 6 ? -18 : 6);
            Assert.Equal(b, AplSet.GetStayCalkBase(now));
            foreach (var t in new[] { b.AddMinutes(-1), b, now.AddSeconds(-1) })
                await EventLog.SaveAsync(new EventLog.LogInfo() { Time = t, Gate = "G" }, null);

            // Of the event a minute before the base, the one at the base and the one a second
            // before now, loading from base to now keeps the last two.
            Assert.Equal(new[] { b, now.AddSeconds(-1) }, EventLog.Load(false, b, now).Select(i => i.Time));
        }

        [Fact]
        public void GetGateTreatsEmptyEventOrDirAsAnyAndTakesTheFirst()
        {
            // Gates are checked in list order, and an empty Event or Dir matches any value.
            AplSet.Xd.Gates.Add(new AplSet.GateSet() { Name = "A", Ch = 1, Event = "ゲートIN", Dir = "上" });
            AplSet.Xd.Gates.Add(new AplSet.GateSet() { Name = "B", Ch = 1, Event = "", Dir = "" });
            AplSet.Xd.Gates.Add(new AplSet.GateSet() { Name = "C", Ch = 1, Event = "ゲートIN", Dir = "" });
            AplSet.Xd.Gates.Add(new AplSet.GateSet() { Name = "D", Ch = 2, Event = "ゲートOUT", Dir = "" });
            AplSet.Xd.Gates.Add(new AplSet.GateSet() { Name = "E", Ch = 2, Event = "", Dir = "下" });

            Assert.Equal("A", AplSet.GetGate(1, "ゲートIN", "上").Name);
            // A fails on direction and B, with both fields empty, comes before C.
            Assert.Equal("B", AplSet.GetGate(1, "ゲートIN", "下").Name);
            Assert.Equal("D", AplSet.GetGate(2, "ゲートOUT", "下").Name);
            // D rejects the event ゲートIN; E accepts any event and matches direction 下.
            Assert.Equal("E", AplSet.GetGate(2, "ゲートIN", "下").Name);
            // D fails on the event and E on the direction, so no gate fits.
            Assert.Null(AplSet.GetGate(2, "ゲートIN", "上"));
            Assert.Null(AplSet.GetGate(3, "ゲートIN", ""));
        }

        [Fact]
        public void CheckMacAcceptsColonAndHyphenFormsOfTheStoredMac()
        {
            // With no stored MAC nothing matches.
            Assert.False(AplSet.CheckMac("00:1A:2B:3C:4D:5E"));
            AplSet.Xd.AIBox.Mac = "00:1A:2B:3C:4D:5E";
            Assert.True(AplSet.CheckMac("00:1A:2B:3C:4D:5E"));
            // Case and separators are ignored: colon, hyphen and bare forms all match.
            Assert.True(AplSet.CheckMac("00-1a-2b-3c-4d-5e"));
            Assert.True(AplSet.CheckMac("001A2B3C4D5E"));
            Assert.False(AplSet.CheckMac("00:1A:2B:3C:4D:5F"));
            Assert.False(AplSet.CheckMac(""));
            Assert.False(AplSet.CheckMac(null));
            // A stored hyphen form matches colon input as well.
            AplSet.Xd.AIBox.Mac = "00-1A-2B-3C-4D-5E";
            Assert.True(AplSet.CheckMac("00:1a:2b:3c:4d:5e"));
        }

        [Fact]
        public void GetStayCalkBaseStepsBackFromTheLatestBoundary()
        {
            // Only the time of day of StayTime affects the expected values; its date part plays no
            // role.
            AplSet.Xd.StayTime = new DateTime(2000, 1, 1, 6, 0, 0);
            AplSet.Xd.StayDays = 2;
            var day = new DateTime(2026, 3, 10);

            // The base is the latest 6:00 at or before the time, stepped back StayDays - 1 days:
            // one tick before 6:00 on the 10th the latest boundary is the 9th, so two days gives
            // the 8th.
            Assert.Equal(day.AddDays(-2).AddHours(6), AplSet.GetStayCalkBase(day.AddHours(6).AddTicks(-1)));
            // A time exactly on the boundary counts as the latest boundary.
            Assert.Equal(day.AddDays(-1).AddHours(6), AplSet.GetStayCalkBase(day.AddHours(6)));
            Assert.Equal(day.AddDays(-1).AddHours(6), AplSet.GetStayCalkBase(day.AddHours(23)));
            AplSet.Xd.StayDays = 1;
            Assert.Equal(day.AddDays(-1).AddHours(6), AplSet.GetStayCalkBase(day.AddHours(5)));
            Assert.Equal(day.AddHours(6), AplSet.GetStayCalkBase(day.AddHours(7)));
        }

        [Fact]
        public void StaySecondsFollowsTheUnit()
        {
            // Minutes: 3 × 60 = 180.
            Assert.Equal(180, new AplSet.AlertSet() { StayValue = 3, StayUnit = AplSet.AlertStayUnit.Minute }.StaySeconds);
            // Without a unit, hours apply: 3 × 3600 = 10800.
            Assert.Equal(10800, new AplSet.AlertSet() { StayValue = 3 }.StaySeconds);
            // Days: 2 × 86400 = 172800.
            Assert.Equal(172800, new AplSet.AlertSet() { StayValue = 2, StayUnit = AplSet.AlertStayUnit.Day }.StaySeconds);
            // An undefined unit value 9 gives 120, the same as minutes for a value of 2.
            Assert.Equal(120, new AplSet.AlertSet() { StayValue = 2, StayUnit = (AplSet.AlertStayUnit)9 }.StaySeconds);
        }

        [Fact]
        public void GetStayTimeShowsDaysAndHoursOnlyWhenNeeded()
        {
            var t = new DateTime(2026, 3, 10, 8, 0, 0);
            // Days have no padding, hours and minutes two digits; the hour part appears whenever
            // days do, even at zero.
            Assert.Equal("1日 03時間 07分", CommonFunc.GetStayTime(t, t.AddDays(1).AddHours(3).AddMinutes(7)));
            Assert.Equal("1日 00時間 00分", CommonFunc.GetStayTime(t, t.AddDays(1)));
            Assert.Equal("02時間 05分", CommonFunc.GetStayTime(t, t.AddHours(2).AddMinutes(5)));
            // Seconds are dropped, so anything under a minute shows as "00分".
            Assert.Equal("00分", CommonFunc.GetStayTime(t, t.AddSeconds(59)));
        }
    }
}
