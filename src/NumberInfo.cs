/*
 * Holds the parts of one plate as public fields that start empty, with the serial starting at 0,
 * and builds a display string from them.
 */
using System;
using System.Collections.Generic;

namespace AIBoxCarNumViewer
{
    // ナンバープレート情報
    [Serializable]
    public class NumberInfo
    {
        public string Region = "";     // 地域名
        public string CarClass = "";   // 分類番号
        public string Kana = "";       // かな
        public int Serial;             // 車両番号

        // ナンバー全体の文字列（例：品川 300 あ 1234）
        // 空の項目は詰め、半角スペース1つで区切る
        public string StrNum
        {
            get
            {
                var parts = new List<string>();
                if (!string.IsNullOrEmpty(Region)) parts.Add(Region);
                if (!string.IsNullOrEmpty(CarClass)) parts.Add(CarClass);
                if (!string.IsNullOrEmpty(Kana)) parts.Add(Kana);
                parts.Add(Serial.ToString());
                // The serial is always added. Example: Region 品川, empty CarClass, Kana あ, Serial
                // 1234 gives "品川 あ 1234", and an untouched instance gives "0".
                return string.Join(" ", parts);
            }
        }
    }
}
