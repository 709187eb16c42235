/*
 * Sends one alert over a new TCP connection and returns a success flag with a message instead of
 * throwing. The payload is either UTF-8 text with tokens filled from the optional log entry, or
 * bytes parsed from a hex string. Connecting and writing are each limited to five seconds.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace AIBoxCarNumViewer
{
    public static class TcpAlert
    {
        public static async Task<(bool success, string message)> SendAlert(AplSet.AlertTcpSet set, EventLog.LogInfo info = null)
        {
            // Disabled or hostless settings fail before any connection attempt.
            if (!set.Valid || string.IsNullOrEmpty(set.Host)) return (false, "Invalid setting.");
            try
            {
                using (var client = new TcpClient())
                {
                    var connectTask = client.ConnectAsync(set.Host, set.Port);
                    // If the 5000 ms delay finishes first, a timeout result is returned.
                    if (await Task.WhenAny(connectTask, Task.Delay(5000)) != connectTask)
                        return (false, "TCP Send Timeout.");
                    // A refused or unreachable host faults the task: its error is reported.
                    await connectTask;
                    using (var stream = client.GetStream())
                    {
                        string msg = "";
                        byte[] bytes;
                        switch (set.MessageType)
                        {
                            // Any type other than Hex is sent as token-replaced text, and info may
                            // be null.
                            default: msg = AlertToken.Replace(set.TextUtf, info); break;
                            case AplSet.AlertTcpMessageType.Hex: msg = set.TextHex; break;
                        }
                        if (set.MessageType == AplSet.AlertTcpMessageType.Hex)
                        {
                            // Spaces and line breaks are removed, so "0A 1B\r\n" becomes "0A1B",
                            // which gives the bytes 0x0A and 0x1B.
                            string hex = msg.Replace(" ", "").Replace("\r", "").Replace("\n", "");
                            if (hex.Length % 2 != 0) return (false, "Invalid HEX format: odd number of digits.");
                            bytes = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
                        }
                        else bytes = Encoding.UTF8.GetBytes(msg);
                        stream.WriteTimeout = 5000;
                        await stream.WriteAsync(bytes, 0, bytes.Length);
                    }
                }
                return (true, "OK");
            }
            catch (SocketException e) { return (false, e.Message); }
            catch (Exception e) { CommonFunc.ErrLogWrite(e); return (false, e.Message); }
        }
    }
}
