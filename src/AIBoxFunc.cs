/*
 * Connects to the box over HTTP(S) with Basic credentials from the settings, then keeps pulling
 * recognition events from it. Start runs a background loop that calls Connect until it succeeds
 * and then Poll about once a second, and Stop cancels that loop. Connect reads /api/info, checks
 * the MAC, and stores the model mode, camera names and newest event id in Last. Poll asks for
 * events after Last, maps each one to a gate, drops repeats through IsRepeat, downloads a snapshot
 * and hands the log entry and image to AddEventAction. Any exception while connected sets
 * Connected to false, so the loop goes back to Connect.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace AIBoxCarNumViewer
{
    /// <summary>
    /// AIボックスとの通信：接続情報の取得、認識イベントの取得（1秒ごと）、スナップショットの取得
    /// </summary>
    public class AIBoxFunc
    {
        // AIボックスの応答
        [DataContract]
        public class BoxInfo
        {
            [DataMember(Name = "model")] public string Model = "";
            [DataMember(Name = "mac")] public string Mac = "";
            [DataMember(Name = "cams")] public List<string> Cams = new List<string>();
            /// <summary>
            /// Id of the newest event on the box at connect time; Poll asks only for events after
            /// it.
            /// </summary>
            [DataMember(Name = "last")] public int Last;
        }
        [DataContract]
        public class BoxEvent
        {
            /// <summary>
            /// Poll sorts by this id and moves Last up to the highest one it has seen.
            /// </summary>
            [DataMember(Name = "id")] public int Id;
            [DataMember(Name = "time")] public string Time = "";
            /// <summary>
            /// Used as a 1-based channel when Poll looks up the camera name.
            /// </summary>
            [DataMember(Name = "ch")] public int Ch;
            [DataMember(Name = "event")] public string Event = "";
            [DataMember(Name = "dir")] public string Dir = "";
            [DataMember(Name = "region")] public string Region = "";
            [DataMember(Name = "class")] public string CarClass = "";
            [DataMember(Name = "kana")] public string Kana = "";
            [DataMember(Name = "serial")] public int Serial;
            /// <summary>
            /// X, Y, W and H become ObjRect of the log entry.
            /// </summary>
            [DataMember(Name = "x")] public int X;
            [DataMember(Name = "y")] public int Y;
            [DataMember(Name = "w")] public int W;
            [DataMember(Name = "h")] public int H;
        }

        // イベント追加（FormMainの追加処理）
        public Func<EventLog.LogInfo, Bitmap, Task> AddEventAction;
        // 接続・切断の通知（ワーカースレッドから呼ばれる）
        public Action ConnectedAction;
        public Action DisconnectedAction;

        /// <summary>
        /// Set by the worker loop, Connect and Stop without a lock; the loop reads it to choose
        /// between Poll and Connect.
        /// </summary>
        public bool Connected { get; private set; }

        private readonly HttpClient Client;
        private readonly string BaseUrl;
        private CancellationTokenSource Cts;
        /// <summary>
        /// Highest event id handled so far: set from BoxInfo.Last on connect and raised by Poll.
        /// </summary>
        private int Last;
        // 同一ゲートの直近の認識（認識無効時間の判定用）
        private readonly List<(string gate, NumberInfo num, DateTime time)> Recent = new List<(string, NumberInfo, DateTime)>();

        public AIBoxFunc(AplSet.AIBoxSet set)
        {
            // AIボックス自身の証明書を受け入れる
            var handler = new HttpClientHandler() { ServerCertificateCustomValidationCallback = (m, c, ch, e) => true };
            // A box that stops answering throws after 5 seconds, which the loop in Start treats as
            // a disconnect.
            Client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(5) };
            // Basic credentials are "user:pass" encoded as UTF-8 and then Base64, and are sent
            // with every request.
            Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic",
                Convert.ToBase64String(Encoding.UTF8.GetBytes(set.User + ":" + set.Pass)));
            BaseUrl = $"{(set.Https ? "https" : "http")}://{set.IP}:{set.Port}";
        }

        // 通信開始（接続できるまで、また切断後も再試行）
        public void Start()
        {
            // Each Start makes a new token source; Stop cancels it, and the loop ends after its
            // current step or delay.
            Cts = new CancellationTokenSource();
            var token = Cts.Token;
            Task.Run(async () =>
            {
                while (!token.IsCancellationRequested)
                {
                    try
                    {
                        if (Connected) await Poll();
                        else await Connect();
                    }
                    catch (Exception ex)
                    {
                        // Failures while not connected, such as an unreachable box during Connect,
                        // are dropped without logging and retried after the delay.
                        if (Connected)
                        {
                            // 接続中のAIボックスが応答しない
                            Connected = false;
                            SystemLog.WriteError("AIボックス切断 " + ex.Message);
                            // Skipped once Stop has cancelled the token.
                            if (!token.IsCancellationRequested) DisconnectedAction?.Invoke();
                        }
                    }
                    // Cancelling the token ends the delay early; the exception is swallowed so the
                    // while condition can end the loop.
                    try { await Task.Delay(1000, token); } catch (TaskCanceledException) { }
                }
            });
        }

        public void Stop()
        {
            Cts?.Cancel();
            Connected = false;
        }

        // 接続（MACアドレスが設定と異なるAIボックスは拒否）
        public async Task<bool> Connect()
        {
            var info = Parse<BoxInfo>(await Client.GetByteArrayAsync(BaseUrl + "/api/info"));
            // On a mismatch Connected stays false, so the loop tries Connect again about a second
            // later.
            if (!AplSet.CheckMac(info.Mac))
            {
                SystemLog.WriteError($"AIボックスのMACアドレスが一致しません。[{info.Mac}]");
                return false;
            }
            AplSet.Mode4ch = CommonFunc.GetAiBoxModel(info.Model) == AplSet.StrModel;
            EventLog.CamNames = info.Cams;
            // Last is set before Connected, so the first Poll asks only for events newer than the
            // box's newest at this moment.
            Last = info.Last;
            Connected = true;
            ConnectedAction?.Invoke();
            return true;
        }

        // 新しい認識イベントを取得して追加
        public async Task Poll()
        {
            // For example, Last 41 requests /api/events?after=41.
            var events = Parse<List<BoxEvent>>(await Client.GetByteArrayAsync(BaseUrl + "/api/events?after=" + Last));
            // Sorted so Last only rises and AddEventAction receives events in id order.
            foreach (var ev in events.OrderBy(e => e.Id))
            {
                // Last moves up before the gate and repeat filters, so skipped events are not
                // requested again.
                Last = Math.Max(Last, ev.Id);
                var gate = AplSet.GetGate(ev.Ch, ev.Event ?? "", ev.Dir ?? "");
                // A null gate means no gate is configured for this channel, event and direction,
                // and the event is ignored.
                if (gate == null) continue;
                var num = new NumberInfo() { Region = ev.Region ?? "", CarClass = ev.CarClass ?? "", Kana = ev.Kana ?? "", Serial = ev.Serial };
                // Time must match this exact pattern with milliseconds; a mismatch or a null
                // throws, which the loop in Start treats as a disconnect.
                var time = DateTime.ParseExact(ev.Time, "yyyy-MM-ddTHH:mm:ss.fff", null);
                if (IsRepeat(gate.Name, num, time)) continue;

                // Cam treats Ch as a 1-based index into the names from Connect; for example, Ch 2
                // uses CamNames[1], and an out-of-range channel gets "".
                var info = new EventLog.LogInfo()
                {
                    Time = time,
                    Enter = gate.Enter,
                    Ch = ev.Ch,
                    Cam = ev.Ch >= 1 && ev.Ch <= EventLog.CamNames.Count ? EventLog.CamNames[ev.Ch - 1] : "",
                    EventName = ev.Event ?? "",
                    Dir = ev.Dir ?? "",
                    Gate = gate.Name,
                    Num = num,
                    ObjRect = new Rectangle(ev.X, ev.Y, ev.W, ev.H),
                    Car = CarFunc.GetMatchedCar(num),
                };
                // The snapshot may be null; it is disposed once AddEventAction's task completes,
                // so the callback must copy the image if it keeps it.
                using (var snapshot = await GetSnapshot(ev.Id))
                {
                    if (AddEventAction != null) await AddEventAction(info, snapshot);
                }
            }
        }

        /// <summary>
        /// 同じゲートで認識無効時間内に同じナンバーを認識済みならtrue（認識は記録する）
        /// </summary>
        public bool IsRepeat(string gate, NumberInfo num, DateTime time)
        {
            // Locked because Recent is shared with every caller of this public method.
            lock (Recent)
            {
                int sec = AplSet.Xd.Verify.RcgInvalidTime;
                // Entries at least RcgInvalidTime seconds older than time are removed first. With
                // sec 10, an entry 10 seconds old is removed; with sec 0, every earlier entry
                // goes, so nothing counts as a repeat.
                Recent.RemoveAll(r => (time - r.time).TotalSeconds >= sec);
                // Plates are compared with NumberFunc.Verify, only within the same gate name. A
                // repeat is not added, so the window still counts from the first sighting.
                if (Recent.Any(r => r.gate == gate && NumberFunc.Verify(r.num, num))) return true;
                Recent.Add((gate, num, time));
                return false;
            }
        }

        private async Task<Bitmap> GetSnapshot(int id)
        {
            try
            {
                // A failed download or decode goes to the catch and gives null.
                using (var ms = new MemoryStream(await Client.GetByteArrayAsync(BaseUrl + "/api/snapshot?id=" + id)))
                using (var img = Image.FromStream(ms))
                {
                    // The image is copied into a new Bitmap so it stays valid after the stream and
                    // decoded image are disposed.
                    return new Bitmap(img);
                }
            }
            catch (Exception ex)
            {
                // スナップショットなしでイベントは記録する
                CommonFunc.ErrLogWrite(ex);
                return null;
            }
        }

        private static T Parse<T>(byte[] json)
        {
            using (var ms = new MemoryStream(json))
            {
                // A new serializer is made on each call; malformed JSON throws to the caller.
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(ms);
            }
        }
    }
}
