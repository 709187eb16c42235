using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace AIBoxCarNumViewer.Tests
{
    // 通知の送信（トークン置換・HTTP・TCP）
    public class AlertTests : StoreTest
    {
        static readonly EventLog.LogInfo Info = new EventLog.LogInfo()
        {
            Time = new DateTime(2026, 12, 1, 8, 5, 9),
            Gate = "入口",
            Num = new NumberInfo() { Region = "品川", CarClass = "300", Kana = "あ", Serial = 1234 },
        };

        [Fact]
        public void ReplaceFillsTimeFormatAndUnregisteredCar()
        {
            AplSet.Xd.AIBox.Mac = "00:11:22:33:44:55";
            var text = AlertToken.Replace("{{TIME yyyy/MM/dd HH:mm}} {{GATE}} {{NUM}} {{KIND}} [{{COMPANY}}] {{MAC}}", Info);
            Assert.Equal("2026/12/01 08:05 入口 " + Info.Num.StrNum + " 未登録 [] 00:11:22:33:44:55", text);
        }

        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        // 1件受信して (メソッド, ヘッダー, 本文) を返す
        static async Task<(string method, WebHeaderCollection headers, byte[] body)> ReceiveHttp(HttpListener listener)
        {
            var ctx = await listener.GetContextAsync();
            var ms = new MemoryStream();
            ctx.Request.InputStream.CopyTo(ms);
            var result = (ctx.Request.HttpMethod + " " + ctx.Request.Url.PathAndQuery, (WebHeaderCollection)ctx.Request.Headers, ms.ToArray());
            ctx.Response.StatusCode = 200;
            ctx.Response.Close();
            return result;
        }

        [Fact]
        public async Task HttpSendsJsonWithBasicAuthAndMultipartWithSnapshot()
        {
            int port = FreePort();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add($"http://127.0.0.1:{port}/");
                listener.Start();
                var set = new AplSet.AlertHttpSet()
                {
                    Valid = true,
                    Url = $"http://127.0.0.1:{port}/alert",
                    Auth = AplSet.AlertHttpAuth.Basic,
                    User = "user",
                    Pass = "pass",
                    Querys = new List<(string, string)>() { ("gate", "{{GATE}}") },
                    ContentType = AplSet.AlertHttpContentType.Json,
                    Text = "{\"num\":\"{{NUM}}\"}",
                };
                var receive = ReceiveHttp(listener);
                var sent = await HttpAlert.SendAlert(set, Info);
                var req = await receive;
                Assert.True(sent.success);
                Assert.Equal("POST /alert?gate=" + Uri.EscapeDataString("入口"), req.method);
                Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("user:pass")), req.headers["Authorization"]);
                Assert.StartsWith("application/json", req.headers["Content-Type"]);
                Assert.Equal("{\"num\":\"" + Info.Num.StrNum + "\"}", Encoding.UTF8.GetString(req.body));

                set.ContentType = AplSet.AlertHttpContentType.FormData;
                set.MultiForms = new List<AplSet.AlertHttpForm>() { new AplSet.AlertHttpForm() { Name = "kind", Value = "{{KIND}}" } };
                set.Snapshot = true;
                set.SnapshotKey = "snap";
                receive = ReceiveHttp(listener);
                using (var img = new Bitmap(32, 16))
                {
                    sent = await HttpAlert.SendAlert(set, Info, img);
                }
                req = await receive;
                Assert.True(sent.success);
                Assert.StartsWith("multipart/form-data", req.headers["Content-Type"]);
                string body = Encoding.UTF8.GetString(req.body);
                Assert.Contains("未登録", body);
                Assert.Contains("name=snap", body.Replace("\"", ""));
                Assert.Contains("image/jpeg", body);
                // JPEG の先頭 FF D8
                Assert.True(IndexOf(req.body, new byte[] { 0xFF, 0xD8, 0xFF }) > 0);
            }
        }

        static int IndexOf(byte[] data, byte[] part)
        {
            for (int i = 0; i + part.Length <= data.Length; i++)
            {
                int j = 0;
                while (j < part.Length && data[i + j] == part[j]) j++;
                if (j == part.Length) return i;
            }
            return -1;
        }

        [Fact]
        public async Task TcpSendsHexBytesAndUtf8Text()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                var set = new AplSet.AlertTcpSet()
                {
                    Valid = true,
                    Host = "127.0.0.1",
                    Port = ((IPEndPoint)listener.LocalEndpoint).Port,
                    MessageType = AplSet.AlertTcpMessageType.Hex,
                    TextHex = "0A 1B\r\nff",
                    TextUtf = "{{GATE}}:{{NUM}}",
                };
                Assert.Equal(new byte[] { 0x0A, 0x1B, 0xFF }, await SendAndReceive(listener, set));

                set.MessageType = AplSet.AlertTcpMessageType.Utf8;
                Assert.Equal("入口:" + Info.Num.StrNum, Encoding.UTF8.GetString(await SendAndReceive(listener, set)));

                set.MessageType = AplSet.AlertTcpMessageType.Hex;
                set.TextHex = "0A1";
                Assert.False((await TcpAlert.SendAlert(set, Info)).success);
            }
            finally
            {
                listener.Stop();
            }
        }

        static async Task<byte[]> SendAndReceive(TcpListener listener, AplSet.AlertTcpSet set)
        {
            var accept = listener.AcceptTcpClientAsync();
            Assert.True((await TcpAlert.SendAlert(set, Info)).success);
            using (var client = await accept)
            using (var ms = new MemoryStream())
            {
                client.GetStream().CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
