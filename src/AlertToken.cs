/*
 * Fills alert text by replacing {{NAME}} and {{TIME format}} tokens with values from a log entry
 * and its matched car, or from a fixed sample entry when none is given. Tokens holds the names and
 * descriptions the form offers. Replace scans the text with TokenRegex and keeps unknown names and
 * invalid time formats as they were.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace AIBoxCarNumViewer
{
    // 通知メッセージのトークン置換
    public static class AlertToken
    {
        // トークン名と説明（キーは {{ }} を除いた名前。フォームは "{{" + キー + "}}" を挿入する）
        public static readonly Dictionary<string, string> Tokens = new Dictionary<string, string>()
        {
            { "MAC", "AIボックスのMACアドレス" },
            { "TIME yyyy-MM-dd HH:mm:ss", "日時（TIMEの後ろは書式）" },
            { "GATE", "ゲート名" },
            { "KIND", "種別（未登録車両は「未登録」）" },
            { "NUM", "ナンバー" },
            { "COMPANY", "会社" },
            { "NAME", "名前" },
            { "NOTE", "備考" },
        };

        // {{NAME}} または {{TIME 書式}}
        private static readonly Regex TokenRegex = new Regex(@"\{\{([A-Z]+)(?: ([^{}]*))?\}\}");

        // トークンを置換（infoがnullのときはサンプル値）
        public static string Replace(string text, EventLog.LogInfo info = null)
        {
            // Null gives "", and an empty string is returned as it is.
            if (string.IsNullOrEmpty(text)) return text ?? "";
            if (info == null) info = SampleInfo();
            var car = info.Car;
            // For example, "{{GATE}} {{TIME HH:mm}}" becomes the gate name followed by the hour
            // and minute.
            return TokenRegex.Replace(text, m =>
            {
                // For {{TIME HH:mm}} group 2 holds "HH:mm"; for {{GATE}} the group does not match
                // and arg is "".
                string arg = m.Groups[2].Success ? m.Groups[2].Value : "";
                switch (m.Groups[1].Value)
                {
                    case "MAC": return AplSet.Xd.AIBox.Mac ?? "";
                    case "TIME":
                        try
                        {
                            // A blank argument falls back to yyyy-MM-dd HH:mm:ss.
                            return info.Time.ToString(string.IsNullOrWhiteSpace(arg) ? "yyyy-MM-dd HH:mm:ss" : arg);
                        }
                        catch (FormatException) { return m.Value; } // 書式不正はそのまま
                    case "GATE": return info.Gate ?? "";
                    case "KIND": return car == null ? "未登録" : car.Kind;
                    case "NUM": return info.GetNum()?.StrNum ?? "";
                    case "COMPANY": return car?.Company ?? "";
                    case "NAME": return car?.Name ?? "";
                    case "NOTE": return car?.Note ?? "";
                    default: return m.Value; // 不明なトークンはそのまま
                }
            });
        }

        // プレビュー・テスト送信用のサンプル
        private static EventLog.LogInfo SampleInfo()
        {
            // The entry and its car share one NumberInfo, so the sample shows the same plate in
            // both.
            var num = new NumberInfo() { Region = "東京", CarClass = "500", Kana = "あ", Serial = 1234 };
            return new EventLog.LogInfo()
            {
                Time = DateTime.Now,
                Enter = true,
                Gate = "ゲート1",
                Num = num,
                Car = new CarInfoBase()
                {
                    Id = "0001",
                    Num = num,
                    Kind = "Black",
                    Company = "サンプル株式会社",
                    Name = "山田 太郎",
                    Note = "サンプル備考",
                },
            };
        }
    }
}
