namespace AIBoxCarNumViewer
{
    partial class FormAlert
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
            this.ButtonClose = new System.Windows.Forms.Button();
            this.LabelMsg = new System.Windows.Forms.Label();
            this.LabelInfo = new System.Windows.Forms.Label();
            this.PictureRcgSnapshot = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PictureRcgSnapshot)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonClose.Location = new System.Drawing.Point(363, 549);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(105, 30);
            this.ButtonClose.TabIndex = 1;
            this.ButtonClose.Text = "閉じる";
            this.ButtonClose.UseVisualStyleBackColor = true;
            // 
            // LabelMsg
            // 
            this.LabelMsg.AutoSize = true;
            this.LabelMsg.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelMsg.Location = new System.Drawing.Point(312, 497);
            this.LabelMsg.Name = "LabelMsg";
            this.LabelMsg.Size = new System.Drawing.Size(207, 41);
            this.LabelMsg.TabIndex = 0;
            this.LabelMsg.Text = "通知メッセージ";
            this.LabelMsg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // LabelInfo
            // 
            this.LabelInfo.AutoSize = true;
            this.LabelInfo.Location = new System.Drawing.Point(13, 13);
            this.LabelInfo.Name = "LabelInfo";
            this.LabelInfo.Size = new System.Drawing.Size(31, 18);
            this.LabelInfo.TabIndex = 12;
            this.LabelInfo.Text = "Info";
            // 
            // PictureRcgSnapshot
            // 
            this.PictureRcgSnapshot.BackColor = System.Drawing.Color.Black;
            this.PictureRcgSnapshot.Location = new System.Drawing.Point(12, 34);
            this.PictureRcgSnapshot.Name = "PictureRcgSnapshot";
            this.PictureRcgSnapshot.Size = new System.Drawing.Size(800, 450);
            this.PictureRcgSnapshot.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureRcgSnapshot.TabIndex = 11;
            this.PictureRcgSnapshot.TabStop = false;
            // 
            // FormAlert
            // 
            this.AcceptButton = this.ButtonClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.ButtonClose;
            this.ClientSize = new System.Drawing.Size(830, 591);
            this.Controls.Add(this.LabelInfo);
            this.Controls.Add(this.LabelMsg);
            this.Controls.Add(this.PictureRcgSnapshot);
            this.Controls.Add(this.ButtonClose);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAlert";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "アラート通知";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAlert_FormClosing);
            this.Load += new System.EventHandler(this.FormAlert_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureRcgSnapshot)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button ButtonClose;
        private System.Windows.Forms.PictureBox PictureRcgSnapshot;
        private System.Windows.Forms.Label LabelMsg;
        private System.Windows.Forms.Label LabelInfo;
    }
}
