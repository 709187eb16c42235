/*
 * Compares two plate records for a vehicle match. The comparison flags are read from the shared
 * settings on every call, so a changed setting applies to the next comparison.
 */
using System;

namespace AIBoxCarNumViewer
{
    public static class NumberFunc
    {
        ///<summary>
        ///ナンバー照合（同一車両ならtrue）
        ///</summary>
        ///<remarks>車両番号は常に比較し、地域名・分類番号・かなは設定で有効な項目のみ比較する</remarks>
        public static bool Verify(NumberInfo a, NumberInfo b)
        {
            // A null on either side never matches, even when both are null.
            if (a == null || b == null) return false;
            // 車両番号
            if (a.Serial != b.Serial) return false;
            var verify = AplSet.Xd.Verify;
            // 地域名
            if (verify.Region && !Same(a.Region, b.Region)) return false;
            // 分類番号
            if (verify.Class && !Same(a.CarClass, b.CarClass)) return false;
            // かな
            if (verify.Kana && !Same(a.Kana, b.Kana)) return false;
            return true;
        }

        // 文字列比較（nullは空文字扱い）
        static bool Same(string s1, string s2)
        {
            // Ordinal, case-sensitive and untrimmed: null equals "", but "品川" does not equal "品川
            // ".
            return string.Equals(s1 ?? "", s2 ?? "", StringComparison.Ordinal);
        }
    }
}
