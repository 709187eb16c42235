/*
 * Static helpers shared by the viewer: error logging and display, AI box model detection from an
 * info string, and formatting of elapsed stay time as Japanese day, hour and minute text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AIBoxCarNumViewer
{
    public class CommonFunc
    {
		#region 共通関数

		///<summary>
		///デバッグメッセージを出力
		///</summary>
		public static void DebugWrite(object value)
		{
		}

		///<summary>
		///エラーログ出力処理
		///</summary>
		///<param name="ex">発生した例外</param>
		public static void ErrLogWrite(Exception ex)
		{
			try
			{
				// Failures from the logger are caught here, so callers can use this method inside
				// their own catch blocks without it throwing again.
				SystemLog.WriteException(ex);
			}
			catch (Exception ex2)
			{
				DebugWrite(ex2);
			}
		}

		///<summary>
		///エラー画面表示
		///</summary>
		///<param name="ex">発生した例外</param>
		///<param name="title">タイトル</param>
		public static void ShowErrMsgBox(Exception ex, string title = "")
		{
			try
			{
				// If ex is null, only the header line appears, because a null string concatenates
				// as empty.
				MessageBox.Show("例外が発生しました。" + "\r\n" + ex?.ToString(), title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				ErrLogWrite(ex);
			}
			catch (Exception ex2)
			{
				DebugWrite(ex2);
			}
		}

		public static string GetAiBoxModel(string info)
		{
			// StrModel is tested first, so if one model string is a prefix of the other, StrModel
			// wins; an empty string is returned when neither matches.
			if (info.StartsWith(AplSet.StrModel)) return AplSet.StrModel;
			if (info.StartsWith(AplSet.StrModel2)) return AplSet.StrModel2;
			return "";
		}

		public static string GetStayTime(DateTime tmStart, DateTime tmEnd)
		{
			TimeSpan ts = tmEnd - tmStart;
			List<string> rets = new List<string>();
			// Example: 1 day 0 hours 4 minutes gives "1日 00時間 04分", and 0 days 3 hours 0 minutes
			// gives "03時間 00分". Hours appear whenever there are days, and minutes always appear.
			if (ts.Days > 0)
			{
				rets.Add(string.Format("{0}日", ts.Days));
			}
			if (ts.Days > 0 || ts.Hours > 0)
			{
				rets.Add(string.Format("{0}時間", ts.Hours.ToString("00")));
			}
			if (ts.Days > 0 || ts.Hours > 0 || ts.Minutes >= 0)
			{
				rets.Add(string.Format("{0}分", ts.Minutes.ToString("00")));
			}
			return string.Join(" ", rets);
		}
		#endregion
	}
}
