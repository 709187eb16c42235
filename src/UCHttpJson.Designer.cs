namespace AIBoxCarNumViewer
{
    partial class UCHttpJson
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
            this.LabelJson = new System.Windows.Forms.Label();
            this.TextJson = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // LabelJson
            // 
            this.LabelJson.AutoSize = true;
            this.LabelJson.Location = new System.Drawing.Point(0, 0);
            this.LabelJson.Name = "LabelJson";
            this.LabelJson.Size = new System.Drawing.Size(68, 18);
            this.LabelJson.TabIndex = 0;
            this.LabelJson.Text = "本文(JSON)";
            // 
            // TextJson
            // 
            this.TextJson.AcceptsReturn = true;
            this.TextJson.AcceptsTab = true;
            this.TextJson.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextJson.Location = new System.Drawing.Point(0, 21);
            this.TextJson.MaxLength = 10000;
            this.TextJson.Multiline = true;
            this.TextJson.Name = "TextJson";
            this.TextJson.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TextJson.Size = new System.Drawing.Size(534, 399);
            this.TextJson.TabIndex = 1;
            this.TextJson.WordWrap = false;
            // 
            // UCHttpJson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.TextJson);
            this.Controls.Add(this.LabelJson);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "UCHttpJson";
            this.Size = new System.Drawing.Size(534, 420);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LabelJson;
        private System.Windows.Forms.TextBox TextJson;
    }
}
