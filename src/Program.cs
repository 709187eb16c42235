/*
 * Loads settings, vehicle data and logs, loads users, then logs in before running the main form. A
 * failed user load or a cancelled login dialog ends the program without the main form.
 */
using System;
using System.Windows.Forms;

namespace AIBoxCarNumViewer
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイント
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // 設定・車両情報・在場車両の読み込み
            AplSet.Initialize();
            CarFunc.Load();
            EventLog.LoadStayLogs();
            EventLog.GetCurrentLogCount();

            // ログイン（自動ログインのユーザーがいなければログイン画面）
            if (!UserFunc.Load()) return;
            // AutoLogin fails on an empty or unknown ID, so the dialog appears unless a configured
            // auto-login user exists in the list.
            if (!UserFunc.AutoLogin(AplSet.Xd.AutoLoginUid))
            {
                using (FormLogin form = new FormLogin())
                {
                    if (form.ShowDialog() != DialogResult.OK) return;
                }
            }

            Application.Run(new FormMain());
        }
    }
}
