// Stand-in for the outside video decoder library (FFMpegWrap). It does no real RTSP/H.264
// decoding: OpenFile only opens a TCP connection to the host and port of the rtsp:// URL, and the
// decode thread fills a BGR24 buffer with a generated picture while that connection stays up.
using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;

namespace FFMpegWrap
{
    public class FFMpegFunc
    {
        const int Width = 640, Height = 360, FrameIntervalMsec = 200;

        readonly object sync = new object();
        Socket socket;
        IntPtr frameBuf = IntPtr.Zero;
        Thread thread;
        volatile bool stopRequest;
        volatile bool threadStopped = true;
        bool closed;

        /// <summary>Set by the decode thread when a new frame is in the buffer; the caller resets it.</summary>
        public volatile bool FrameDecoded;

        /// <summary>True when no decode thread runs (never started, stopped, or the connection dropped).</summary>
        public bool ThreadStopped => threadStopped;

        public int Init() => 0;

        /// <summary>Connects to host:port of rtsp://user:pass@host:port/path. 0 on success, -1 when it can't.</summary>
        public int OpenFile(string url)
        {
            try
            {
                string rest = url.Substring(url.IndexOf("://", StringComparison.Ordinal) + 3);
                int slash = rest.IndexOf('/');
                string auth = slash >= 0 ? rest.Substring(0, slash) : rest;
                string hostPort = auth.Substring(auth.LastIndexOf('@') + 1);
                int colon = hostPort.LastIndexOf(':');
                string host = colon >= 0 ? hostPort.Substring(0, colon) : hostPort;
                int port = colon >= 0 ? int.Parse(hostPort.Substring(colon + 1)) : 554;

                var s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                var ar = s.BeginConnect(host, port, null, null);
                if (!ar.AsyncWaitHandle.WaitOne(5000)) { s.Close(); return -1; }
                s.EndConnect(ar);
                lock (sync)
                {
                    // CloseFile may have run meanwhile (the caller gives up on a slow open).
                    if (closed) { s.Close(); return -1; }
                    socket = s;
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>Allocates the output frame buffer. 0 on success, -1 when not opened, -4 when allocation fails.</summary>
        public int StartStreaming(int streamIndex, int option)
        {
            lock (sync)
            {
                if (socket == null) return -1;
                if (frameBuf != IntPtr.Zero) return 0;
                try { frameBuf = Marshal.AllocHGlobal(Width * Height * 3); }
                catch (OutOfMemoryException) { return -4; }
                return 0;
            }
        }

        public int GetFrameWidth() => Width;
        public int GetFrameHeight() => Height;

        /// <summary>BGR24 frame, rows packed at width*3 bytes; IntPtr.Zero when not streaming.</summary>
        public IntPtr GetFrameDatPtr() { lock (sync) return frameBuf; }

        /// <summary>Starts the decode thread and waits up to threadWaitMsec for it to run. 0, or -1.</summary>
        public int StartThread(int threadWaitMsec, bool noPap)
        {
            lock (sync)
            {
                if (socket == null || frameBuf == IntPtr.Zero || !threadStopped) return -1;
                stopRequest = false;
                threadStopped = false;
                FrameDecoded = false;
            }
            using (var started = new ManualResetEventSlim(false))
            {
                thread = new Thread(() => DecodeLoop(started)) { Name = "FFMpegFuncDecode", IsBackground = true };
                thread.Start();
                if (started.Wait(threadWaitMsec)) return 0;
                stopRequest = true;
                return -1;
            }
        }

        /// <summary>Asks the decode thread to stop and waits up to waitMsec. 0 when stopped, -1 otherwise.</summary>
        public int StopThread(int waitMsec)
        {
            stopRequest = true;
            var t = thread;
            if (t != null && !t.Join(waitMsec)) return -1;
            return 0;
        }

        /// <summary>Frees the frame buffer.</summary>
        public int StopStreaming()
        {
            stopRequest = true;
            lock (sync)
            {
                if (frameBuf != IntPtr.Zero) { Marshal.FreeHGlobal(frameBuf); frameBuf = IntPtr.Zero; }
            }
            return 0;
        }

        /// <summary>Closes the connection (and frees the buffer if still held).</summary>
        public int CloseFile()
        {
            StopStreaming();
            lock (sync)
            {
                closed = true;
                if (socket != null) { try { socket.Close(); } catch (Exception) { } socket = null; }
            }
            return 0;
        }

        void DecodeLoop(ManualResetEventSlim started)
        {
            var frame = new byte[Width * Height * 3];
            int tick = 0;
            try
            {
                started.Set();
                while (!stopRequest)
                {
                    // A new frame only once the caller has taken the last one (FrameDecoded reset).
                    bool want = !FrameDecoded;
                    if (want) FillPicture(frame, tick++);
                    lock (sync)
                    {
                        if (socket == null || frameBuf == IntPtr.Zero) break;
                        // Peer closed: readable with nothing to read.
                        if (socket.Poll(0, SelectMode.SelectRead) && socket.Available == 0) break;
                        if (want)
                        {
                            Marshal.Copy(frame, 0, frameBuf, frame.Length);
                            FrameDecoded = true;
                        }
                    }
                    Thread.Sleep(FrameIntervalMsec);
                }
            }
            catch (Exception)
            {
                // Socket errors count as a dropped connection.
            }
            finally
            {
                threadStopped = true;
            }
        }

        /// <summary>Blue/green gradient with a white vertical bar that moves each frame.</summary>
        static void FillPicture(byte[] buf, int tick)
        {
            int barX = (tick * 16) % Width;
            for (int y = 0; y < Height; y++)
            {
                int i = y * Width * 3;
                for (int x = 0; x < Width; x++, i += 3)
                {
                    bool bar = x >= barX && x < barX + 24;
                    buf[i] = bar ? (byte)255 : (byte)(x * 255 / Width);       // B
                    buf[i + 1] = bar ? (byte)255 : (byte)(y * 255 / Height);  // G
                    buf[i + 2] = bar ? (byte)255 : (byte)64;                  // R
                }
            }
        }
    }
}
