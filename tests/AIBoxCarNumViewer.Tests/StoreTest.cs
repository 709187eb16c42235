/*
 * Base class of each test class here: its constructor deletes leftover files, resets the static
 * AplSet.Xd, CarFunc.Cars and stay list, and Dispose deletes the files again; xUnit makes a fresh
 * instance and disposes it for every test. Num builds plates from their four parts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using AIBoxCarNumViewer;

namespace AIBoxCarNumViewer.Tests
{
    /// <summary>
    /// The program keeps its files under Application.StartupPath (the test host's folder here):
    /// each test starts from empty settings, register and event log, and removes them after.
    /// </summary>
    public abstract class StoreTest : IDisposable
    {
        /// <summary>
        /// The settings, register and Log files all sit under this folder.
        /// </summary>
        protected static readonly string Dir = Application.StartupPath;
        protected static readonly string EventDir = Path.Combine(Dir, "Log", "Event");

        protected StoreTest()
        {
            // フォームを作ってもテストのスレッドに WinForms の同期コンテキストを入れない（await が戻れなくなる）
            WindowsFormsSynchronizationContext.AutoInstall = false;
            // Cleaning before the reset removes files a previous, aborted run may have left.
            Clean();
            AplSet.Xd = new AplSet.XMLData();
            CarFunc.Cars = new List<CarInfo>();
            Directory.CreateDirectory(EventDir);
            // An empty StayList file is written and loaded so the in-memory stay list starts
            // empty.
            File.WriteAllText(Path.Combine(EventDir, "StayList"), "");
            EventLog.LoadStayLogs();
            // Brings the event count in line with the emptied Log folder before any save counts
            // toward EventLogMax.
            EventLog.GetCurrentLogCount();
        }

        public void Dispose()
        {
            Clean();
        }

        static void Clean()
        {
            // Deleting Log recursively removes event day folders and exported files together.
            if (Directory.Exists(Path.Combine(Dir, "Log"))) Directory.Delete(Path.Combine(Dir, "Log"), true);
            foreach (var f in new[] { "AplSet.xml", "User.xml", "cars" })
            {
                var path = Path.Combine(Dir, f);
                if (File.Exists(path))
                {
                    // Clearing attributes first matters because File.Delete throws on a read-only
                    // file.
                    File.SetAttributes(path, FileAttributes.Normal);
                    File.Delete(path);
                }
            }
        }

        protected static NumberInfo Num(string region, string carClass, string kana, int serial)
        {
            return new NumberInfo() { Region = region, CarClass = carClass, Kana = kana, Serial = serial };
        }
    }
}
