/*
 * Holds the application's settings in one static XMLData instance, Xd, which XmlSerializer reads
 * from and writes to an XML file next to the executable. Initialize loads that file. If loading
 * fails, it installs defaults, tells the user and writes them back. The nested classes make up the
 * serialized tree, and the alert classes provide Clone so an edited copy shares no object or list
 * with the live settings. Helper methods read Xd to compare MAC addresses, find the gate for a
 * camera event and compute where the stay-tally window starts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;


namespace AIBoxCarNumViewer
{
    public static class AplSet
    {
        //AIBOX型式
        public const string StrModel = "SE-AIBOX-";
        public const string StrModel2 = "SE-AIBOX2-";

        public enum AlertType
        {
            GatePassed,
            LongStay,
        }
        public enum AlertStayUnit
        {
            Minute,
            Hour,
            Day,
        }
        public enum AlertHttpMethod
        {
            GET,
            POST,
            PUT,
        }
        public enum AlertHttpAuth
        {
            None,
            Basic,
            Digest
        }
        public enum AlertHttpContentType
        {
            Json,
            FormUrlEncoded,
            FormData
        }
        public enum AlertTcpMessageType
        {
            Utf8,
            Hex,
        }
        //曜日
        [Flags]
        public enum ScheduleDays
        {
            /// <summary>
            /// Each day is its own bit, so any set of days can be stored as one OR-ed value.
            /// </summary>
            None = 0x00,
            Sunday = 0x01,
            Monday = 0x02,
            Tuesday = 0x04,
            Wednesday = 0x08,
            Thursday = 0x10,
            Friday = 0x20,
            Saturday = 0x40,
            /// <summary>
            /// These composite values are ORs of the single-day bits, so a flag test such as
            /// HasFlag(Monday) is also true for Weekday and EveryDay.
            /// </summary>
            Weekday = Monday | Tuesday | Wednesday | Thursday | Friday,
            Weekend = Saturday | Sunday,
            EveryDay = Weekday |  Weekend,
        }

        //イベントログの最大保持数の範囲
        public const int EventLogMaxLimitLow = 1000;
        public const int EventLogMaxLimitUp = 99999999;

        //設定ファイル格納データ
        public class XMLData
        {
            public string AutoLoginUid = "";
            public bool FormMaximized;
            public List<int> EventListViewColumnWidths = new List<int>();
            public int CamViewMode = 8;
            public int CamViewSelectIdx = 0;
            public int CamViewSplitBack = 8;

            public List<AlertSet> Alerts = new List<AlertSet>();
            public int StayDays = 1;
            /// <summary>
            /// GetStayCalkBase reads only the TimeOfDay of StayTime, so the date part has no effect
            /// there.
            /// </summary>
            public DateTime StayTime = new DateTime(2000, 1, 1, 0, 0, 0);
            public StayClearSet StayClear = new StayClearSet();
            public List<GateSet> Gates = new List<GateSet>();
            public VerifySet Verify = new VerifySet();
            public AIBoxSet AIBox = new AIBoxSet();
            public int EventLogMax = 10000000;

            public DateTime StayClearLastTime = DateTime.MinValue;
        }
        //アラート設定
        public class AlertSet : ICloneable
        {
            public AlertType Type;
            public string Name = "";      //名称
            public string Gate = "";      //ゲート名
            public string Kind = "";      //車種

            public int StayValue = 1;
            public AlertStayUnit StayUnit = AlertStayUnit.Hour;

            public object Clone()
            {
                // MemberwiseClone copies the Dlg, Http and Tcp references as they are, so each is
                // replaced with its own clone; otherwise editing the copy's sub-settings would
                // change the original.
                AlertSet obj = (AlertSet)this.MemberwiseClone();
                obj.Dlg = (AlertDlgSet)this.Dlg.Clone();
                obj.Http = (AlertHttpSet)this.Http.Clone();
                obj.Tcp = (AlertTcpSet)this.Tcp.Clone();
                return obj;
            }
            /// <summary>
            /// Converts StayValue to seconds by its unit. For example, 2 with Day gives 2*24*60*60
            /// = 172800. An unknown unit is treated as minutes. The result is an int, so with Day
            /// any StayValue above 24855 goes past the int range.
            /// </summary>
            public int StaySeconds
            {
                get
                {
                    switch (StayUnit)
                    {
                        case AlertStayUnit.Minute: return StayValue * 60;
                        case AlertStayUnit.Hour: return StayValue * 60 * 60;
                        case AlertStayUnit.Day: return StayValue * 24 * 60 * 60;
                        default: return StayValue * 60;
                    }
                }
            }

            public AlertDlgSet Dlg = new AlertDlgSet();
            public AlertHttpSet Http = new AlertHttpSet();
            public AlertTcpSet Tcp = new AlertTcpSet();
        }
        public class AlertDlgSet : ICloneable
        {
            public bool Valid;
            public int Time = 10;
            public bool Sound;
            public bool SoundRepeat;
            public int SoundNum = 1;
            public string SoundFile = "";
            public string Msg = "";

            public object Clone()
            {
                return this.MemberwiseClone();
            }
        }
        public class AlertHttpSet : ICloneable
        {
            public bool Valid;
            public AlertHttpMethod Method = AlertHttpMethod.POST;
            public string Url = "";
            public AlertHttpAuth Auth;
            public string User = "";
            public string Pass = "";
            public List<(string, string)> Heads = new List<(string, string)>();
            public List<(string, string)> Querys = new List<(string, string)>();
            public AlertHttpContentType ContentType;
            public string Text = "";
            public List<AlertHttpForm> UrlForms = new List<AlertHttpForm>();
            public List<AlertHttpForm> MultiForms = new List<AlertHttpForm>();
            public bool Snapshot = false;
            public string SnapshotKey = "image";

            public object Clone()
            {
                //List<T>を列挙したものも新しく作成したいのでディープコピー
                AlertHttpSet obj = (AlertHttpSet)this.MemberwiseClone();
                // The list elements are value tuples of strings, so copying the list is enough to
                // separate it. The form entries are objects, so each one is cloned.
                obj.Heads = new List<(string, string)>(this.Heads);
                obj.Querys = new List<(string, string)>(this.Querys);
                obj.UrlForms = this.UrlForms.Select(x => (AlertHttpForm)x.Clone()).ToList();
                obj.MultiForms = this.MultiForms.Select(x => (AlertHttpForm)x.Clone()).ToList();
                return obj;
            }
        }
        public class AlertHttpForm : ICloneable
        {
            public string Name = "";
            public string Value = "";
            public object Clone()
            {
                return this.MemberwiseClone();
            }
        }
        public class AlertTcpSet : ICloneable
        {
            public bool Valid;
            public string Host = "";
            public int Port;
            public AlertTcpMessageType MessageType;
            public string TextUtf = "";
            public string TextHex = "";

            public object Clone()
            {
                return this.MemberwiseClone();
            }
        }
        public class GateSet
        {
            public string Name = "";      //ゲート名
            public bool Enter = true;     //ENTERかEXITか
            public int Ch = 1;            //カメラ番号
            public string Event = "";     //ゲートIN/EXIT
            public string Dir = "";       //方向
        }
        public class StayClearSet
        {
            public bool Valid;
            public ScheduleDays Days;
            public bool EveryDay = true;
            public DateTime Time = new DateTime(2000, 1, 1, 0, 0, 0);
        }
        public class VerifySet
        {
            public bool Region = true;
            public bool Class = true;
            public bool Kana = true;
            public int RcgInvalidTime = 30;
        }
        public class AIBoxSet
        {
            public string IP = "";
            public int Port = 8443;
            public bool Https = true;
            public string User = "";
            public string Pass = "";
            public int RtspPort = 5554;
            public string Mac = "";
        }

        //初期化
        public static void Initialize()
        {
            // LoadSetting returns false when the file is missing or cannot be deserialized. In the
            // second case, SaveSetting then overwrites the unreadable file with the defaults.
            if (!LoadSetting())
            {
                SetDefault();
                MessageBox.Show("設定は初期化されました。", AplName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                SaveSetting();
            }
        }
        //デフォルト設定
        private static void SetDefault(){
            Xd = new XMLData();
            // Twelve widths, one per column, are used only when defaults are installed. A loaded
            // file keeps whatever list it holds.
            Xd.EventListViewColumnWidths = new List<int>() { 150, 50, 100, 60, 60, 40, 60, 80, 80, 150, 100, 400 };
        }

        //設定ファイル読み込み
        public static bool LoadSetting()
        {
            // On any failure Xd is left unchanged, and the caller decides whether to fall back to
            // defaults.
            if (File.Exists(XmlFile))
            {
                var xd = LoadSettingData();
                if(xd != null)
                {
                    Xd = xd;
                    return true;
                }
            }
            return false;
        }
        public static XMLData LoadSettingData()
        {
            return LoadSettingData(XmlFile);

        }
        /// <summary>
        /// The file is first parsed into an XmlDocument with whitespace preserved, so spaces in
        /// string values survive, and then deserialized from its root element. Any exception is
        /// shown in a message box and turns into a null return instead of being thrown.
        /// </summary>
        public static XMLData LoadSettingData(string file)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument() { PreserveWhitespace = true };
                xmlDoc.Load(file);
                using (XmlNodeReader xmlNR = new XmlNodeReader(xmlDoc.DocumentElement))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(XMLData));
                    return (XMLData)xs.Deserialize(xmlNR);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("設定ファイルの読み込みに失敗しました。\r\n" + ex.Message, AplName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }

        //設定ファイル書き込み
        static readonly object SaveSyncObject = new object();
        public static bool SaveSetting() //XMLFILEに出力 
        {
            // The lock keeps two saves from writing the file at the same time. Reading or
            // assigning Xd elsewhere does not take this lock.
            lock (SaveSyncObject) ///Settingを一応lockする
            {
                try
                {
                    // FileMode.Create replaces any existing file with the current contents of Xd.
                    using (FileStream fs = new FileStream(XmlFile, FileMode.Create))
                    {
                        XmlSerializer xs = new XmlSerializer(typeof(XMLData));
                        xs.Serialize(fs, Xd); //XmlFileを開いて、シリアライズする
                        fs.Close();
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("設定保存に失敗しました。\r\n" + ex.Message, AplName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return false;
        }
        public static bool SaveSetting(XMLData xd)
        {
            // Xd is replaced before saving, so the new settings stay live even when the write
            // fails and false is returned.
            Xd = xd;
            return SaveSetting();
        }

        //エクスポート
        public static readonly string AplName = Application.ProductName;
        /// <summary>
        /// Static initializers run in order of declaration, so this path is set before Xd and
        /// before any method can use it.
        /// </summary>
        static readonly string XmlFile = Application.StartupPath + @"\AplSet.xml";
        public static void ExportSetting(string file)
        {
            // Copies the file as last saved, so changes to Xd that are not yet saved are not
            // exported. An existing target is overwritten.
            File.Copy(XmlFile, file, true);
        }


        public static XMLData Xd = new XMLData();
        public static bool Mode4ch = false;

        public static int AlertMax = 50;
        public static int GateMax = 30;

        public static bool CheckMac(string mac)
        {
            // Both addresses are compared as numbers, so separators and letter case do not matter:
            // "00:1a:2B:..." matches "001A2B...". If either one cannot be parsed, the result is
            // false, including when no MAC is stored (an empty string).
            if (MacToNum(mac, out ulong givenMac) && MacToNum(Xd.AIBox.Mac, out ulong storedMac))
                return givenMac.Equals(storedMac);
            return false;
        }
        static bool MacToNum(string mac, out ulong num)
        {
            num = 0;
            try
            {
                // Colons and hyphens are removed, and the rest must be plain hex that fits in 64
                // bits. A "0x" prefix or more than 16 digits makes TryParse return false. A null
                // mac throws in Replace, and that is logged and reported as false.
                return ulong.TryParse(mac.Replace(":", "").Replace("-", ""), NumberStyles.HexNumber, NumberFormatInfo.CurrentInfo, out num);
            }
            catch (Exception ex)
            {
                CommonFunc.ErrLogWrite(ex);
            }
            return false;
        }

        /// <summary>
        /// Returns the first gate in list order whose channel matches. An empty Event or Dir on a
        /// gate acts as a wildcard for that field. For example, a gate with Ch 1, Event "" and Dir
        /// "in" matches any event on channel 1 with direction "in". Because the first match wins,
        /// more specific gates must come before wildcard ones. Returns null when nothing matches.
        /// </summary>
        public static GateSet GetGate(int ch, string eventName, string dirName)
        {
            GateSet gate = null;
            foreach (var g in Xd.Gates)
            {
                if (g.Ch == ch)
                {
                    // When Event is non-empty the comparison is called on eventName, so a null
                    // eventName throws here. The same applies to dirName below.
                    if (string.IsNullOrEmpty(g.Event) || eventName.Equals(g.Event))
                    {
                        if (string.IsNullOrEmpty(g.Dir) || dirName.Equals(g.Dir))
                        {
                            gate = g;
                            break;
                        }
                    }
                }
            }
            return gate;
        }
        /// <summary>
        /// The name must match exactly, case included. When no gate has the name, the result is
        /// false, the same as an EXIT gate.
        /// </summary>
        public static bool GetGateEnter(string name)
        {
            bool enter = false;
            foreach (var g in Xd.Gates)
            {
                if (g.Name.Equals(name))
                {
                    enter = g.Enter;
                    break;
                }
            }
            return enter;
        }

        //在留集計開始日時の計算
        public static DateTime GetStayCalkBase(DateTime tm)
        {
            // Finds the most recent StayTime boundary at or before tm, then moves back so the
            // window covers StayDays days. For example, with StayTime 06:00 and tm at 05:00 on day
            // D, b starts at D 06:00, which is after tm, so b becomes D-1 06:00. With StayDays 1
            // the result is D-1 06:00, and with StayDays 3 it is D-3 06:00. A tm of exactly 06:00
            // keeps D 06:00. StayDays 0 moves the result one day ahead of the boundary.
            DateTime b = tm.Date.Add(Xd.StayTime.TimeOfDay);
            if (tm < b)
                b = b.AddDays(-1);
            return b.AddDays(1 - Xd.StayDays);
        }

    }
}
