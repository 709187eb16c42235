/*
 * Alert dialog that shows the recognition time, gate, number, kind, the alert message and an
 * optional snapshot. On Load it widens and recentres around the message, starts the configured
 * sound and, if a display time is set, runs a one-second countdown that closes the form. Sounds 1
 * to 4 are built-in resources played with SoundPlayer, and sound 0 is a user file played with
 * NAudio. FormClosing disposes the snapshot, stops both players and disposes the timer.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AIBoxCarNumViewer.Properties;
using NAudio.Wave;
using static AIBoxCarNumViewer.AplSet;

namespace AIBoxCarNumViewer
{
    public partial class FormAlert : Form
    {
        int TmShow;
        bool Sound;
        bool SoundRepeat;
        int SoundNum;
        String SoundFile;

        /// <summary>
        /// Created only when TmShow is above 0. TmCnt counts its elapsed ticks.
        /// </summary>
        Timer TimerClose;
        int TmCnt;

        System.Media.SoundPlayer Player;
        NAudio.Wave.WaveOutEvent NAudioDevice;
        NAudio.Wave.AudioFileReader NAudioFile;

        // 新規アラート通知赤枠用
        public FormAlert(String title, DateTime tm, string gate, string kind, NumberInfo num, string msg, int tmShow, bool sound, bool soundRepeat, int soundNum, string soundFile)
        {
            InitializeComponent();
            // This constructor replaces the designer title. The AlertSet constructor appends the
            // alert name to it instead.
            Text = $"通知アラート [{title}]";
            LabelInfo.Text = $"{tm:yyyy/MM/dd HH:mm:ss} {gate} {num.StrNum}（{kind}）";
            LabelMsg.Text = msg;
            TmShow = tmShow;
            Sound = sound;
            SoundRepeat = soundRepeat;
            SoundNum = soundNum;
            SoundFile = soundFile;
        }
        // アラート通知表示用
        public FormAlert(AlertSet alert, DateTime tm, string kind, string gate, NumberInfo num, Bitmap snapshot)
        {
            InitializeComponent();
            Text += " [" + alert.Name + "]";
            LabelInfo.Text = $"{tm:yyyy/MM/dd HH:mm:ss} {gate} {num.StrNum}（{kind}）";
            LabelMsg.Text = alert.Dlg.Msg;
            TmShow = alert.Dlg.Time;
            Sound = alert.Dlg.Sound;
            SoundRepeat = alert.Dlg.SoundRepeat;
            SoundNum = alert.Dlg.SoundNum;
            SoundFile = alert.Dlg.SoundFile;
            // The form takes ownership of the snapshot and disposes it when closing.
            PictureRcgSnapshot.Image = snapshot;
        }

        private void FormAlert_Load(object sender, EventArgs e)
        {
            try
            {
                // メッセージラベルを縦中央に配置
                LabelMsg.Left = (Width - LabelMsg.Width) / 2;
                // 41 is the label's designer height. The form grows by the message's extra height
                // and moves up by half of it to stay centred. A 123-high label gives extraHeight 82:
                // Height +82, Top -41.
                int extraHeight = LabelMsg.Height - 41;
                Height += extraHeight;
                Top -= (extraHeight / 2);

                if (Sound == true)
                {
                    // 音声ファイル再生
                    if (SoundNum >= 1 && SoundNum <= 4)
                    {
                        // SoundNum picks one of four embedded sounds. The range check above keeps
                        // other values out of this branch.
                        UnmanagedMemoryStream stream = SoundNum == 1 ? Resources.Sound1 : SoundNum == 2 ? Resources.Sound2 : SoundNum == 3 ? Resources.Sound3 : SoundNum == 4 ? Resources.Sound4 : null;
                        if (stream != null)
                        {
                            Player = new System.Media.SoundPlayer(stream);

                            // Both calls return at once and play in the background. PlayLooping
                            // repeats until Stop is called on closing.
                            if (SoundRepeat == true)
                                Player.PlayLooping();
                            else
                                Player.Play();
                        }
                    }
                    else if (SoundNum == 0 && !String.IsNullOrEmpty(SoundFile) && File.Exists(SoundFile))
                    {
                        NAudioDevice = new WaveOutEvent();
                        NAudioFile = new AudioFileReader(SoundFile);
                        NAudioDevice.Init(NAudioFile);
                        NAudioDevice.Play();
                        // When playback ends, repeat mode rewinds the reader and plays again.
                        // Otherwise the device and reader are released.
                        NAudioDevice.PlaybackStopped += (s, a) =>
                        {
                            if (SoundRepeat == true)
                            {
                                NAudioFile.Position = 0;
                                NAudioDevice.Play();
                            }
                            else
                            {
                                StopNAudio();
                            }
                        };
                    }
                }

                // 表示時間が指定されていればタイマーストート
                if (TmShow > 0)
                {
                    ButtonClose.Text = $"閉じる ({TmShow})";
                    TimerClose = new Timer();
                    TimerClose.Interval = 1000;
                    TimerClose.Tick += TimerClose_Tick;
                    TimerClose.Start();
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, Text);
            }
        }

        private void FormAlert_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Image img;

                img = PictureRcgSnapshot.Image;
                // The picture box is cleared before the image is disposed, so it never paints a
                // disposed image.
                PictureRcgSnapshot.Image = null;

                if (img != null)
                {
                    img.Dispose();
                }

                if (Player != null)
                {
                    Player.Stop();
                    Player.Dispose();
                }

                // The null-conditional calls make this a no-op when no file sound was started.
                StopNAudio();

                // 手動で閉じたときもカウントダウンを止める
                TimerClose?.Dispose();
            }
            catch (Exception ex)
            {
                CommonFunc.ErrLogWrite(ex);
            }
        }

        private void TimerClose_Tick(object sender, EventArgs e)
        {
            try
            {
                // With TmShow 3 the button reads (3) at Load, then (2) after tick 1 and (1) after
                // tick 2, and the form closes on tick 3.
                if (++TmCnt >= TmShow)
                {
                    Close();
                }
                else
                {
                    ButtonClose.Text = $"閉じる ({TmShow - TmCnt })";
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ErrLogWrite(ex);
            }
        }

        private void StopNAudio()
        {
            // アラート音声が繰り返し再生の場合、ループ再生停止要求をセットし、一度だけ再生完了させる。
            SoundRepeat = false;

            // The device is stopped before the reader is disposed, so playback no longer reads
            // from a disposed reader.
            NAudioDevice?.Stop();

            NAudioFile?.Dispose();

            NAudioDevice?.Dispose();
        }
    }
}
