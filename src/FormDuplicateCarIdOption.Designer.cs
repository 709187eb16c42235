namespace AIBoxCarNumViewer
{
    partial class FormDuplicateCarIdOption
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
            this.RadioIgnore = new System.Windows.Forms.RadioButton();
            this.RadioOverwrite = new System.Windows.Forms.RadioButton();
            this.RadioRenumber = new System.Windows.Forms.RadioButton();
            this.LabelMsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(73, 155);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(84, 28);
            this.ButtonCancel.TabIndex = 4;
            this.ButtonCancel.Text = "キャンセル";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonOK.Location = new System.Drawing.Point(161, 155);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(84, 28);
            this.ButtonOK.TabIndex = 5;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // RadioIgnore
            // 
            this.RadioIgnore.AutoSize = true;
            this.RadioIgnore.Checked = true;
            this.RadioIgnore.Location = new System.Drawing.Point(12, 61);
            this.RadioIgnore.Name = "RadioIgnore";
            this.RadioIgnore.Size = new System.Drawing.Size(148, 22);
            this.RadioIgnore.TabIndex = 1;
            this.RadioIgnore.TabStop = true;
            this.RadioIgnore.Text = "重複するIDは無視する";
            this.RadioIgnore.UseVisualStyleBackColor = true;
            // 
            // RadioOverwrite
            // 
            this.RadioOverwrite.AutoSize = true;
            this.RadioOverwrite.Location = new System.Drawing.Point(12, 89);
            this.RadioOverwrite.Name = "RadioOverwrite";
            this.RadioOverwrite.Size = new System.Drawing.Size(196, 22);
            this.RadioOverwrite.TabIndex = 2;
            this.RadioOverwrite.Text = "IDが重複した場合は上書きする";
            this.RadioOverwrite.UseVisualStyleBackColor = true;
            // 
            // RadioRenumber
            // 
            this.RadioRenumber.AutoSize = true;
            this.RadioRenumber.Location = new System.Drawing.Point(12, 117);
            this.RadioRenumber.Name = "RadioRenumber";
            this.RadioRenumber.Size = new System.Drawing.Size(282, 22);
            this.RadioRenumber.TabIndex = 3;
            this.RadioRenumber.Text = "IDが重複した場合は自動で新しいIDを採番する";
            this.RadioRenumber.UseVisualStyleBackColor = true;
            // 
            // LabelMsg
            // 
            this.LabelMsg.AutoSize = true;
            this.LabelMsg.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelMsg.Location = new System.Drawing.Point(12, 9);
            this.LabelMsg.Name = "LabelMsg";
            this.LabelMsg.Size = new System.Drawing.Size(155, 36);
            this.LabelMsg.TabIndex = 0;
            this.LabelMsg.Text = "重複するIDが存在します。\r\n処理を選択してください。";
            // 
            // FormDuplicateCarIdOption
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(319, 195);
            this.ControlBox = false;
            this.Controls.Add(this.LabelMsg);
            this.Controls.Add(this.RadioRenumber);
            this.Controls.Add(this.RadioOverwrite);
            this.Controls.Add(this.RadioIgnore);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Font = new System.Drawing.Font("メイリオ", 9F);
            this.Name = "FormDuplicateCarIdOption";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "重複ID処理選択";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.RadioButton RadioIgnore;
        private System.Windows.Forms.RadioButton RadioOverwrite;
        private System.Windows.Forms.RadioButton RadioRenumber;
        private System.Windows.Forms.Label LabelMsg;
    }
}
