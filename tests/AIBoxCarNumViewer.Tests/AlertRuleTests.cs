using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xunit;

namespace AIBoxCarNumViewer.Tests
{
    // 通知・在場クリアの判定（FormMain が呼ぶもの）
    public class AlertRuleTests : StoreTest
    {
        static AplSet.AlertSet Alert(string name, AplSet.AlertType type, string gate, string kind, int stayMinutes = 1)
        {
            return new AplSet.AlertSet() { Name = name, Type = type, Gate = gate, Kind = kind, StayValue = stayMinutes, StayUnit = AplSet.AlertStayUnit.Minute };
        }

        [Fact]
        public void GatePassedMatchesGateAndKind()
        {
            var car = new EventLog.LogInfo() { Gate = "入口", Car = new CarInfoBase() { Kind = "社用車" } };
            var unregistered = new EventLog.LogInfo() { Gate = "入口" };

            Assert.True(FormMain.MatchAlert(Alert("a", AplSet.AlertType.GatePassed, "全て", "全て"), unregistered));
            Assert.True(FormMain.MatchAlert(Alert("a", AplSet.AlertType.GatePassed, "入口", "社用車"), car));
            Assert.False(FormMain.MatchAlert(Alert("a", AplSet.AlertType.GatePassed, "出口", "全て"), car));
            Assert.False(FormMain.MatchAlert(Alert("a", AplSet.AlertType.GatePassed, "入口", "来客"), car));
            Assert.False(FormMain.MatchAlert(Alert("a", AplSet.AlertType.GatePassed, "入口", "社用車"), unregistered));
            Assert.True(FormMain.MatchAlert(Alert("a", AplSet.AlertType.GatePassed, "入口", "未登録"), unregistered));
            Assert.False(FormMain.MatchAlert(Alert("a", AplSet.AlertType.GatePassed, "入口", "未登録"), car));
            // 長時間滞在はゲートを見ない
            Assert.True(FormMain.MatchAlert(Alert("a", AplSet.AlertType.LongStay, "出口", "社用車"), car));
        }

        [Fact]
        public async Task LongStayIsRaisedOncePerAlertNameAcrossARestart()
        {
            AplSet.Xd.Alerts.Add(Alert("1分", AplSet.AlertType.LongStay, "", "全て"));
            AplSet.Xd.Alerts.Add(Alert("社用車", AplSet.AlertType.LongStay, "", "社用車"));
            AplSet.Xd.Alerts.Add(Alert("10分", AplSet.AlertType.LongStay, "", "全て", 10));
            AplSet.Xd.Alerts.Add(Alert("通過", AplSet.AlertType.GatePassed, "全て", "全て"));
            var now = DateTime.Now;
            using (var form = new FormMain())
            {
                await form.AddEvent(new EventLog.LogInfo() { Time = now.AddMinutes(-2), Enter = true, Gate = "入口", Num = Num("品川", "300", "あ", 1234) }, null);
                var due = FormMain.GetLongStayAlerts(EventLog.GetStayLogs(), now);
                Assert.Equal("1分", Assert.Single(due).alert.Name);

                await form.CheckLongStay(now);
            }
            EventLog.LoadStayLogs();
            Assert.Equal(new List<string>() { "1分" }, EventLog.GetStayLogs()[0].LongStayAlerted);
            Assert.Empty(FormMain.GetLongStayAlerts(EventLog.GetStayLogs(), now.AddMinutes(5)));
            Assert.Single(FormMain.GetLongStayAlerts(EventLog.GetStayLogs(), now.AddMinutes(9)));
        }

        [Fact]
        public void StayClearRunsOnceAfterItsTimeOnItsDays()
        {
            var set = new AplSet.StayClearSet() { Valid = true, EveryDay = false, Days = AplSet.ScheduleDays.Monday | AplSet.ScheduleDays.Saturday, Time = new DateTime(2000, 1, 1, 6, 30, 0) };
            var monday = new DateTime(2026, 12, 14, 6, 30, 0);
            var never = DateTime.MinValue;

            Assert.True(FormMain.StayClearDue(set, never, monday));
            Assert.True(FormMain.StayClearDue(set, never, monday.AddDays(5)));
            Assert.False(FormMain.StayClearDue(set, never, monday.AddDays(1)));
            Assert.False(FormMain.StayClearDue(set, never, monday.AddMinutes(-1)));
            Assert.False(FormMain.StayClearDue(set, monday.AddMinutes(1), monday.AddHours(3)));
            Assert.True(FormMain.StayClearDue(set, monday.AddDays(-2), monday.AddHours(3)));

            set.EveryDay = true;
            Assert.True(FormMain.StayClearDue(set, never, monday.AddDays(1)));
            set.Valid = false;
            Assert.False(FormMain.StayClearDue(set, never, monday));
        }
    }
}
