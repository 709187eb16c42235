/*
 * Saves a settings object, exports it to an XML file, then changes and saves the live settings
 * before reading the export back with LoadSettingData, so the asserted values can only come from
 * the exported file. It covers a gate name with quotes, an HTTP header tuple on an alert and a
 * flags value combining two days.
 */
using System;
using System.IO;
using Xunit;

namespace AIBoxCarNumViewer.Tests
{
    // 設定（保存・エクスポート・インポート）
    public class SettingsTests : StoreTest
    {
        [Fact]
        public void ExportThenImportBringsBackTheSavedValues()
        {
            var xd = new AplSet.XMLData();
            xd.AIBox.IP = "127.0.0.1";
            xd.Gates.Add(new AplSet.GateSet() { Name = "入口\"A\"", Ch = 3, Event = "ゲートIN" });
            xd.Alerts.Add(new AplSet.AlertSet() { Name = "通知1", Type = AplSet.AlertType.LongStay, StayValue = 2 });
            xd.Alerts[0].Http.Heads.Add(("X-Key", "v"));
            xd.StayClear.Days = AplSet.ScheduleDays.Monday | AplSet.ScheduleDays.Friday;
            Assert.True(AplSet.SaveSetting(xd));

            string file = Path.Combine(Dir, "Log", "export.xml");
            // ExportSetting takes only a path, so the test expects it to write the settings just
            // saved.
            AplSet.ExportSetting(file);
            AplSet.Xd.AIBox.IP = "changed";
            // Saving a changed IP afterwards shows the import reads the exported file, not the
            // current settings.
            Assert.True(AplSet.SaveSetting());

            var imported = AplSet.LoadSettingData(file);
            Assert.Equal("127.0.0.1", imported.AIBox.IP);
            Assert.Equal("入口\"A\"", imported.Gates[0].Name);
            Assert.Equal(3, imported.Gates[0].Ch);
            // StayValue 2 with the default hour unit gives 2 × 3600 = 7200.
            Assert.Equal(7200, imported.Alerts[0].StaySeconds);
            Assert.Equal(("X-Key", "v"), imported.Alerts[0].Http.Heads[0]);
            Assert.Equal(AplSet.ScheduleDays.Monday | AplSet.ScheduleDays.Friday, imported.StayClear.Days);
        }
    }
}
