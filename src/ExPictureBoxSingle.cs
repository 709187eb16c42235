/*
 * Shows one camera channel's RTSP stream in a picture box. ConnectCam builds the stream address
 * and ConnectCameraAsync starts a worker thread. On each pass the worker initialises the FFMpeg
 * wrapper, opens the stream on a helper thread with a 10 s limit, starts streaming and decoding,
 * and copies decoded frames into bitmaps handed to the UI thread. A failed pass is closed on a
 * background thread and retried after up to 5 s, and a stopped decode thread hands over to
 * ReconnectCameraAsync. The stop request, worker-stopped and open-done volatile flags let
 * disconnect, reconnect and the worker wait for one another.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using FFMpegWrap;

namespace AIBoxCarNumViewer
{
    public class ExPictureBoxSingle : ExPictureBoxCam
    {
        Thread ThreadProcNewFrame = null;
        int FFMpegFileOpenThreadRet = 0;
        /// <summary>
        /// Cleared before each worker pass and set by the worker on its first decoded frame. The
        /// connect and reconnect waits poll it to hide the connecting indicator.
        /// </summary>
        volatile bool GotFirstFrame = false;
        String FFMpegFile = "";

        private bool _DoConnect = false;
        /// <summary>
        /// The setter also passes the inverse of the new value to ShowNoImage.
        /// </summary>
        public bool DoConnect { get => _DoConnect; set { _DoConnect = value; ShowNoImage(!_DoConnect); } }
        /// <summary>
        /// Cleared by disconnect and reconnect, which ends any wait loop still polling for the
        /// first frame.
        /// </summary>
        public bool CameraConnect = false;
        /// <summary>
        /// Set on the first detected stream loss, so the loss is logged once. After that it also
        /// silences the open-failure log on retries.
        /// </summary>
        private bool IpCamDisconnected;

        /// <summary>
        /// Stop request read by the worker's loops. Stopped is set by the worker as its last step,
        /// and waiters spin on it.
        /// </summary>
        volatile bool ProcNewFrameThreadStop = true;
        volatile bool ProcNewFrameThreadStopped = true;
        volatile bool FFMpegFileOpenThreadDone = true;
        /// <summary>
        /// The open thread of the latest pass. An older one that ends late leaves the shared result
        /// alone, and the close of its pass waits for it.
        /// </summary>
        volatile Thread ThreadFFMpegFileOpen = null;
        /// <summary>
        /// Set by a disconnect and cleared by ConnectCam. A reconnect still waiting for the old
        /// worker then starts no new one.
        /// </summary>
        volatile bool DisconnectRequested = false;

        public ExPictureBoxSingle(int idx, EventHandler evt) : base(idx, evt)
        {
            SizeMode = PictureBoxSizeMode.Zoom;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // DisconnectCameraAsync is async void, so Dispose returns once it reaches its
                // first await and does not wait for the worker to end.
                DisconnectCameraAsync();
            }
            base.Dispose(disposing);
        }

        public void ConnectCam()
        {
            // The channel number is Idx + 1, so Idx 0 opens /live/ch1. User, password, address and
            // port come from the application settings.
            this.FFMpegFile = $"rtsp://{AplSet.Xd.AIBox.User}:{AplSet.Xd.AIBox.Pass}@{AplSet.Xd.AIBox.IP}:{AplSet.Xd.AIBox.RtspPort}/live/ch{Idx + 1}";
            // Cleared before connecting so a later reconnect is allowed to start a new worker
            // again.
            DisconnectRequested = false;
            CameraConnect = true;
            ConnectCameraAsync();
        }

        /// <summary>
        /// カメラ接続
        /// </summary>
        /// <returns></returns>
        public async void ConnectCameraAsync()
        {
            // Does nothing unless ConnectCam, or the caller, has set CameraConnect.
            if (CameraConnect == false)
                return;

            try
            {
                ShowConnecting(true);

                GotFirstFrame = false;
                StartProcNewFrameThread();

                // Polls every 10 ms off the UI thread until the worker reports a frame or
                // CameraConnect is cleared. Only the first case hides the connecting indicator.
                await Task.Run(() =>
                {
                    while (CameraConnect == true)
                    {
                        if (GotFirstFrame == true)
                        {
                            ShowConnecting(false);
                            break;
                        }
                        Thread.Sleep(10);
                    }
                });
            }
            catch (Exception ex)
            {
                // Posted to the UI thread with BeginInvoke, so the error box is shown without
                // waiting for the disconnect.
                this.BeginInvoke(new Action(delegate
                {
                    DisconnectCameraAsync();
                }));
                CommonFunc.ShowErrMsgBox(ex);
            }
        }

        /// <summary>
        /// カメラ切断
        /// </summary>
        /// <returns></returns>
        public async void DisconnectCameraAsync()
        {
            try
            {
                // SetImage is always run on the UI thread. Invoke marshals the call and blocks
                // until it is done.
                if (this.InvokeRequired == true)
                {
                    this.Invoke(new Action(delegate
                    {
                        SetImage(null);
                    }));
                }
                else
                {
                    SetImage(null);
                }

                CameraConnect = false;
                // Set before waiting, so a ReconnectCameraAsync that is still waiting for the old
                // worker sees it and returns.
                DisconnectRequested = true;

                // Waits off the UI thread in 10 ms steps until the worker has left its loop, then
                // drops the thread reference.
                await Task.Run(() =>
                {
                    ProcNewFrameThreadStop = true;
                    while (ProcNewFrameThreadStopped == false)
                    {
                        Thread.Sleep(10);
                    }
                    ThreadProcNewFrame = null;
                });
            }
            catch (Exception ex)
            {
                CommonFunc.ErrLogWrite(ex);
            }
        }

        private async void ReconnectCameraAsync()
        {
            try
            {
                if (IpCamDisconnected == false)
                {
                    IpCamDisconnected = true;
                    LogWrite("ストリーム切断検知");
                }

                // Clearing this ends any first-frame wait left over from an earlier connect.
                CameraConnect = false;
                ShowConnecting(true);
                // The worker calls this method itself and then breaks out of its frame loop. This
                // task raises the stop flag, so the worker's outer loop ends and it sets Stopped,
                // which lets the wait finish.
                await Task.Run(() =>
                {
                    ProcNewFrameThreadStop = true;
                    while (ProcNewFrameThreadStopped == false)
                    {
                        Thread.Sleep(10);
                    }
                    ThreadProcNewFrame = null;
                });

                // 待つ間に切断された場合は再接続しない
                if (DisconnectRequested) return;
                // The second half repeats ConnectCameraAsync: it starts a fresh worker and waits
                // for its first frame.
                CameraConnect = true;

                GotFirstFrame = false;
                StartProcNewFrameThread();

                await Task.Run(() =>
                {
                    while (CameraConnect == true)
                    {
                        if (GotFirstFrame == true)
                        {
                            ShowConnecting(false);
                            break;
                        }
                        Thread.Sleep(10);
                    }
                });
            }
            catch (Exception ex)
            {
                // 再接続時に例外が発生したら切断。
                this.BeginInvoke(new Action(delegate
                {
                    DisconnectCameraAsync();
                }));
                CommonFunc.ShowErrMsgBox(ex);
            }
        }

        /// <summary>
        /// カメラ映像更新スレッド処理開始
        /// </summary>
        private void StartProcNewFrameThread()
        {
            // Both flags are reset before Start, so the new thread never sees a stop left over
            // from the last disconnect.
            ProcNewFrameThreadStop = false;
            // Cleared here, not only in the thread, so a disconnect right after Start waits for it.
            ProcNewFrameThreadStopped = false;
            ThreadProcNewFrame = new Thread(ProcNewFrameThread);
            ThreadProcNewFrame.Name = "ProcNewFrameThread";
            ThreadProcNewFrame.Priority = ThreadPriority.Lowest;
            ThreadProcNewFrame.Start();
        }

        /// <summary>
        /// FFMpegファイルオープンスレッド
        /// </summary>
        /// <param name="arg"></param>
        private void FFMpegFileOpenThread(object arg)
        {
            // Runs OpenFile on its own thread so the worker can give up on it after 10 s. The
            // result is stored before Done is set, and only by the open thread of the latest pass.
            var ffmpeg = (FFMpegFunc)arg;
            int ret = ffmpeg.OpenFile(FFMpegFile);
            if (Thread.CurrentThread != ThreadFFMpegFileOpen) return;
            FFMpegFileOpenThreadRet = ret;
            FFMpegFileOpenThreadDone = true;
        }

        /// <summary>
        /// FFMpegファイルクローズスレッド
        /// </summary>
        /// <param name="arg"></param>
        private void FFMpegFileCloseThread(object arg)
        {
            var ffmpeg = (FFMpegFunc)arg;
            // Retries StopThread until it returns 0 or the wrapper reports its thread stopped.
            // Streaming memory is then released and the file closed, in that order. Failures of
            // either step are only logged.
            while (ffmpeg.ThreadStopped == false)
            {
                // 映像表示スレッド停止
                if (ffmpeg.StopThread(100) == 0)
                    break;
            }

            // ストリーミング用のメモリ解放
            int ret;
            ret = ffmpeg.StopStreaming();
            if (ret != 0)
            {
                LogWrite("ストリーミング用メモリ解放時に例外が発生しました。");
            }

            // ファイルクローズ
            ret = ffmpeg.CloseFile();
            if (ret != 0)
            {
                LogWrite("ファイルクローズ時に例外が発生しました。");
            }
        }

        /// <summary>
        /// カメラ映像更新スレッド
        /// </summary>
        private void ProcNewFrameThread()
        {
            ProcNewFrameThreadStopped = false;

            // Each pass uses a new FFMpegFunc. A stage runs only while ret is 0, so the first
            // failing stage skips the rest but still reaches the close at the end of the pass.
            do
            {
                try
                {
                    GotFirstFrame = false;

                    // Init
                    FFMpegFunc ffmpeg = new FFMpegFunc();
                    int ret;
                    ret = ffmpeg.Init();
                    if (ret != 0)
                    {
                        LogWrite("FFMpegの初期化に失敗しました。");
                    }

                    // Openファイル
                    if (ret == 0)
                    {
                        // The field is set before Start, so the identity check in
                        // FFMpegFileOpenThread sees this thread as the latest.
                        Thread thread = ThreadFFMpegFileOpen = new Thread(FFMpegFileOpenThread);
                        thread.Name = "FFMpegFileOpenThread";
                        FFMpegFileOpenThreadDone = false;
                        // Preset to -1 so that a timeout or stop request, which leaves the open
                        // unfinished, reads back as -1, the same as a failed open.
                        FFMpegFileOpenThreadRet = -1;
                        thread.Start(ffmpeg);
                        var dtStart = DateTime.Now;
                        // Polls every 100 ms and ends when the open reports done, a stop is
                        // requested, or 10 s have passed.
                        while (FFMpegFileOpenThreadDone == false && ProcNewFrameThreadStop == false)
                        {
                            if (DateTime.Now.Subtract(dtStart).TotalSeconds >= 10) // Timeout=10sec
                            {
                                ret = -1;
                                break;
                            }
                            Thread.Sleep(100);
                        }
                        ret = FFMpegFileOpenThreadRet;
                        if (ret != 0)
                        {
                            if (ret == -1)
                            {
                                // After a stream loss, repeated open failures during retries are
                                // not logged again.
                                if (IpCamDisconnected == false)
                                {
                                    LogWrite("ファイルがオープンできませんでした。");
                                }
                            }
                            else if (ret == -2)
                            {
                                LogWrite("ストリーム情報が取得できませんでした。");
                            }
                            else
                            {
                                LogWrite("ファイルオープン時に例外が発生しました。");
                            }
                        }
                    }

                    // ストリーミング開始
                    if (ret == 0)
                    {
                        ret = ffmpeg.StartStreaming(0, 0);
                        if (ret != 0)
                        {
                            if (ret == -1)
                            {
                                LogWrite("ビデオストリームが見つかりませんでした。");
                            }
                            else if (ret == -2)
                            {
                                LogWrite("正常なサイズ情報が取得できませんでした。");
                            }
                            else if (ret == -3)
                            {
                                LogWrite("コーデックがオープンできませんでした。");
                            }
                            else if (ret == -4)
                            {
                                LogWrite("出力画像用バッファの取得に失敗しました。");
                            }
                            else
                            {
                                LogWrite("ストリーミング開始時に例外が発生しました。");
                            }
                        }
                    }

                    // フレームサイズ取得
                    Size imgSz = new Size(0, 0);
                    if (ret == 0)
                    {
                        imgSz.Width = ffmpeg.GetFrameWidth();
                        imgSz.Height = ffmpeg.GetFrameHeight();

                        // A non-positive size sets ret to -100, so the decode thread is never
                        // started for this pass.
                        if (imgSz.Width <= 0 || imgSz.Height <= 0)
                        {
                            ret = -100;
                            string str = "正常なフレームサイズが取得できませんでした。";
                            str += String.Format("\r\nwidth={0}, height={1}", imgSz.Width, imgSz.Height);
                            LogWrite(str);
                        }
                    }

                    // ビデオデコードスレッド開始
                    if (ret == 0)
                    {
                        ret = ffmpeg.StartThread(threadWaitMsec: 3000, noPap: false);
                        if (ret != 0)
                        {
                            if (ret == -1)
                            {
                                LogWrite("デコードスレッドが開始できませんでした。");
                            }
                            else
                            {
                                LogWrite("デコードスレッド開始時に例外が発生しました。");
                            }
                        }
                    }

                    // カメラ画像Bitmap生成ループ
                    if (ret == 0)
                    {
                        // Each decoded frame is acknowledged at the end of its step, whether or
                        // not it was drawn. A stopped decode thread ends this pass and starts a
                        // reconnect.
                        while (ProcNewFrameThreadStop == false)
                        {
                            // デコードした場合表示
                            if (ffmpeg.FrameDecoded == true)
                            {
                                if (GotFirstFrame == false)
                                    GotFirstFrame = true;

                                // A bitmap is built only while the control is visible. A hidden
                                // box still clears the decoded flag, so frames keep being
                                // consumed.
                                if (this.Visible == true)
                                {
                                    Bitmap bmp = new Bitmap(imgSz.Width, imgSz.Height, PixelFormat.Format24bppRgb);
                                    var bmpData = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.WriteOnly, bmp.PixelFormat);
                                    try
                                    {
                                        IntPtr frameDatPtr = ffmpeg.GetFrameDatPtr();
                                        if (frameDatPtr != IntPtr.Zero)
                                        {
                                            // Source rows are packed at width × 3 bytes, but
                                            // bitmap rows are Stride bytes, rounded up to a
                                            // multiple of 4. Width 1281 gives rowBytes 3843 and
                                            // Stride 3844, so each row is copied on its own
                                            // through the managed buffer instead of in one block.
                                            int rowBytes = (bmpData.Width * 3);
                                            byte[] line = new Byte[rowBytes];
                                            for (int row = 0; row < bmpData.Height; row++)
                                            {
                                                IntPtr srcLinePtr = frameDatPtr + (row * rowBytes);
                                                IntPtr dstLinePtr = bmpData.Scan0 + (row * bmpData.Stride);
                                                Marshal.Copy(srcLinePtr, line, 0, line.Length);
                                                Marshal.Copy(line, 0, dstLinePtr, line.Length);
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        CommonFunc.ErrLogWrite(ex);
                                    }
                                    finally
                                    {
                                        // Unlocked in finally, so a failed copy still leaves the
                                        // bitmap usable and disposable.
                                        bmp.UnlockBits(bmpData);
                                    }

                                    if (ProcNewFrameThreadStop == false)
                                    {
                                        try
                                        {
                                            // Invoke runs SetImage on the UI thread and waits for
                                            // it. A failure, for example when the control's handle
                                            // is gone, is only written to debug output.
                                            this.Invoke(new Action(delegate
                                            {
                                                SetImage(bmp);
                                                bmp.Dispose();
                                            }));
                                        }
                                        catch (Exception ex)
                                        {
                                            CommonFunc.DebugWrite(ex);
                                        }
                                    }
                                    // Also freed here for when it was not shown (stop requested, or the
                                    // control is gone). A second Dispose does nothing.
                                    bmp.Dispose();
                                }

                                // Cleared so the next loop step waits for the wrapper to flag a
                                // new frame.
                                ffmpeg.FrameDecoded = false;
                            }
                            // スレッド停止した場合
                            else if (ffmpeg.ThreadStopped == true)
                            {
                                // Timeout Abort!!!
                                LogWrite("スレッドが強制停止しました。");
                                // ret -100 marks the pass as failed. After the break the close and
                                // retry wait still run, until the stop raised by
                                // ReconnectCameraAsync ends the outer loop.
                                ret = -100;
                                ReconnectCameraAsync();
                                break;
                            }
                        }
                    }

                    // ファイルクローズ～メモリ破棄（タイムアウトしたオープンはその終了を待ってから）
                    var openThread = ThreadFFMpegFileOpen;
                    // The close runs on its own thread so the worker is not held up. That thread
                    // first joins the open thread captured for this pass, so CloseFile never
                    // overlaps an OpenFile that ran past the timeout.
                    new Thread(arg => { openThread?.Join(); FFMpegFileCloseThread(arg); }) { Name = "FFMpegFileCloseThread" }.Start(ffmpeg);

                    // Unless stopping, shows the connecting indicator and waits 50 × 100 ms = 5 s
                    // before retrying. A stop request cuts the wait short.
                    if (ProcNewFrameThreadStop == false)
                    {
                        GotFirstFrame = false;
                        ShowConnecting(true);
                        for (int i = 0; (i < 50) && (ProcNewFrameThreadStop == false); i++)
                            Thread.Sleep(100); // Timeout=5sec
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged and the outer loop retries unless a stop was
                    // requested.
                    CommonFunc.ErrLogWrite(ex);
                }

            } while (ProcNewFrameThreadStop == false);

            // Last step of the worker. Disconnect and reconnect wait for this flag.
            ProcNewFrameThreadStopped = true;
        }

        /// <summary>
        /// ログ書き込み
        /// </summary>
        private void LogWrite(string str)
        {
            // Every message is prefixed with the one-based channel number.
            SystemLog.WriteError($"RTSP処理エラー(CH:{Idx + 1}) " + str);
        }
    }
}
