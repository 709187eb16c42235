// Stand-in for the AI box device. There is no camera and no plate recognition here:
// events come from a text file (one line per event, appended while the program runs).
// It serves the box's HTTP API on 127.0.0.1 behind Basic auth, and accepts and holds
// TCP connections on the RTSP port so the decoder stand-in can connect.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace AIBoxStub
{
    class Ev
    {
        public int Id, Ch, Serial, X, Y, W, H;
        public DateTime Time;
        public string Event, Dir, Region, Class, Kana;
    }

    static class Program
    {
        static int HttpPort = 8443, RtspPort = 5554, Cams = 4;
        static string User = "", Pass = "", Mac = "00:11:22:33:44:55", Model = "SE-AIBOX-TEST", EventsFile = "events.txt";
        static readonly List<Ev> Events = new List<Ev>();
        static readonly object Lock = new object();

        static int Main(string[] args)
        {
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                string v = args[i + 1];
                switch (args[i])
                {
                    case "--http": HttpPort = int.Parse(v); break;
                    case "--rtsp": RtspPort = int.Parse(v); break;
                    case "--user": User = v; break;
                    case "--pass": Pass = v; break;
                    case "--mac": Mac = v; break;
                    case "--model": Model = v; break;
                    case "--cams": Cams = int.Parse(v); break;
                    case "--events": EventsFile = v; break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
                }
            }
            if (args.Length % 2 != 0) { Console.Error.WriteLine("option without value: " + args[args.Length - 1]); return 2; }
            if (!Model.StartsWith("SE-AIBOX-") && !Model.StartsWith("SE-AIBOX2-")) { Console.Error.WriteLine("--model must start with SE-AIBOX- or SE-AIBOX2-"); return 2; }
            if (Cams != 4 && Cams != 8) { Console.Error.WriteLine("--cams must be 4 or 8"); return 2; }

            var rtsp = new TcpListener(IPAddress.Loopback, RtspPort);
            rtsp.Start();
            new Thread(() => AcceptRtsp(rtsp)) { IsBackground = true }.Start();
            new Thread(WatchEvents) { IsBackground = true }.Start();

            var http = new HttpListener();
            http.Prefixes.Add($"http://127.0.0.1:{HttpPort}/");
            http.Start();
            Console.WriteLine($"AIBoxStub: http://127.0.0.1:{HttpPort}/ rtsp port {RtspPort} model {Model} mac {Mac} cams {Cams} events {Path.GetFullPath(EventsFile)}");
            while (true)
            {
                var ctx = http.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
        }

        // RTSP ポート: 接続を受け付け、相手が閉じるまで読み捨てて保持する
        static void AcceptRtsp(TcpListener l)
        {
            while (true)
            {
                var c = l.AcceptTcpClient();
                Console.WriteLine("rtsp: connection from " + c.Client.RemoteEndPoint);
                new Thread(() =>
                {
                    var buf = new byte[4096];
                    try { using (c) { var s = c.GetStream(); while (s.Read(buf, 0, buf.Length) > 0) { } } }
                    catch (Exception) { }
                    Console.WriteLine("rtsp: connection closed");
                }) { IsBackground = true }.Start();
            }
        }

        // イベントファイルを 500ms ごとに見て、追記された行をイベントにする
        static void WatchEvents()
        {
            if (!File.Exists(EventsFile)) File.WriteAllText(EventsFile, "");
            long offset = 0;
            var pending = new List<byte>();
            while (true)
            {
                try
                {
                    using (var fs = new FileStream(EventsFile, FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                    {
                        if (fs.Length < offset) { offset = 0; pending.Clear(); } // 作り直された
                        fs.Seek(offset, SeekOrigin.Begin);
                        int b;
                        while ((b = fs.ReadByte()) >= 0)
                        {
                            offset++;
                            if (b != '\n') { pending.Add((byte)b); continue; }
                            AddLine(Encoding.UTF8.GetString(pending.ToArray()).Trim('\r', '\uFEFF', ' '));
                            pending.Clear();
                        }
                    }
                }
                catch (Exception ex) { Console.Error.WriteLine("events file: " + ex.Message); }
                Thread.Sleep(500);
            }
        }

        // 行の形式: ch,event,dir,region,class,kana,serial
        static void AddLine(string line)
        {
            if (line.Length == 0) return;
            var f = line.Split(',');
            if (f.Length != 7 || !int.TryParse(f[0].Trim(), out int ch) || !int.TryParse(f[6].Trim(), out int serial))
            { Console.Error.WriteLine("bad event line: " + line); return; }
            lock (Lock)
            {
                var ev = new Ev { Id = Events.Count + 1, Time = DateTime.Now, Ch = ch, Event = f[1].Trim(), Dir = f[2].Trim(),
                    Region = f[3].Trim(), Class = f[4].Trim(), Kana = f[5].Trim(), Serial = serial };
                // プレートの枠は少しずつずらす (画像 1280x720 の内側)
                ev.X = 520 + (ev.Id % 5) * 10; ev.Y = 420 + (ev.Id % 3) * 10; ev.W = 240; ev.H = 120;
                Events.Add(ev);
                Console.WriteLine($"event {ev.Id}: ch{ch} {ev.Event}/{ev.Dir} {ev.Region} {ev.Class} {ev.Kana} {serial}");
            }
        }

        static void Serve(HttpListenerContext ctx)
        {
            var req = ctx.Request; var res = ctx.Response;
            try
            {
                if (!Authorized(req.Headers["Authorization"]))
                {
                    res.StatusCode = 401;
                    res.AddHeader("WWW-Authenticate", "Basic realm=\"AIBox\"");
                    Send(res, "text/plain", Encoding.UTF8.GetBytes("Unauthorized"));
                    return;
                }
                string path = req.Url.AbsolutePath;
                if (req.HttpMethod == "GET" && path == "/api/info")
                {
                    var cams = new List<string>();
                    for (int i = 1; i <= Cams; i++) cams.Add(Js("CAM" + i));
                    int last; lock (Lock) last = Events.Count;
                    SendJson(res, $"{{\"model\":{Js(Model)},\"mac\":{Js(Mac)},\"cams\":[{string.Join(",", cams)}],\"last\":{last}}}");
                }
                else if (req.HttpMethod == "GET" && path == "/api/events")
                {
                    int.TryParse(req.QueryString["after"], out int after);
                    var items = new List<string>();
                    lock (Lock)
                        foreach (var e in Events)
                            if (e.Id > after)
                            {
                                Console.WriteLine($"served event {e.Id} ({e.Region} {e.Class} {e.Kana} {e.Serial})");
                                items.Add($"{{\"id\":{e.Id},\"time\":{Js(e.Time.ToString("yyyy-MM-ddTHH:mm:ss.fff"))},\"ch\":{e.Ch},\"event\":{Js(e.Event)},\"dir\":{Js(e.Dir)}," +
                                          $"\"region\":{Js(e.Region)},\"class\":{Js(e.Class)},\"kana\":{Js(e.Kana)},\"serial\":{e.Serial},\"x\":{e.X},\"y\":{e.Y},\"w\":{e.W},\"h\":{e.H}}}");
                            }
                    SendJson(res, "[" + string.Join(",", items) + "]");
                }
                else if (req.HttpMethod == "GET" && path == "/api/snapshot")
                {
                    Ev ev = null;
                    if (int.TryParse(req.QueryString["id"], out int id)) lock (Lock) if (id >= 1 && id <= Events.Count) ev = Events[id - 1];
                    if (ev == null) { res.StatusCode = 404; Send(res, "text/plain", Encoding.UTF8.GetBytes("Not Found")); return; }
                    Send(res, "image/jpeg", Snapshot(ev));
                    Console.WriteLine($"served snapshot {id}");
                }
                else { res.StatusCode = 404; Send(res, "text/plain", Encoding.UTF8.GetBytes("Not Found")); }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("request error: " + ex.Message);
                try { res.StatusCode = 500; res.Close(); } catch (Exception) { }
            }
        }

        static bool Authorized(string header)
        {
            if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase)) return false;
            try { return Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim())) == User + ":" + Pass; }
            catch (FormatException) { return false; }
        }

        static void SendJson(HttpListenerResponse res, string json) => Send(res, "application/json; charset=utf-8", new UTF8Encoding(false).GetBytes(json));

        static void Send(HttpListenerResponse res, string type, byte[] body)
        {
            res.ContentType = type;
            res.ContentLength64 = body.Length;
            res.OutputStream.Write(body, 0, body.Length);
            res.Close();
        }

        // JSON 文字列リテラル (引用符付き)
        static string Js(string s)
        {
            var sb = new StringBuilder("\"");
            foreach (char c in s ?? "")
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default: if (c < 0x20) sb.Append("\\u").Append(((int)c).ToString("x4")); else sb.Append(c); break;
                }
            }
            return sb.Append('"').ToString();
        }

        // 日本語の出るフォントがあればそれを使う (無ければ既定のサンセリフ。文字は□になる)
        static readonly FontFamily Family = PickFamily();
        static FontFamily PickFamily()
        {
            foreach (var name in new[] { "Noto Sans CJK JP", "Noto Sans JP", "IPAGothic", "IPAexGothic", "TakaoGothic", "VL Gothic", "MS Gothic", "Meiryo" })
                foreach (var f in FontFamily.Families)
                    if (f.Name == name) return f;
            return FontFamily.GenericSansSerif;
        }

        // 灰色の背景に暗い「車」、その中の白いプレートに番号を描く
        static byte[] Snapshot(Ev e)
        {
            using (var bmp = new Bitmap(1280, 720))
            using (var g = Graphics.FromImage(bmp))
            using (var car = new SolidBrush(Color.FromArgb(40, 40, 50)))
            using (var pen = new Pen(Color.DarkGreen, 3))
            using (var fontCaption = new Font(Family, 22, GraphicsUnit.Pixel))
            using (var fontRegionClass = new Font(Family, 24, FontStyle.Bold, GraphicsUnit.Pixel))
            using (var fontKanaSerial = new Font(Family, 44, FontStyle.Bold, GraphicsUnit.Pixel))
            using (var fmt = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (var ms = new MemoryStream())
            {
                g.Clear(Color.FromArgb(128, 128, 128));
                g.FillRectangle(Brushes.DimGray, 0, 560, 1280, 160);
                g.FillRectangle(car, 380, 180, 520, 420);
                g.FillRectangle(Brushes.White, e.X, e.Y, e.W, e.H);
                g.DrawRectangle(pen, e.X, e.Y, e.W, e.H);
                g.DrawString($"CH{e.Ch} {e.Time:yyyy-MM-dd HH:mm:ss} #{e.Id}", fontCaption, Brushes.White, 10, 10);
                g.DrawString($"{e.Region} {e.Class}", fontRegionClass, Brushes.DarkGreen, new RectangleF(e.X, e.Y + 4, e.W, e.H * 0.35f), fmt);
                g.DrawString($"{e.Kana} {e.Serial}", fontKanaSerial, Brushes.DarkGreen, new RectangleF(e.X, e.Y + e.H * 0.35f, e.W, e.H * 0.65f - 4), fmt);
                bmp.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }
    }
}
