namespace AIBoxCarNumViewer
{
    partial class FormConnectionAlert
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
            this.components = new System.ComponentModel.Container();
            this.LabelMsg = new System.Windows.Forms.Label();
            this.ButtonClose = new System.Windows.Forms.Button();
            this.TimerBlink = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // LabelMsg
            // 
            this.LabelMsg.AutoSize = true;
            this.LabelMsg.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelMsg.ForeColor = System.Drawing.Color.Red;
            this.LabelMsg.Location = new System.Drawing.Point(34, 36);
            this.LabelMsg.Name = "LabelMsg";
            this.LabelMsg.Size = new System.Drawing.Size(417, 56);
            this.LabelMsg.TabIndex = 0;
            this.LabelMsg.Text = "SECURE AI BOXとの接続が切断されました。\r\nネットワーク状態を確認してください。";
            this.LabelMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonClose.Location = new System.Drawing.Point(205, 119);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(75, 30);
            this.ButtonClose.TabIndex = 1;
            this.ButtonClose.Text = "閉じる";
            this.ButtonClose.UseVisualStyleBackColor = true;
            // 
            // TimerBlink
            // 
            this.TimerBlink.Interval = 1000;
            this.TimerBlink.Tick += new System.EventHandler(this.TimerBlink_Tick);
            // 
            // FormConnectionAlert
            // 
            this.AcceptButton = this.ButtonClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.ButtonClose;
            this.ClientSize = new System.Drawing.Size(484, 161);
            this.Controls.Add(this.ButtonClose);
            this.Controls.Add(this.LabelMsg);
            this.Font = new System.Drawing.Font("メイリオ", 9F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConnectionAlert";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "接続エラー";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormConnectionAlert_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LabelMsg;
        private System.Windows.Forms.Button ButtonClose;
        private System.Windows.Forms.Timer TimerBlink;
    }
}
