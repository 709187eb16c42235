/*
 * Tests EventLog, which stores gate events in per-day folders under Log/Event and keeps a list of
 * vehicles still on site. An entry event adds to that stay list; an exit with the same plate
 * removes the oldest matching entry and a stay history record is written. The tests cover that
 * pairing, gate names with quotes and commas, deletion of whole day folders once EventLogMax is
 * reached, inclusive time-range loading, plate correction with ChangeNum, and cropping the plate
 * area from a snapshot.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace AIBoxCarNumViewer.Tests
{
    // イベントログ（在場の退場処理、滞在履歴、保持数超過の削除、期間読込、ナンバー訂正、ナンバー切り出し）
    public class EventLogTests : StoreTest
    {
        /// <summary>
        /// Builds a LogInfo from the given values and saves it with a null second argument; the
        /// bool tells whether the save succeeded.
        /// </summary>
        static Task<bool> Save(DateTime time, bool enter, string gate, NumberInfo num)
        {
            return EventLog.SaveAsync(new EventLog.LogInfo() { Time = time, Enter = enter, Gate = gate, Num = num }, null);
        }

        /// <summary>
        /// Day folders are named yyyyMMdd, e.g. 10 January 2025 gives "20250110".
        /// </summary>
        static string DayDir(DateTime day) => Path.Combine(EventDir, day.ToString("yyyyMMdd"));

        [Fact]
        public async Task ExitClosesTheOldestMatchingEntry()
        {
            var t = DateTime.Now.AddHours(-3);
            Assert.True(await Save(t, true, "入口1", Num("品川", "300", "あ", 1234)));
            Assert.True(await Save(t.AddMinutes(1), true, "入口2", Num("横浜", "500", "い", 55)));
            Assert.True(await Save(t.AddMinutes(2), true, "入口3", Num("品川", "300", "あ", 1234)));
            // Two open entries share this plate; the exit is expected to close the earlier one,
            // 入口1, and leave 入口3 on site.
            Assert.True(await Save(t.AddHours(1), false, "出口", Num("品川", "300", "あ", 1234)));

            Assert.Equal(new[] { "入口2", "入口3" }, EventLog.GetStayLogs().Select(s => s.Gate));
            var history = Assert.Single(EventLog.LoadStayHistory(Num("品川", "300", "あ", 1234)));
            // Comparing formatted strings down to milliseconds checks the entry time without
            // depending on ticks finer than that.
            Assert.Equal(("入口1", t.ToString("HHmmssfff")), (history.GateEnter, history.TmEnter.ToString("HHmmssfff")));

            // 在場一覧はファイルから読み直しても同じ
            EventLog.LoadStayLogs();
            Assert.Equal(new[] { "入口2", "入口3" }, EventLog.GetStayLogs().Select(s => s.Gate));
        }

        [Fact]
        public async Task GateNamesWithQuoteAndCommaRoundTripThroughTheStayHistory()
        {
            var num = Num("品川", "300", "あ", 1234);
            var t = DateTime.Now.AddHours(-1);
            // Gate names holding a double quote and a comma must come back unchanged from the stay
            // history.
            await Save(t, true, "入口\"A\"", num);
            await Save(t.AddMinutes(5), false, "出口,B", num);

            var history = Assert.Single(EventLog.LoadStayHistory(num));
            Assert.Equal("入口\"A\"", history.GateEnter);
            Assert.Equal("出口,B", history.GateExit);
            Assert.Equal(t.AddMinutes(5).ToString("yyyyMMddHHmmssfff"), history.TmExit.ToString("yyyyMMddHHmmssfff"));
        }

        [Fact]
        public async Task ReachingEventLogMaxDeletesTheWholeOldestDay()
        {
            // With a maximum of 3, the third save reaches the limit, so saving the day2 event
            // removes the whole day1 folder, both its events included, leaving a count of 1.
            AplSet.Xd.EventLogMax = 3;
            var day1 = new DateTime(2025, 1, 10, 9, 0, 0);
            var day2 = day1.AddDays(1);
            await Save(day1, false, "出口", Num("", "", "", 1));
            await Save(day1.AddHours(1), false, "出口", Num("", "", "", 2));
            Assert.True(Directory.Exists(DayDir(day1)));

            await Save(day2, false, "出口", Num("", "", "", 3));
            Assert.False(Directory.Exists(DayDir(day1)));
            Assert.True(Directory.Exists(DayDir(day2)));
            // True with MinValue bounds counts every stored event.
            Assert.Equal(1, EventLog.GetLogCount(true, DateTime.MinValue, DateTime.MinValue));

            // 数え直した件数から続けて数える
            await Save(day2.AddDays(1), false, "出口", Num("", "", "", 4));
            Assert.True(Directory.Exists(DayDir(day2)));
            // The fourth event raised the count from 1 to 2 and kept day2; this fifth makes 3 and
            // removes day2.
            await Save(day2.AddDays(2), false, "出口", Num("", "", "", 5));
            Assert.False(Directory.Exists(DayDir(day2)));

            // 消す日付フォルダがなくなっても保存は終わり、次の保存も待たされない
            AplSet.Xd.EventLogMax = 0;
            foreach (var n in new[] { 6, 7 })
            {
                // n - 3 puts events 6 and 7 on days 3 and 4 after day2; WhenAny returning the save
                // task itself shows it finished within the 10-second delay.
                var save = Save(day2.AddDays(n - 3), false, "出口", Num("", "", "", n));
                Assert.Same(save, await Task.WhenAny(save, Task.Delay(10000)));
            }
        }

        [Fact]
        public async Task LoadIncludesBothEndsAndSkipsDaysOutsideTheRange()
        {
            // The 500 ms part lets edge times differ by 1 ms; the seven events sit exactly on
            // start and end, 1 ms outside each end, earlier the same day, and on the days before
            // and after the range.
            var d1 = new DateTime(2025, 2, 1, 10, 0, 0, 500);
            foreach (var t in new[] { d1.AddDays(2), d1, d1.AddHours(2), d1.AddDays(1).AddHours(-2), d1.AddDays(-1), d1.AddHours(2).AddMilliseconds(-1), d1.AddDays(1).AddHours(-2).AddMilliseconds(1) })
                await Save(t, false, "G", Num("", "", "", t.Hour));

            var start = d1.AddHours(2);
            var end = d1.AddDays(1).AddHours(-2);
            var loaded = EventLog.Load(false, start, end);
            // Only the events exactly at start and end are returned, so both ends are inclusive
            // and 1 ms beyond either is excluded.
            Assert.Equal(new[] { start, end }, loaded.Select(i => i.Time));
            Assert.Equal(2, EventLog.GetLogCount(false, start, end));
            // True with MinValue bounds loads all seven events regardless of time.
            Assert.Equal(7, EventLog.Load(true, DateTime.MinValue, DateTime.MinValue).Count);
            // A range with no day folders gives an empty list.
            Assert.Empty(EventLog.Load(false, d1.AddDays(3), d1.AddDays(4)));
        }

        [Fact]
        public async Task ChangeNumKeepsTheOriginalPlateInNum()
        {
            // The register holds serial 1234 while the event recorded 1284, the misread this test
            // corrects.
            CarFunc.Cars.Add(new CarInfo() { Id = "1", Num = Num("品川", "300", "あ", 1234), Kind = "社用車" });
            var info = new EventLog.LogInfo() { Time = DateTime.Now.AddMinutes(-5), Enter = true, Gate = "入口", Num = Num("品川", "300", "あ", 1284) };
            await EventLog.SaveAsync(info, null);

            // ChangeNum keeps the read plate in Num, puts the correction in NumChanged and links
            // the car registered under the corrected plate; GetNum gives the corrected one.
            var changed = EventLog.ChangeNum(info, Num("品川", "300", "あ", 1234));
            Assert.Equal((1284, 1234, "1"), (changed.Num.Serial, changed.NumChanged.Serial, changed.Car.Id));
            Assert.Equal(1234, changed.GetNum().Serial);
            // Reloading by time and gate shows the correction and an update time were written to
            // the stored event.
            var saved = EventLog.LoadLogInfo(info.Time, info.Gate);
            Assert.Equal((1284, 1234, "1"), (saved.Num.Serial, saved.NumChanged.Serial, saved.Car.Id));
            Assert.NotEqual(DateTime.MinValue, saved.TmUp);

            // ファイルのないイベントは訂正できない
            Assert.Null(EventLog.ChangeNum(new EventLog.LogInfo() { Time = DateTime.Now, Gate = "無い" }, Num("", "", "", 1)));
        }

        [Fact]
        public void GetNumBmpCropsInsideThePictureAndGivesNullOutside()
        {
            using (var snapshot = new Bitmap(100, 50))
            {
                // 10,20,30,15 lies inside the 100x50 picture, so the crop has exactly that size.
                using (var crop = EventLog.GetNumBmp(snapshot, new Rectangle(10, 20, 30, 15)))
                    Assert.Equal(new Size(30, 15), crop.Size);
                // 90+20 passes the width of 100 and 40+20 the height of 50, so a partly outside
                // area gives null, as do one fully outside, a zero width and a null snapshot.
                Assert.Null(EventLog.GetNumBmp(snapshot, new Rectangle(90, 40, 20, 20)));
                Assert.Null(EventLog.GetNumBmp(snapshot, new Rectangle(200, 100, 10, 10)));
                Assert.Null(EventLog.GetNumBmp(snapshot, new Rectangle(10, 10, 0, 10)));
            }
            Assert.Null(EventLog.GetNumBmp(null, new Rectangle(0, 0, 10, 10)));
        }
    }
}
