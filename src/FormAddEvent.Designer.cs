namespace AIBoxCarNumViewer
{
    partial class FormAddEvent
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.TextSerial = new System.Windows.Forms.TextBox();
            this.TextKana = new System.Windows.Forms.TextBox();
            this.TextClass = new System.Windows.Forms.TextBox();
            this.TextRegion = new System.Windows.Forms.TextBox();
            this.LabelSerial = new System.Windows.Forms.Label();
            this.LabelKana = new System.Windows.Forms.Label();
            this.LabelClass = new System.Windows.Forms.Label();
            this.LabelRegion = new System.Windows.Forms.Label();
            this.LabelTime = new System.Windows.Forms.Label();
            this.LabelGate = new System.Windows.Forms.Label();
            this.ComboGate = new System.Windows.Forms.ComboBox();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.DateTimeEvent = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // TextSerial
            // 
            this.TextSerial.Location = new System.Drawing.Point(74, 168);
            this.TextSerial.MaxLength = 4;
            this.TextSerial.Name = "TextSerial";
            this.TextSerial.Size = new System.Drawing.Size(40, 25);
            this.TextSerial.TabIndex = 11;
            this.TextSerial.Text = "1234";
            // 
            // TextKana
            // 
            this.TextKana.Location = new System.Drawing.Point(74, 137);
            this.TextKana.MaxLength = 1;
            this.TextKana.Name = "TextKana";
            this.TextKana.Size = new System.Drawing.Size(20, 25);
            this.TextKana.TabIndex = 9;
            this.TextKana.Text = "あ";
            // 
            // TextClass
            // 
            this.TextClass.Location = new System.Drawing.Point(74, 106);
            this.TextClass.MaxLength = 4;
            this.TextClass.Name = "TextClass";
            this.TextClass.Size = new System.Drawing.Size(40, 25);
            this.TextClass.TabIndex = 7;
            this.TextClass.Text = "500";
            // 
            // TextRegion
            // 
            this.TextRegion.Location = new System.Drawing.Point(74, 75);
            this.TextRegion.MaxLength = 4;
            this.TextRegion.Name = "TextRegion";
            this.TextRegion.Size = new System.Drawing.Size(60, 25);
            this.TextRegion.TabIndex = 5;
            this.TextRegion.Text = "伊勢志摩";
            // 
            // LabelSerial
            // 
            this.LabelSerial.AutoSize = true;
            this.LabelSerial.Location = new System.Drawing.Point(12, 171);
            this.LabelSerial.Name = "LabelSerial";
            this.LabelSerial.Size = new System.Drawing.Size(56, 18);
            this.LabelSerial.TabIndex = 10;
            this.LabelSerial.Text = "車両番号";
            // 
            // LabelKana
            // 
            this.LabelKana.AutoSize = true;
            this.LabelKana.Location = new System.Drawing.Point(36, 140);
            this.LabelKana.Name = "LabelKana";
            this.LabelKana.Size = new System.Drawing.Size(32, 18);
            this.LabelKana.TabIndex = 8;
            this.LabelKana.Text = "かな";
            // 
            // LabelClass
            // 
            this.LabelClass.AutoSize = true;
            this.LabelClass.Location = new System.Drawing.Point(12, 109);
            this.LabelClass.Name = "LabelClass";
            this.LabelClass.Size = new System.Drawing.Size(56, 18);
            this.LabelClass.TabIndex = 6;
            this.LabelClass.Text = "分類番号";
            // 
            // LabelRegion
            // 
            this.LabelRegion.AutoSize = true;
            this.LabelRegion.Location = new System.Drawing.Point(24, 78);
            this.LabelRegion.Name = "LabelRegion";
            this.LabelRegion.Size = new System.Drawing.Size(44, 18);
            this.LabelRegion.TabIndex = 4;
            this.LabelRegion.Text = "地域名";
            // 
            // LabelTime
            // 
            this.LabelTime.AutoSize = true;
            this.LabelTime.Location = new System.Drawing.Point(36, 17);
            this.LabelTime.Name = "LabelTime";
            this.LabelTime.Size = new System.Drawing.Size(32, 18);
            this.LabelTime.TabIndex = 0;
            this.LabelTime.Text = "日時";
            // 
            // LabelGate
            // 
            this.LabelGate.AutoSize = true;
            this.LabelGate.Location = new System.Drawing.Point(24, 46);
            this.LabelGate.Name = "LabelGate";
            this.LabelGate.Size = new System.Drawing.Size(44, 18);
            this.LabelGate.TabIndex = 2;
            this.LabelGate.Text = "ゲート";
            // 
            // ComboGate
            // 
            this.ComboGate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboGate.FormattingEnabled = true;
            this.ComboGate.Location = new System.Drawing.Point(74, 43);
            this.ComboGate.Name = "ComboGate";
            this.ComboGate.Size = new System.Drawing.Size(121, 26);
            this.ComboGate.TabIndex = 3;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(63, 226);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(84, 28);
            this.ButtonCancel.TabIndex = 12;
            this.ButtonCancel.Text = "キャンセル";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonOK.Location = new System.Drawing.Point(153, 226);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(84, 28);
            this.ButtonOK.TabIndex = 13;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // DateTimeEvent
            // 
            this.DateTimeEvent.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.DateTimeEvent.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTimeEvent.Location = new System.Drawing.Point(74, 12);
            this.DateTimeEvent.Name = "DateTimeEvent";
            this.DateTimeEvent.Size = new System.Drawing.Size(160, 25);
            this.DateTimeEvent.TabIndex = 1;
            // 
            // FormAddEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(249, 266);
            this.Controls.Add(this.DateTimeEvent);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.ComboGate);
            this.Controls.Add(this.LabelGate);
            this.Controls.Add(this.LabelTime);
            this.Controls.Add(this.TextSerial);
            this.Controls.Add(this.TextKana);
            this.Controls.Add(this.TextClass);
            this.Controls.Add(this.TextRegion);
            this.Controls.Add(this.LabelSerial);
            this.Controls.Add(this.LabelKana);
            this.Controls.Add(this.LabelClass);
            this.Controls.Add(this.LabelRegion);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAddEvent";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "イベント手動登録";
            this.Load += new System.EventHandler(this.FormAddEvent_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox TextSerial;
        private System.Windows.Forms.TextBox TextKana;
        private System.Windows.Forms.TextBox TextClass;
        private System.Windows.Forms.TextBox TextRegion;
        private System.Windows.Forms.Label LabelSerial;
        private System.Windows.Forms.Label LabelKana;
        private System.Windows.Forms.Label LabelClass;
        private System.Windows.Forms.Label LabelRegion;
        private System.Windows.Forms.Label LabelTime;
        private System.Windows.Forms.Label LabelGate;
        private System.Windows.Forms.ComboBox ComboGate;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.DateTimePicker DateTimeEvent;
    }
}
