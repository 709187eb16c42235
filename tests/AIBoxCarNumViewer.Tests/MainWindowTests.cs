/*
 * Drives FormMain's AddEvent and ChangeEvent as the list screens call them, then checks the effect
 * through EventLog: the stay list, the stay history and the stored events. Each form is disposed
 * before the final assertions, and StoreTest keeps WinForms from installing its synchronization
 * context so the awaits resume on the test thread.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace AIBoxCarNumViewer.Tests
{
    // FormMain の追加・変更ハンドラ（一覧画面から呼ばれるもの）
    public class MainWindowTests : StoreTest
    {
        [Fact]
        public async Task EntryThenExitClosesStayAndWritesHistory()
        {
            var num = Num("品川", "300", "あ", 1234);
            var tIn = DateTime.Now.AddHours(-2);
            using (var form = new FormMain())
            {
                await form.AddEvent(new EventLog.LogInfo() { Time = tIn, Enter = true, Gate = "入口", Num = num }, null);
                Assert.Single(EventLog.GetStayLogs());

                // The exit uses a new NumberInfo with equal parts, so pairing depends on plate
                // values, not on object identity.
                await form.AddEvent(new EventLog.LogInfo() { Time = tIn.AddHours(1), Enter = false, Gate = "出口", Num = Num("品川", "300", "あ", 1234) }, null);
            }
            Assert.Empty(EventLog.GetStayLogs());
            var history = Assert.Single(EventLog.LoadStayHistory(num));
            Assert.Equal(tIn.ToString("yyyyMMddHHmmss"), history.TmEnter.ToString("yyyyMMddHHmmss"));
            Assert.Equal("入口", history.GateEnter);
            Assert.Equal("出口", history.GateExit);
            // Both the entry and the exit are kept as stored events.
            Assert.Equal(2, EventLog.Load(true, DateTime.MinValue, DateTime.MinValue).Count);
        }

        [Fact]
        public async Task CorrectedEntryPlateClosesItsStayWithTheLaterExit()
        {
            var right = Num("品川", "300", "あ", 1234);
            var entry = new EventLog.LogInfo() { Time = DateTime.Now.AddMinutes(-30), Enter = true, Gate = "入口", Num = Num("品川", "300", "あ", 1284) };
            using (var form = new FormMain())
            {
                await form.AddEvent(entry, null);
                // The entry was saved as 1284 and the exit reads 1234, so nothing pairs and the
                // stay remains open.
                await form.AddEvent(new EventLog.LogInfo() { Time = DateTime.Now.AddMinutes(-10), Enter = false, Gate = "出口", Num = right }, null);
                Assert.Single(EventLog.GetStayLogs());

                // Correcting the entry to the exit's plate pairs it with that later exit, closing
                // the stay and writing one history record.
                form.ChangeEvent(entry, right);
                // 退場済みの入場をもう一度訂正しても履歴は増えない
                form.ChangeEvent(entry, right);
            }
            Assert.Empty(EventLog.GetStayLogs());
            Assert.Single(EventLog.LoadStayHistory(right));
            var saved = EventLog.LoadLogInfo(entry.Time, entry.Gate);
            // The stored event keeps the read plate and the correction side by side.
            Assert.Equal(1284, saved.Num.Serial);
            Assert.Equal(1234, saved.NumChanged.Serial);
        }
    }
}
