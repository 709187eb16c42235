/*
 * Shows one plate in four labels, preferring the corrected plate over the original. A red marker
 * flags a correction. Info records what is displayed, and Clear blanks the labels and resets Info
 * to null.
 */
using System;
using System.Windows.Forms;

namespace AIBoxCarNumViewer
{
    // ナンバープレート表示
    public partial class UCNumber : UserControl
    {
        // 表示中のナンバー（修正があれば修正後、Clear後はnull）
        public NumberInfo Info { get; private set; }

        public UCNumber()
        {
            InitializeComponent();
        }

        // ナンバー表示
        public void Set(NumberInfo num, NumberInfo numChanged)
        {
            Info = numChanged ?? num;
            if (Info == null)
            {
                Clear();
                return;
            }
            LabelRegion.Text = Info.Region;
            LabelClass.Text = Info.CarClass;
            LabelKana.Text = Info.Kana;
            LabelSerial.Text = FormatSerial(Info.Serial);
            // 修正表示
            LabelChanged.Visible = numChanged != null;
        }

        // 表示クリア
        public void Clear()
        {
            Info = null;
            LabelRegion.Text = LabelClass.Text = LabelKana.Text = LabelSerial.Text = "";
            LabelChanged.Visible = false;
        }

        // 一連指定番号の表記（例：12-34、・123、・・・5）
        private static string FormatSerial(int serial)
        {
            // Outside 0..9999 the plain digits are shown, e.g. -5 gives "-5" and 10000 gives
            // "10000".
            if (serial < 0 || serial > 9999) return serial.ToString();
            // Four digits split into two zero-padded pairs: 1234 gives 12-34, 1005 gives 10-05.
            if (serial >= 1000) return $"{serial / 100:00}-{serial % 100:00}";
            string str = serial.ToString();
            // Shorter numbers are left-padded with dots to four characters: 123 gives ・123, 5
            // gives ・・・5, 0 gives ・・・0.
            return new string('・', 4 - str.Length) + str;
        }
    }
}
