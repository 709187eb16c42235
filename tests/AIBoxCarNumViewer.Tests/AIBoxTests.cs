using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace AIBoxCarNumViewer.Tests
{
    // AIボックス通信（AIボックスとして応答する HttpListener に接続）
    public class AIBoxTests : StoreTest
    {
        static readonly string Events = "[" +
            "{\"id\":5,\"time\":\"2026-12-01T08:00:00.000\",\"ch\":1,\"event\":\"IN\",\"dir\":\"\",\"region\":\"品川\",\"class\":\"300\",\"kana\":\"あ\",\"serial\":1234,\"x\":2,\"y\":2,\"w\":8,\"h\":4}," +
            "{\"id\":6,\"time\":\"2026-12-01T08:00:01.000\",\"ch\":3,\"event\":\"IN\",\"dir\":\"\",\"region\":\"品川\",\"class\":\"300\",\"kana\":\"あ\",\"serial\":5678,\"x\":0,\"y\":0,\"w\":0,\"h\":0}]";

        // 応答：/api/info, /api/events, /api/snapshot（Basic認証を確認）
        static async Task Serve(HttpListener listener, List<string> requests)
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = await listener.GetContextAsync(); } catch (Exception) { return; }
                lock (requests) requests.Add(ctx.Request.Url.PathAndQuery + " " + ctx.Request.Headers["Authorization"]);
                byte[] body;
                string path = ctx.Request.Url.AbsolutePath;
                if (path == "/api/info")
                    body = Encoding.UTF8.GetBytes("{\"model\":\"SE-AIBOX-X1\",\"mac\":\"00-11-22-33-44-55\",\"cams\":[\"CAM1\",\"CAM2\",\"CAM3\",\"CAM4\"],\"last\":4}");
                else if (path == "/api/events")
                    body = Encoding.UTF8.GetBytes(Events);
                else
                {
                    using (var bmp = new Bitmap(16, 8))
                    using (var ms = new MemoryStream())
                    {
                        bmp.Save(ms, ImageFormat.Jpeg);
                        body = ms.ToArray();
                    }
                }
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
        }

        [Fact]
        public async Task EventOfAKnownGateReachesTheHandlerWithCarAndSnapshot()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            AplSet.Xd.AIBox = new AplSet.AIBoxSet() { IP = "127.0.0.1", Port = port, Https = false, User = "u", Pass = "p", Mac = "00:11:22:33:44:66" };
            AplSet.Xd.Gates.Add(new AplSet.GateSet() { Name = "入口", Enter = true, Ch = 1 });
            CarFunc.Cars.Add(new CarInfo() { Id = "7", Num = Num("品川", "300", "あ", 1234), Kind = "社用車" });

            var requests = new List<string>();
            var received = new List<(EventLog.LogInfo info, Bitmap snapshot)>();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add($"http://127.0.0.1:{port}/");
                listener.Start();
                var serve = Serve(listener, requests);
                var box = new AIBoxFunc(AplSet.Xd.AIBox);
                box.AddEventAction = (info, snapshot) => { received.Add((info, snapshot == null ? null : new Bitmap(snapshot))); return Task.CompletedTask; };

                // MACアドレス不一致は拒否
                Assert.False(await box.Connect());
                AplSet.Xd.AIBox.Mac = "00:11:22:33:44:55";
                Assert.True(await box.Connect());
                Assert.True(AplSet.Mode4ch);
                Assert.Equal("CAM1", EventLog.CamNames[0]);

                await box.Poll();
                listener.Stop();
            }
            Assert.Contains("/api/events?after=4 Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("u:p")), requests);
            var (got, bmp) = Assert.Single(received);
            Assert.Equal("入口", got.Gate);
            Assert.True(got.Enter);
            Assert.Equal("CAM1", got.Cam);
            Assert.Equal("7", got.Car.Id);
            Assert.Equal(new Rectangle(2, 2, 8, 4), got.ObjRect);
            Assert.Equal(new DateTime(2026, 12, 1, 8, 0, 0), got.Time);
            Assert.Equal(16, bmp.Width);
        }

        [Fact]
        public void SamePlateAtTheSameGateWithinTheInvalidTimeIsARepeat()
        {
            AplSet.Xd.Verify.RcgInvalidTime = 30;
            var box = new AIBoxFunc(AplSet.Xd.AIBox);
            var t = new DateTime(2026, 12, 1, 8, 0, 0);
            Assert.False(box.IsRepeat("入口", Num("品川", "300", "あ", 1234), t));
            Assert.True(box.IsRepeat("入口", Num("品川", "300", "あ", 1234), t.AddSeconds(29)));
            Assert.False(box.IsRepeat("出口", Num("品川", "300", "あ", 1234), t.AddSeconds(29)));
            Assert.False(box.IsRepeat("入口", Num("品川", "300", "あ", 4321), t.AddSeconds(29)));
            Assert.False(box.IsRepeat("入口", Num("品川", "300", "あ", 1234), t.AddSeconds(30)));
        }
    }
}
