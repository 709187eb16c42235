/*
 * Appends timestamped error and exception lines to one text file per day under Log\System beside
 * the executable. Both public writers add a tag and share one private writer, which serializes
 * file access with a lock and passes its own failures to CommonFunc.DebugWrite instead of
 * throwing.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace AIBoxCarNumViewer
{
    // システムログ（日付ごとのテキストファイルに追記）
    public static class SystemLog
    {
        private static readonly string DirSystem = Application.StartupPath + @"\Log\System";
        private static readonly object LogLock = new object();

        ///<summary>
        ///エラーメッセージ出力
        ///</summary>
        public static void WriteError(string msg)
        {
            Write("[ERROR] " + msg);
        }

        ///<summary>
        ///例外出力
        ///</summary>
        public static void WriteException(Exception ex)
        {
            // With a null ex the null-conditional yields null, and only the tag is written.
            Write("[EXCEPTION] " + ex?.ToString());
        }

        // 1行追記（失敗しても例外は外に出さない）
        private static void Write(string text)
        {
            try
            {
                // The time is taken once, so the file date and the line timestamp always agree,
                // even across midnight.
                DateTime now = DateTime.Now;
                lock (LogLock)
                {
                    // Does nothing when the folder exists, so a deleted folder is recreated on the
                    // next write.
                    Directory.CreateDirectory(DirSystem);
                    string file = DirSystem + @"\" + now.ToString("yyyyMMdd") + ".log";
                    using (var sw = new StreamWriter(file, true))
                    {
                        sw.WriteLine(now.ToString("yyyy/MM/dd HH:mm:ss.fff") + " " + text);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunc.DebugWrite(ex);
            }
        }
    }
}
