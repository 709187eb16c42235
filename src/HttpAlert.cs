/*
 * Sends an event notification over HTTP. SendAlert appends token-replaced query parameters to the
 * URL, encodes an optional JPEG snapshot, and then uses MakeRequest and MakeContent to build a GET
 * request with no body or a JSON, URL-encoded or multipart body. Basic credentials are added to
 * the first request. Digest credentials are computed by MakeDigest only after a 401 challenge, and
 * the request is then sent once more. Every failure is reported as (false, 0) instead of being
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace AIBoxCarNumViewer
{
    // HTTP通知
    public static class HttpAlert
    {
        // タイムアウト（秒）
        private const int TimeoutSec = 10;

        // クエリ文字列 key=value を作成（値のトークンは置換、両方エスケープ）
        public static string MakeQueryString(string key, string value, EventLog.LogInfo info = null)
        {
            // A null key becomes empty. For example, key "car no" becomes "car%20no".
            return Uri.EscapeDataString(key ?? "") + "=" + Uri.EscapeDataString(AlertToken.Replace(value, info));
        }

        // 通知送信（成功は2xx）
        public static async Task<(bool success, HttpStatusCode status)> SendAlert(AplSet.AlertHttpSet set, EventLog.LogInfo info, Bitmap img = null)
        {
            // Status 0 is not a real HTTP code, so it marks a call that never got a response.
            if (set == null || string.IsNullOrWhiteSpace(set.Url)) return (false, 0);
            try
            {
                // URL + クエリ
                string url = set.Url.Trim();
                string query = string.Join("&", (set.Querys ?? new List<(string, string)>())
                    .Where(q => !string.IsNullOrEmpty(q.Item1))
                    .Select(q => MakeQueryString(q.Item1, q.Item2, info)));
                if (query.Length > 0) url += (url.Contains("?") ? "&" : "?") + query;
                var uri = new Uri(url);
                // Any method other than GET or PUT is sent as POST.
                var method = (set.Method == AplSet.AlertHttpMethod.GET ? HttpMethod.Get :
                    set.Method == AplSet.AlertHttpMethod.PUT ? HttpMethod.Put : HttpMethod.Post);

                // スナップショットは呼び出し元が画像を破棄する前（awaitの前）にJPEG化する
                byte[] jpeg = null;
                // The bytes are kept so that a Digest retry can rebuild the body without touching
                // the caller's bitmap again.
                if (method != HttpMethod.Get && set.ContentType == AplSet.AlertHttpContentType.FormData && set.Snapshot && img != null)
                {
                    using (var ms = new MemoryStream())
                    {
                        img.Save(ms, ImageFormat.Jpeg);
                        jpeg = ms.ToArray();
                    }
                }

                bool useAuth = !string.IsNullOrEmpty(set.User);
                string auth = null;
                // For example, user "a" and password "b" give "Basic YTpi".
                if (set.Auth == AplSet.AlertHttpAuth.Basic && useAuth)
                    auth = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(set.User + ":" + set.Pass));

                using (var client = new HttpClient())
                {
                    // A timeout raises an exception, which the catch below turns into (false, 0).
                    client.Timeout = TimeSpan.FromSeconds(TimeoutSec);
                    HttpResponseMessage response;
                    using (var request = MakeRequest(set, info, method, uri, jpeg, auth))
                        response = await client.SendAsync(request).ConfigureAwait(false);
                    // Digest：401の認証要求に応えて再送
                    // （MonoのHttpClientHandlerのDigestは動かないため自前で計算）
                    if (response.StatusCode == HttpStatusCode.Unauthorized && set.Auth == AplSet.AlertHttpAuth.Digest && useAuth &&
                        response.Headers.TryGetValues("WWW-Authenticate", out var values))
                    {
                        // Only the first Digest challenge is used; other schemes such as Basic are
                        // ignored, and if there is none the 401 response itself is returned.
                        string challenge = values.FirstOrDefault(v => v.TrimStart().StartsWith("Digest ", StringComparison.OrdinalIgnoreCase));
                        if (challenge != null)
                        {
                            response.Dispose();
                            auth = MakeDigest(challenge, set.User, set.Pass, method.Method, uri.PathAndQuery);
                            // A new request message is built because HttpClient will not send the
                            // same HttpRequestMessage twice. The retry happens once, so a second
                            // 401 is returned as a failure.
                            using (var request = MakeRequest(set, info, method, uri, jpeg, auth))
                                response = await client.SendAsync(request).ConfigureAwait(false);
                        }
                    }
                    using (response)
                    {
                        // Success means a 2xx status.
                        return (response.IsSuccessStatusCode, response.StatusCode);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ErrLogWrite(ex);
                return (false, 0);
            }
        }

        // 要求の作成
        private static HttpRequestMessage MakeRequest(AplSet.AlertHttpSet set, EventLog.LogInfo info, HttpMethod method, Uri uri, byte[] jpeg, string auth)
        {
            var request = new HttpRequestMessage(method, uri);
            if (method != HttpMethod.Get) request.Content = MakeContent(set, info, jpeg);

            // カスタムヘッダー（Content-Typeなどは本文側のヘッダーへ）
            foreach (var (name, value) in set.Heads ?? new List<(string, string)>())
            {
                if (string.IsNullOrWhiteSpace(name)) continue;
                // Headers that the request rejects, such as Content-Type, are moved to the body
                // headers and replace any existing value there; for GET there is no body, so they
                // are dropped.
                if (request.Headers.TryAddWithoutValidation(name, value ?? "")) continue;
                if (request.Content != null)
                {
                    request.Content.Headers.Remove(name);
                    request.Content.Headers.TryAddWithoutValidation(name, value ?? "");
                }
            }
            // Credentials are applied after the custom headers, so they override any user-supplied
            // Authorization header.
            if (auth != null)
            {
                request.Headers.Remove("Authorization");
                request.Headers.TryAddWithoutValidation("Authorization", auth);
            }
            return request;
        }

        // コンテンツタイプ別の本文
        private static HttpContent MakeContent(AplSet.AlertHttpSet set, EventLog.LogInfo info, byte[] jpeg)
        {
            switch (set.ContentType)
            {
                case AplSet.AlertHttpContentType.FormUrlEncoded:
                    // Rows with an empty name are skipped in both form types.
                    return new FormUrlEncodedContent((set.UrlForms ?? new List<AplSet.AlertHttpForm>())
                        .Where(f => !string.IsNullOrEmpty(f.Name))
                        .Select(f => new KeyValuePair<string, string>(f.Name, AlertToken.Replace(f.Value, info))));

                case AplSet.AlertHttpContentType.FormData:
                    var multi = new MultipartFormDataContent();
                    foreach (var f in (set.MultiForms ?? new List<AplSet.AlertHttpForm>()).Where(f => !string.IsNullOrEmpty(f.Name)))
                        multi.Add(new StringContent(AlertToken.Replace(f.Value, info), Encoding.UTF8), Quote(f.Name));
                    if (jpeg != null)
                    {   // スナップショット（JPEG）
                        var file = new ByteArrayContent(jpeg);
                        file.Headers.ContentType = new MediaTypeHeaderValue("image/jpeg");
                        // The part name defaults to "image" when no snapshot key is set.
                        file.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data")
                        {
                            Name = Quote(string.IsNullOrWhiteSpace(set.SnapshotKey) ? "image" : set.SnapshotKey.Trim()),
                            FileName = Quote("snapshot.jpg"),
                        };
                        multi.Add(file);
                    }
                    return multi;

                // Any content type other than the two form types sends set.Text as JSON.
                default: // Json
                    return new StringContent(AlertToken.Replace(set.Text, info), Encoding.UTF8, "application/json");
            }
        }

        // Content-Dispositionの名前は引用符で囲む
        private static string Quote(string s) => "\"" + s.Replace("\"", "") + "\"";

        // Digest認証のAuthorizationヘッダー（RFC 2617、MD5、qop=auth）
        private static string MakeDigest(string challenge, string user, string pass, string method, string path)
        {
            // The 7 characters removed are "Digest ". Keys are lowercased and the first value wins
            // for a duplicate key, so for example realm="cam", qop="auth,auth-int" gives realm=cam
            // and qop=auth,auth-int.
            var prm = Regex.Matches(challenge.Trim().Substring(7), @"(\w+)\s*=\s*(?:""([^""]*)""|([^\s,]*))")
                .Cast<Match>()
                .GroupBy(m => m.Groups[1].Value.ToLowerInvariant())
                .ToDictionary(g => g.Key, g => g.First().Groups[2].Success ? g.First().Groups[2].Value : g.First().Groups[3].Value);
            prm.TryGetValue("realm", out string realm);
            prm.TryGetValue("nonce", out string nonce);
            prm.TryGetValue("opaque", out string opaque);
            prm.TryGetValue("qop", out string qop);
            // If the server does not offer plain auth, the older response without nc and cnonce is
            // used.
            bool qopAuth = (qop ?? "").Split(',').Any(q => q.Trim() == "auth");
            string cnonce = Guid.NewGuid().ToString("N");
            // The nonce count is fixed because each challenge is answered exactly once.
            const string nc = "00000001";
            string ha1 = Md5($"{user}:{realm}:{pass}");
            string ha2 = Md5($"{method}:{path}");
            string response = qopAuth ? Md5($"{ha1}:{nonce}:{nc}:{cnonce}:auth:{ha2}") : Md5($"{ha1}:{nonce}:{ha2}");
            var sb = new StringBuilder();
            sb.Append($"Digest username=\"{user}\", realm=\"{realm}\", nonce=\"{nonce}\", uri=\"{path}\", algorithm=MD5, response=\"{response}\"");
            if (qopAuth) sb.Append($", qop=auth, nc={nc}, cnonce=\"{cnonce}\"");
            // Opaque is echoed back only when the server sent it, while a missing realm or nonce
            // is written as empty.
            if (opaque != null) sb.Append($", opaque=\"{opaque}\"");
            return sb.ToString();
        }

        // MD5（16進小文字）
        private static string Md5(string s)
        {
            // Hashes the UTF-8 bytes and returns 32 lowercase hex digits, which is the form Digest
            // requires.
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(s)).Select(b => b.ToString("x2")));
        }
    }
}
