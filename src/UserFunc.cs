/*
 * Keeps the user list read from User.xml beside the executable, and the user currently logged in.
 * Load must run before Login or AutoLogin, since both search Users. A missing file produces and
 * saves a default admin. A read failure shows a message, logs the error, returns false and leaves
 * Users unchanged. Both login methods set LoginUser only on a match, and JudgeAdmin checks that
 * user, warning when none is logged in or it lacks admin rights.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace AIBoxCarNumViewer
{
    // ユーザー管理
    public static class UserFunc
    {
        // ユーザー情報
        public class UserInfo
        {
            public string Uid = "";    // ユーザーID
            public string Pass = "";   // パスワード
            public bool Admin;         // 管理者権限
        }

        static readonly string XmlFile = Application.StartupPath + @"\User.xml";

        public static List<UserInfo> Users = new List<UserInfo>();
        /// <summary>
        /// Null until Login or AutoLogin succeeds.
        /// </summary>
        public static UserInfo LoginUser;

        // ログイン中のユーザーID（未ログインは空文字）
        public static string LoginUserID
        {
            get { return LoginUser?.Uid ?? ""; }
        }

        ///<summary>
        ///ユーザーファイル読み込み
        ///</summary>
        ///<remarks>ファイルが無い時は管理者ユーザー（admin、パスワードなし）を作成する</remarks>
        public static bool Load()
        {
            if (!File.Exists(XmlFile))
            {
                Users = new List<UserInfo>() { new UserInfo() { Uid = "admin", Pass = "", Admin = true } };
                // Load returns true here whatever Save returns; a write failure is reported only
                // by Save's own message box.
                Save();
                return true;
            }
            try
            {
                using (FileStream fs = new FileStream(XmlFile, FileMode.Open, FileAccess.Read))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(List<UserInfo>));
                    // A null result becomes an empty list, so Users is not null after a successful
                    // read.
                    Users = (List<UserInfo>)xs.Deserialize(fs) ?? new List<UserInfo>();
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("ユーザーファイルの読み込みに失敗しました。\r\n" + ex.Message, AplSet.AplName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonFunc.ErrLogWrite(ex);
            }
            return false;
        }

        // ユーザーファイル保存
        static bool Save()
        {
            try
            {
                // FileMode.Create truncates an existing file, so every save rewrites the whole
                // list.
                using (FileStream fs = new FileStream(XmlFile, FileMode.Create))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(List<UserInfo>));
                    xs.Serialize(fs, Users);
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("ユーザーファイルの保存に失敗しました。\r\n" + ex.Message, AplSet.AplName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                CommonFunc.ErrLogWrite(ex);
            }
            return false;
        }

        ///<summary>
        ///ログイン（IDとパスワードが一致すればログイン）
        ///</summary>
        public static bool Login(string uid, string pass)
        {
            // IDs compare exactly and passwords with null treated as "", so the default admin
            // matches a null or empty password; the first matching entry wins.
            var user = Users.FirstOrDefault(u => u.Uid == uid && (u.Pass ?? "") == (pass ?? ""));
            if (user == null) return false;
            LoginUser = user;
            return true;
        }

        ///<summary>
        ///自動ログイン（パスワードなしで指定ユーザーをログイン）
        ///</summary>
        public static bool AutoLogin(string uid)
        {
            if (string.IsNullOrEmpty(uid)) return false;
            // No password is checked here, and a null or empty ID was already rejected, so only a
            // listed ID logs in.
            var user = Users.FirstOrDefault(u => u.Uid == uid);
            if (user == null) return false;
            LoginUser = user;
            return true;
        }

        ///<summary>
        ///管理者権限判定（権限が無い時はメッセージを表示）
        ///</summary>
        public static bool JudgeAdmin()
        {
            // A null LoginUser counts as no admin rights and shows the warning.
            if (LoginUser != null && LoginUser.Admin) return true;
            MessageBox.Show("管理者権限が必要です。", AplSet.AplName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
    }
}
