/*
 * Keeps a day-folder archive of gate events, with one XML file per event and an optional JPEG
 * snapshot, and tracks which entered vehicles are still on site. SaveAsync writes an event and
 * counts it. For an exit, it pairs the event with the first on-site entry whose number
 * NumberFunc.Verify accepts and appends a stay-history line for that vehicle number. It then
 * deletes the oldest day folders once the count reaches AplSet.Xd.EventLogMax. StayLogs and
 * StayLogInfos are parallel lists kept index-aligned under StayLogLock and persisted to the
 * StayList file; LoadStayLogs rebuilds them and GetCurrentLogCount seeds the count. Load,
 * GetLogCount and GetSnapshot read the archive back by date range, or by time and gate.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using System.Threading;
using System.Text.RegularExpressions;

namespace AIBoxCarNumViewer
{
    public static class EventLog
    {
        /// <summary>
        /// Root of all event data; each day's events sit in a yyyyMMdd subfolder, next to the
        /// StayList file and the StayHistory folder.
        /// </summary>
        private static readonly string DirEvent = Application.StartupPath + @"\Log\Event";
        /// <summary>
        /// Not used; saves and updates are serialized through
        /// EventLogSaveSemaphore.
        /// </summary>
        private static readonly SemaphoreSlim SaveSemaphore = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Serializes SaveAsync and UpdateAsync, so their file writes, the log count and the purge
        /// run one at a time; UpdateStayLog and ChangeNum do not take it.
        /// </summary>
        private static readonly SemaphoreSlim EventLogSaveSemaphore = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Guards the oldest-day purge against re-entry; it is only read and written while
        /// EventLogSaveSemaphore is held.
        /// </summary>
        private static bool EventLogMaxChecking = false;

        /// <summary>
        /// XML file paths of the on-site events, always at the same index as the matching entry in
        /// StayLogInfos; SaveStayLogs writes them one per line.
        /// </summary>
        private static List<string> StayLogs = new List<string>();
        private static readonly string StayLogFile = DirEvent + @"\StayList";
        /// <summary>
        /// Deserialized on-site entry events in the order they were saved; every change below
        /// happens under StayLogLock.
        /// </summary>
        private static readonly List<LogInfo> StayLogInfos = new List<LogInfo>();
        /// <summary>
        /// Holds one text file per sanitized vehicle number, each line being one completed visit.
        /// </summary>
        private static readonly string DirStayHistory = DirEvent + @"\StayHistory";
        /// <summary>
        /// One gate event as XmlSerializer writes it; Time and Gate together name its file, so two
        /// events at the same millisecond and gate share one file and the later save overwrites it.
        /// </summary>
        [Serializable]
        public class LogInfo: ICloneable
        {
            /// <summary>
            /// The date picks the day folder and the time of day, down to milliseconds, names the
            /// file.
            /// </summary>
            public DateTime Time;
            /// <summary>
            /// True for an entry and false for an exit; decides whether SaveAsync adds to the
            /// on-site list or closes a visit from it.
            /// </summary>
            public bool Enter;
            public int Ch;
            public string Cam = "";
            public string EventName = "";
            public string Dir = "";
            public string Gate = "";
            public NumberInfo Num = new NumberInfo();
            /// <summary>
            /// Manually corrected number set by ChangeNum; null until then, and GetNum prefers it
            /// over Num.
            /// </summary>
            public NumberInfo NumChanged;
            public Rectangle ObjRect;
            /// <summary>
            /// Registered vehicle matched to the number; when not null its Num keys the
            /// stay-history file instead of the read number.
            /// </summary>
            public CarInfoBase Car;
            public string UserReg = "SYSTEM";
            public string UserUp = "";
            /// <summary>
            /// Time of the last manual change, MinValue until ChangeNum sets it; UpdateStayLog uses
            /// it as the end of its exit search.
            /// </summary>
            public DateTime TmUp = DateTime.MinValue;
            public bool Manually = false;
            public List<string> LongStayAlerted = new List<string>();

            /// <summary>
            /// Shallow copy except LongStayAlerted, which gets its own list so marks added to a
            /// copy do not reach the stored event; Num, NumChanged and Car remain shared
            /// references.
            /// </summary>
            public object Clone()
            {
                var clone = (LogInfo)this.MemberwiseClone();
                clone.LongStayAlerted = new List<string>(LongStayAlerted);
                return clone;
            }

            /// <summary>
            /// The number used for matching and history keys: the corrected one when it exists,
            /// otherwise the read one.
            /// </summary>
            public NumberInfo GetNum()
            {
                return NumChanged ?? Num;
            }
        }

        /// <summary>
        /// One completed visit, written by SaveStayHistory as a single line and read back by
        /// LoadStayHistory.
        /// </summary>
        [Serializable]
        public class StayHistory
        {
            public DateTime TmEnter;
            public DateTime TmExit;
            public string GateEnter;
            public string GateExit;
        }

        /// <summary>
        /// Guards StayLogs and StayLogInfos, and is held across SaveStayLogs and SaveStayHistory,
        /// so the lists and their files change together.
        /// </summary>
        private static readonly object StayLogLock = new object();

        /// <summary>
        /// Clones are taken under the lock, so callers can iterate and edit them without racing a
        /// save; edits reach storage only through UpdateAsync or UpdateStayLog.
        /// </summary>
        public static List<LogInfo> GetStayLogs()
        {
            lock(StayLogLock)
            {
                return StayLogInfos.Select(x => (LogInfo)x.Clone()).ToList();
            }
        }

        public static List<String> CamNames = new List<String>();
        /// <summary>
        /// Count of event XML files in all dated folders; each save adds one, each purged folder
        /// subtracts its XML count, and it is compared with AplSet.Xd.EventLogMax.
        /// </summary>
        private static int CurrentLogCount;

        /// <summary>
        /// Counts every XML file in every dated folder (dAll true ignores both dates), so the purge
        /// threshold starts from what is on disk.
        /// </summary>
        public static void GetCurrentLogCount()
        {
            CurrentLogCount = GetLogCount(true, DateTime.MinValue, DateTime.MinValue);
        }

        /// <summary>
        /// Returns true once every step has run, or false if writing the folder, XML, image or stay
        /// data throws (the error is logged); an error in the purge alone is logged and still
        /// returns true.
        /// </summary>
        public static async Task<bool> SaveAsync(LogInfo info, Bitmap snapshot)
        {
            await EventLogSaveSemaphore.WaitAsync();
            try
            {
                // The copy is made before the background work and is owned and disposed by it, so
                // the caller keeps ownership of snapshot.
                Bitmap saveBmp = null;
                if( snapshot != null)
                {
                    saveBmp = new Bitmap(snapshot);
                }

                return await Task.Run(() =>
                {
                    // A using on a null reference disposes nothing, so an event without a snapshot
                    // passes through.
                    using (saveBmp)
                    {
                        try
                        {
                            //폴더생성
                            var dir = DirEvent + string.Format(@"\{0:yyyyMMdd}", info.Time);
                            if (!Directory.Exists(dir))
                            {
                                Directory.CreateDirectory(dir);
                            }

                            //Xml저장
                            var strFile = GetEventFileName(info.Time, info.Gate);
                            // FileMode.Create replaces an existing file with the same time and
                            // gate.
                            using (var fs = new FileStream(strFile, FileMode.Create))
                            {
                                var s = new XmlSerializer(typeof(LogInfo));
                                s.Serialize(fs, info);
                                fs.Close();
                            }
                            // Counted right after the XML is written, so a later failure in the
                            // image step still leaves the event counted.
                            Interlocked.Increment(ref CurrentLogCount);

                            //이미지저장
                            if (saveBmp != null)
                            {
                                var imgFile = GetSnapFileName(info.Time, info.Gate);
                                // The JPEG goes to memory and then to a .tmp file before being
                                // moved into place, so GetSnapshot sees no file or a whole one,
                                // never a half-written JPEG under the final name.
                                var tmpFile = imgFile + ".tmp";
                                using (var ms = new MemoryStream())
                                {
                                    saveBmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                                    File.WriteAllBytes(tmpFile, ms.ToArray());
                                }
                                // File.Move throws when the target exists, hence the delete first.
                                if (File.Exists(imgFile))
                                {
                                    File.Delete(imgFile);
                                }
                                File.Move(tmpFile, imgFile);
                            }

                            //체류차량 저장
                            lock(StayLogLock)
                            {
                                // An entry is appended to both lists and the StayList file is
                                // rewritten at once.
                                if( info.Enter )
                                {
                                    StayLogs.Add(strFile);
                                    StayLogInfos.Add(info);
                                    SaveStayLogs();
                                }
                                else
                                {
                                    // An exit closes the earliest saved on-site entry whose number
                                    // Verify accepts, and only that one; an exit matching none
                                    // leaves the list unchanged. Example: with on-site [A 08:00, B
                                    // 09:00] and an exit matching B, a line B 09:00 to the exit
                                    // time is written and index 1 leaves both lists.
                                    for (int i = 0; i < StayLogInfos.Count; i++)
                                    {
                                        var exitNum = info.GetNum();
                                        var stayNum = StayLogInfos[i].GetNum();
                                        if (NumberFunc.Verify(exitNum, stayNum))
                                        {
                                            // The history file is keyed by the matched car's
                                            // number when one exists, otherwise by the exit's
                                            // number.
                                            var saveNum = info.Car != null ? info.Car.Num : exitNum;
                                            var history = new StayHistory()
                                            {
                                                TmEnter = StayLogInfos[i].Time,
                                                TmExit = info.Time,
                                                GateEnter = StayLogInfos[i].Gate,
                                                GateExit = info.Gate
                                            };
                                            SaveStayHistory(saveNum, history);

                                            // Both lists drop the same index so they stay aligned.
                                            StayLogs.RemoveAt(i);
                                            StayLogInfos.RemoveAt(i);
                                            SaveStayLogs();
                                            break;
                                        }
                                    }
                                }
                            }

                            //MAX초과 체크
                            if (!EventLogMaxChecking)
                            {
                                // Set before the purge and cleared in finally, so an exception
                                // cannot leave it set and block later purges.
                                EventLogMaxChecking = true;
                                try
                                {
                                    // Whole oldest day folders are deleted until the count is
                                    // below the maximum. Example: max 1000, count 1000 after this
                                    // save, oldest folder holds 120 XML files; that folder goes,
                                    // the count becomes 880 and the loop ends.
                                    while (CurrentLogCount >= AplSet.Xd.EventLogMax)
                                    {
                                        // Only folders named by eight digits that parse as a date
                                        // are candidates, so the StayHistory folder and the
                                        // StayList file are never purged.
                                        var rexp = new Regex(@"^\d{8}$");
                                        var listDir = new List<ValueTuple<string, DateTime>>();
                                        foreach (var d in Directory.GetDirectories(DirEvent))
                                        {
                                            var dirname = Path.GetFileName(d);
                                            if( rexp.IsMatch(dirname) && DateTime.TryParseExact(dirname, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out var dt))
                                            {
                                                listDir.Add((d, dt));
                                            }
                                        }
                                        var minDir = listDir.OrderBy(d => d.Item2).FirstOrDefault();
                                        // FirstOrDefault returns a default tuple when no dated
                                        // folder exists. Nothing is left to delete then, so the
                                        // loop ends even if the count is still above the maximum.
                                        if( minDir.Item1 != null || minDir.Item2 != default(DateTime))
                                        {
                                            // Counted before deleting; JPEGs and other files go
                                            // with the folder but were never part of the count.
                                            var removed = Directory.GetFiles(minDir.Item1, "*.xml").Length;
                                            Directory.Delete(minDir.Item1, true);
                                            Interlocked.Add(ref CurrentLogCount, -removed);
                                        }
                                        else break;
                                    }
                                }
                                catch(Exception ex)
                                {
                                    CommonFunc.ErrLogWrite(ex);
                                }
                                finally
                                {
                                    EventLogMaxChecking = false;
                                }
                            }

                            return true;
                        }
                        catch (Exception ex)
                        {
                            CommonFunc.ErrLogWrite(ex);
                        }
                        return false;
                    }

                });
            }
            finally
            {
                // Released in finally, so a throw while copying the bitmap or starting the task
                // cannot keep later saves and updates waiting.
                EventLogSaveSemaphore.Release();
            }
        }

        /// <summary>
        /// Rewrites an event's XML only when an on-site entry with the same Time and Gate exists,
        /// and replaces that list item with info. Otherwise it writes just a debug line. Errors are
        /// logged, not thrown.
        /// </summary>
        public static async Task UpdateAsync(LogInfo info)
        {
            await EventLogSaveSemaphore.WaitAsync();
            try { 
                var strFile = GetEventFileName(info.Time, info.Gate);
                lock (StayLogLock)
                {
                    // Time and Gate are the pair that names the file, so they identify the same
                    // event as strFile.
                    int index = StayLogInfos.FindIndex(i => (i.Time == info.Time && i.Gate == info.Gate));
                    if( index < 0 )
                    {
                        CommonFunc.DebugWrite($"UpdateAsync StayLogInfo not found." +
                            $" [{info.GetNum().StrNum}] {info.Time:yyyy/MM/dd HH:mm:ss} {info.Gate}");
                        return;
                    }
                    // The list now holds the caller's object itself, not a copy.
                    StayLogInfos[index] = info;
                    using (var fs = new FileStream(strFile, FileMode.Create))
                    {
                        var s = new XmlSerializer(typeof(LogInfo));
                        s.Serialize(fs, info);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ErrLogWrite(ex);
            }
            finally
            {
                EventLogSaveSemaphore.Release();
            }
        }

        /// <summary>
        /// Re-runs stay pairing for an edited event without rewriting its XML. An edited entry
        /// replaces its list item and is closed by the first later exit whose number matches. An
        /// edited exit closes an on-site entry as in SaveAsync. Errors are logged.
        /// </summary>
        public static void UpdateStayLog(LogInfo info)
        {
            try{
                lock (StayLogLock)
                {
                    if (info.Enter)
                    {
                        //진입 차량인 경우, 지금까지 남은 차량이 없는지 체크하여 출구를 완성한다.
                        int i = 0;
                        // After this loop, i is the index of the replaced entry, or Count when the
                        // entry is no longer on site.
                        for (; i < StayLogInfos.Count; i++)
                        {
                            if (StayLogInfos[i].Time.Equals(info.Time) && StayLogInfos[i].Gate.Equals(info.Gate))
                            {
                                StayLogInfos.RemoveAt(i);
                                StayLogInfos.Insert(i, info);
                                break;
                            }
                        }

                        //출구 시간 가져오기
                        var logList = EventLog.Load(false, info.Time, info.TmUp);
                        // Load returns events in ascending time, so the first accepted exit is the
                        // earliest one after the entry.
                        logList = logList.Where(info2 => !info2.Enter).ToList();
                        for (int i2 = 0; i2 < logList.Count; i2++)
                        {
                            var enterNum = info.GetNum();
                            var exitNum = logList[i2].GetNum();
                            // An entry no longer on site (i is past the list) already has its
                            // history, so only an on-site entry is closed here.
                            if (i < StayLogInfos.Count && NumberFunc.Verify(enterNum, exitNum))
                            {
                                // The history key follows the same rule as in SaveAsync: the
                                // matched car's number, else the exit's number.
                                var saveNum = logList[i2].Car != null ? logList[i2].Car.Num : exitNum;
                                var history = new StayHistory()
                                {
                                    TmEnter = info.Time,
                                    TmExit = logList[i2].Time,
                                    GateEnter = info.Gate,
                                    GateExit = logList[i2].Gate
                                };
                                SaveStayHistory(saveNum, history);

                                // Uses i from the replace loop, the entry's own position, to keep
                                // both lists aligned.
                                StayLogs.RemoveAt(i);
                                StayLogInfos.RemoveAt(i);
                                SaveStayLogs();
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Same matching and removal as the exit branch in SaveAsync.
                        for (int i = 0; i < StayLogInfos.Count; i++)
                        {
                            var exitNum = info.GetNum();
                            var stayNum = StayLogInfos[i].GetNum();
                            if (NumberFunc.Verify(exitNum, stayNum))
                            {
                                var saveNum = info.Car != null ? info.Car.Num : exitNum;
                                var history = new StayHistory()
                                {
                                    TmEnter = StayLogInfos[i].Time,
                                    TmExit = info.Time,
                                    GateEnter = StayLogInfos[i].Gate,
                                    GateExit = info.Gate
                                };
                                SaveStayHistory(saveNum, history);

                                StayLogs.RemoveAt(i);
                                StayLogInfos.RemoveAt(i);
                                SaveStayLogs();
                                break;
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                CommonFunc.ErrLogWrite(ex);
            }
        }

        /// <summary>
        /// Returns events sorted by the timestamp in their file names. With dAll false, the folder
        /// date must lie within dStart.Date to dEnd.Date and the full timestamp within dStart to
        /// dEnd, both inclusive. Unreadable files are skipped; a missing Event folder gives an
        /// empty list and an error part way returns what was loaded so far.
        /// </summary>
        public static List<LogInfo> Load(bool dAll, DateTime dStart, DateTime dEnd)
        {
            var rslt = new List<LogInfo>();
            try { 
                var listFile = GetLogFiles(dAll, dStart, dEnd);
                if( listFile != null )
                {
                    listFile.Sort((a, b) => a.Item2.CompareTo(b.Item2));
                    foreach (var (file, dt) in listFile)
                    {
                        var info = LoadLogInfo(file);
                        if (info != null)
                        {
                            rslt.Add(info);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                CommonFunc.ErrLogWrite(ex);
            }
            return rslt;
        }


        /// <summary>
        /// Null when no file exists for that time and gate or it cannot be parsed.
        /// </summary>
        public static LogInfo LoadLogInfo(DateTime time, string gate)
        {
            return LoadLogInfo(GetEventFileName(time, gate));
        }

        /// <summary>
        /// Example: a Time of 13:05:07.042 at gate G1 gives the day folder plus 130507042_G1.xml;
        /// the gate text goes into the name unchanged.
        /// </summary>
        private static string GetEventFileName(DateTime time, string gate)
        {
            return DirEvent + string.Format(@"\{0:yyyyMMdd}\{0:HHmmssfff}_{1}.xml", time, gate);
        }

        /// <summary>
        /// Same base name as the event's XML, with .jpg, in the same day folder.
        /// </summary>
        private static string GetSnapFileName(DateTime time, string gate)
        {
            var xmlFile = GetEventFileName(time, gate);
            return Path.Combine(Path.GetDirectoryName(xmlFile), Path.GetFileNameWithoutExtension(xmlFile) + ".jpg");
        }

        /// <summary>
        /// Null when the file is missing or fails to load or deserialize; the error is logged.
        /// PreserveWhitespace keeps whitespace inside text values as written.
        /// </summary>
        private static LogInfo LoadLogInfo(string file)
        {
            LogInfo info = null;
            try
            {
                if (File.Exists(file))
                {
                    //로그 로드
                    var xmlDoc = new XmlDocument();
                    xmlDoc.PreserveWhitespace = true;
                    xmlDoc.Load(file);
                    using (var reader = new XmlNodeReader(xmlDoc.DocumentElement))
                    {
                        var ser = new XmlSerializer(typeof(LogInfo));
                        info = (LogInfo)ser.Deserialize(reader);
                    }
                }
            }
            catch(Exception ex)
            {
                CommonFunc.ErrLogWrite(ex);
            }
            return info;
        }

        /// <summary>
        /// Zero when the Event folder is missing or listing throws.
        /// </summary>
        public static int GetLogCount(bool dAll, DateTime dStart, DateTime dEnd)
        {
            try { 
                var listFile = GetLogFiles(dAll, dStart, dEnd);
                if (listFile == null)
                {
                    return 0;
                }

                return listFile.Count;
            }
            catch(Exception ex)
            {
                CommonFunc.ErrLogWrite(ex);
            }
            return 0;
        }

        /// <summary>
        /// Null when the Event folder does not exist. Folders are filtered by date first, then each
        /// XML file by its full timestamp.
        /// </summary>
        private static List<(string, DateTime)> GetLogFiles(bool dAll, DateTime dStart, DateTime dEnd)
        {
            if (!Directory.Exists(DirEvent))
            {
                return null;
            }

            var rexp = new Regex(@"^\d{8}$");
            var listDir = new List<ValueTuple<string, DateTime>>();
            foreach (var d in Directory.GetDirectories(DirEvent))
            {
                var dirname = Path.GetFileName(d);
                if( rexp.IsMatch(dirname) && DateTime.TryParseExact(dirname, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out var dirDate))
                {
                    if( dAll || ( dirDate.Date >= dStart.Date && dirDate.Date <= dEnd.Date) )
                    {
                        listDir.Add((d, dirDate));
                    }
                }
            }
            var listFile = new List<(string, DateTime)>();
            foreach ( var dir in listDir)
            {
                foreach (var f in Directory.GetFiles(dir.Item1, "*.xml"))
                {
                    // Files whose first nine characters are not a valid HHmmssfff time are left
                    // out.
                    if(DateTime.TryParseExact(Path.GetFileName(f).Substring(0, 9), "HHmmssfff", null, System.Globalization.DateTimeStyles.None, out var dt ))
                    {
                        // The file name holds only the time of day, so the folder date supplies
                        // the day. Example: folder date plus 13:05:07.042.
                        dt = dir.Item2.Date + dt.TimeOfDay;
                        // The full timestamp is compared, so a range can start or end inside a
                        // day.
                        if (dAll || (dt >= dStart && dt <= dEnd))
                        {
                            listFile.Add((f, dt));
                        }
                    }
                }
            }
            return listFile;
        }

        /// <summary>
        /// Null for a missing, empty or unreadable image. The bytes are read into memory so the
        /// file is not held open while it may be replaced. The result is copied into a new Bitmap
        /// because an image from a stream needs that stream to stay alive. IOException or
        /// ArgumentException is retried up to three times, 10 ms apart, then null is returned.
        /// </summary>
        public static Bitmap GetSnapshot(DateTime tm, string gate)
        {
            try 
            { 
                var imgFile = GetSnapFileName(tm, gate);
                if (!File.Exists(imgFile))
                {
                    return null;
                }

                var fi = new FileInfo(imgFile);
                if (fi.Length == 0)
                {
                    return null;
                }

                for (int retry = 0; retry < 3; retry++)
                {
                    try
                    {
                        using (var ms = new MemoryStream(File.ReadAllBytes(imgFile)))
                        using (var img = Image.FromStream(ms))
                        {
                            return new Bitmap(img);
                        }
                    }
                    catch (IOException)
                    {
                        Thread.Sleep(10);
                    }
                    catch (ArgumentException)
                    {
                        Thread.Sleep(10);
                    }
                }
            }
            catch(Exception ex)
            {
                CommonFunc.ErrLogWrite(ex);
            }
            return null;
        }

        /// <summary>
        /// Crops the plate area into a new bitmap; null for a missing snapshot or an empty
        /// rectangle, and a rectangle outside the image throws inside Clone, which is logged and
        /// also gives null.
        /// </summary>
        public static Bitmap GetNumBmp(Bitmap snapshot, Rectangle rect)
        {
            try 
            { 
                if( snapshot == null || rect.Width <= 0 || rect.Height <= 0)
                {
                    return null;
                }
                return snapshot.Clone(rect, snapshot.PixelFormat);
            }
            catch(Exception ex)
            {
                CommonFunc.ErrLogWrite(ex);
            }
            return null;
        }

        /// <summary>
        /// Reloads the event from disk rather than using info's fields, then sets the corrected
        /// number and re-matches the car. It stamps the time and user and rewrites the file. The
        /// on-site list is not changed here. Any error, including a missing file, is logged and
        /// gives null.
        /// </summary>
        public static LogInfo ChangeNum(LogInfo info, NumberInfo num)
        {
            try 
            { 
                var xmlFile = GetEventFileName(info.Time, info.Gate);
                var newInfo = LoadLogInfo(xmlFile);

                newInfo.NumChanged = num;
                newInfo.Car = CarFunc.GetMatchedCar(num);
                newInfo.TmUp = DateTime.Now;
                newInfo.UserUp = UserFunc.LoginUserID;
                using (var fs = new FileStream(xmlFile, FileMode.Create))
                {
                    var s = new XmlSerializer(typeof(LogInfo));
                    s.Serialize(fs, newInfo);
                    fs.Close();
                }

                return newInfo;

            }
            catch(Exception ex)
            {
                CommonFunc.ErrLogWrite(ex);
            }
            return null;
        }

        /// <summary>
        /// Rewrites the whole StayList file, one path per line, from the current list; a write
        /// failure is logged while the in-memory lists keep their change.
        /// </summary>
        private static void SaveStayLogs()
        {
            try
            {
                File.WriteAllLines(StayLogFile, StayLogs);
            }
            catch(Exception ex)
            {
                CommonFunc.ErrLogWrite(ex);
            }
        }

        /// <summary>
        /// Walks backward so RemoveAt does not shift unvisited indexes and Insert(0) keeps file
        /// order. Entries whose XML is gone or unreadable are dropped from both lists, not from the
        /// file. Example: file [a, b, c] with b missing gives [a, c] in both lists.
        /// </summary>
        public static void LoadStayLogs()
        {
            try 
            { 
                if( File.Exists(StayLogFile))
                {
                    StayLogs = new List<string>(File.ReadAllLines(StayLogFile));
                    lock(StayLogLock)
                    {
                        StayLogInfos.Clear();
                        for( int i = StayLogs.Count - 1; i >= 0; i--)
                        {
                            var info = LoadLogInfo(StayLogs[i]);
                            if( info != null )
                            {
                                StayLogInfos.Insert(0, info);
                            }
                            else
                            {
                                StayLogs.RemoveAt(i);
                            }
                        }
                    }

                }
            }
            catch(Exception ex)
            {
                CommonFunc.ErrLogWrite(ex);
            }
        }

        /// <summary>
        /// Replaces every character not allowed in a file name with an underscore, so 12A/34
        /// becomes 12A_34; null, with an error logged, when nothing but whitespace remains.
        /// </summary>
        private static string StayHistoryFile(NumberInfo num)
        {
            var filename = num.StrNum;
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                filename = filename.Replace(c.ToString(), "_");
            }
            if (string.IsNullOrWhiteSpace(filename))
            {
                SystemLog.WriteError("StayHistoryFile: invalid number [" + num.StrNum + "]");
                return null;
            }

            return Path.Combine(DirStayHistory, filename);
        }

        /// <summary>
        /// Appends one line per visit: entry time, exit time, then both gates in quotes with inner
        /// quotes doubled so ParseCsvLine can read them back. The folder is created if needed.
        /// </summary>
        private static void SaveStayHistory(NumberInfo num, StayHistory history)
        {
            try
            {
                Directory.CreateDirectory(DirStayHistory);
                var file = StayHistoryFile(num);
                if (file != null)
                {
                    using (var sw = new StreamWriter(file, true))
                    {
                        string line =
                            $"{history.TmEnter:yyyy/MM/dd HH:mm:ss.fff}," +
                            $"{history.TmExit:yyyy/MM/dd HH:mm:ss.fff}," +
                            "\"" + history.GateEnter.Replace("\"", "\"\"") + "\"," +
                            "\"" + history.GateExit.Replace("\"", "\"\"") + "\"";
                        sw.WriteLine(line);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ErrLogWrite(ex);
            }
        }

        /// <summary>
        /// Lines with fewer than four fields are skipped and a line with a bad date is logged while
        /// the rest are still read; an error opening the file is not caught here.
        /// </summary>
        public static List<StayHistory> LoadStayHistory(NumberInfo num)
        {
            var listHistory = new List<StayHistory>();

            var file = StayHistoryFile(num);
            if (file != null && File.Exists(file))
            {
                using (var sr = new StreamReader(file))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        try
                        {
                            var parts = ParseCsvLine(line);
                            if (parts.Length >= 4)
                            {
                                var history = new StayHistory()
                                {
                                    TmEnter = DateTime.Parse(parts[0]),
                                    TmExit = DateTime.Parse(parts[1]),
                                    GateEnter = parts[2],
                                    GateExit = parts[3]
                                };
                                listHistory.Add(history);
                            }
                        }
                        catch (Exception ex)
                        {
                            CommonFunc.ErrLogWrite(ex);
                        }
                    }
                }
            }
            return listHistory;
        }

        /// <summary>
        /// Splits on commas outside quotes. Each quote toggles quoted mode and is dropped, and a
        /// quote right after a closing quote adds one literal quote. Example: "a""b" gives a"b. A
        /// quote directly after a backslash is kept as text without toggling.
        /// </summary>
        private static string[] ParseCsvLine(string line)
        {
            var parts = new List<string>();
            bool inQuotes = false;
            string current = "";

            char prev = '\0';
            foreach (char c in line)
            {
                if (c == '"')
                {
                    if ((current.Length == 0 || current.Last() != '\\'))
                    {
                        // 引用符内の "" は " 1文字
                        if (!inQuotes && prev == '"') current += c;
                        inQuotes = !inQuotes;
                        prev = c;
                        continue;
                    }
                }
                prev = c;

                if (c == ',' && !inQuotes)
                {
                    parts.Add(current);
                    current = "";
                }
                else
                {
                    current += c;
                }
            }

            // The last field is always added, so x, gives two fields and an empty line gives one.
            parts.Add(current);
            return parts.ToArray();
        }
    }
}
