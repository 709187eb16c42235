namespace AIBoxCarNumViewer
{
    partial class FormSetGate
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
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.CheckDir = new System.Windows.Forms.CheckBox();
            this.RadioEnter = new System.Windows.Forms.RadioButton();
            this.RadioExit = new System.Windows.Forms.RadioButton();
            this.CheckEvent = new System.Windows.Forms.CheckBox();
            this.LabelName = new System.Windows.Forms.Label();
            this.TextName = new System.Windows.Forms.TextBox();
            this.TextEvent = new System.Windows.Forms.TextBox();
            this.TextDir = new System.Windows.Forms.TextBox();
            this.LabelCh = new System.Windows.Forms.Label();
            this.NumCh = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.NumCh)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(161, 188);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(84, 28);
            this.ButtonCancel.TabIndex = 10;
            this.ButtonCancel.Text = "キャンセル";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonOK.Location = new System.Drawing.Point(249, 188);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(84, 28);
            this.ButtonOK.TabIndex = 11;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // CheckDir
            // 
            this.CheckDir.AutoSize = true;
            this.CheckDir.Location = new System.Drawing.Point(15, 138);
            this.CheckDir.Name = "CheckDir";
            this.CheckDir.Size = new System.Drawing.Size(63, 22);
            this.CheckDir.TabIndex = 8;
            this.CheckDir.Text = "方向名";
            this.CheckDir.UseVisualStyleBackColor = true;
            this.CheckDir.CheckedChanged += new System.EventHandler(this.CheckDirection_CheckedChanged);
            // 
            // RadioEnter
            // 
            this.RadioEnter.AutoSize = true;
            this.RadioEnter.Checked = true;
            this.RadioEnter.Location = new System.Drawing.Point(15, 46);
            this.RadioEnter.Name = "RadioEnter";
            this.RadioEnter.Size = new System.Drawing.Size(50, 22);
            this.RadioEnter.TabIndex = 2;
            this.RadioEnter.TabStop = true;
            this.RadioEnter.Text = "入場";
            this.RadioEnter.UseVisualStyleBackColor = true;
            // 
            // RadioExit
            // 
            this.RadioExit.AutoSize = true;
            this.RadioExit.Location = new System.Drawing.Point(71, 46);
            this.RadioExit.Name = "RadioExit";
            this.RadioExit.Size = new System.Drawing.Size(50, 22);
            this.RadioExit.TabIndex = 3;
            this.RadioExit.Text = "退場";
            this.RadioExit.UseVisualStyleBackColor = true;
            // 
            // CheckEvent
            // 
            this.CheckEvent.AutoSize = true;
            this.CheckEvent.Location = new System.Drawing.Point(15, 107);
            this.CheckEvent.Name = "CheckEvent";
            this.CheckEvent.Size = new System.Drawing.Size(87, 22);
            this.CheckEvent.TabIndex = 6;
            this.CheckEvent.Text = "イベント名";
            this.CheckEvent.UseVisualStyleBackColor = true;
            this.CheckEvent.CheckedChanged += new System.EventHandler(this.CheckEvent_CheckedChanged);
            // 
            // LabelName
            // 
            this.LabelName.AutoSize = true;
            this.LabelName.Location = new System.Drawing.Point(12, 15);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(32, 18);
            this.LabelName.TabIndex = 0;
            this.LabelName.Text = "名称";
            // 
            // TextName
            // 
            this.TextName.Location = new System.Drawing.Point(50, 12);
            this.TextName.Name = "TextName";
            this.TextName.Size = new System.Drawing.Size(199, 25);
            this.TextName.TabIndex = 1;
            // 
            // TextEvent
            // 
            this.TextEvent.Enabled = false;
            this.TextEvent.Location = new System.Drawing.Point(108, 105);
            this.TextEvent.Name = "TextEvent";
            this.TextEvent.Size = new System.Drawing.Size(199, 25);
            this.TextEvent.TabIndex = 7;
            // 
            // TextDir
            // 
            this.TextDir.Enabled = false;
            this.TextDir.Location = new System.Drawing.Point(108, 136);
            this.TextDir.Name = "TextDir";
            this.TextDir.Size = new System.Drawing.Size(199, 25);
            this.TextDir.TabIndex = 9;
            // 
            // LabelCh
            // 
            this.LabelCh.AutoSize = true;
            this.LabelCh.Location = new System.Drawing.Point(12, 77);
            this.LabelCh.Name = "LabelCh";
            this.LabelCh.Size = new System.Drawing.Size(61, 18);
            this.LabelCh.TabIndex = 4;
            this.LabelCh.Text = "カメラCH";
            // 
            // NumCh
            // 
            this.NumCh.Location = new System.Drawing.Point(79, 74);
            this.NumCh.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.NumCh.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumCh.Name = "NumCh";
            this.NumCh.Size = new System.Drawing.Size(32, 25);
            this.NumCh.TabIndex = 12;
            this.NumCh.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // FormSetGate
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(345, 228);
            this.Controls.Add(this.NumCh);
            this.Controls.Add(this.LabelCh);
            this.Controls.Add(this.TextDir);
            this.Controls.Add(this.TextEvent);
            this.Controls.Add(this.TextName);
            this.Controls.Add(this.LabelName);
            this.Controls.Add(this.CheckEvent);
            this.Controls.Add(this.RadioExit);
            this.Controls.Add(this.RadioEnter);
            this.Controls.Add(this.CheckDir);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetGate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "入退場設定";
            this.Load += new System.EventHandler(this.FormSetGate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.NumCh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.CheckBox CheckDir;
        private System.Windows.Forms.RadioButton RadioEnter;
        private System.Windows.Forms.RadioButton RadioExit;
        private System.Windows.Forms.CheckBox CheckEvent;
        private System.Windows.Forms.Label LabelName;
        private System.Windows.Forms.TextBox TextName;
        private System.Windows.Forms.TextBox TextEvent;
        private System.Windows.Forms.TextBox TextDir;
        private System.Windows.Forms.Label LabelCh;
        private System.Windows.Forms.NumericUpDown NumCh;
    }
}
