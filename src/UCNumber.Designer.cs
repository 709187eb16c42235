namespace AIBoxCarNumViewer
{
    partial class UCNumber
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelRegion = new System.Windows.Forms.Label();
            this.LabelClass = new System.Windows.Forms.Label();
            this.LabelKana = new System.Windows.Forms.Label();
            this.LabelSerial = new System.Windows.Forms.Label();
            this.LabelChanged = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LabelChanged
            // 
            this.LabelChanged.BackColor = System.Drawing.Color.Red;
            this.LabelChanged.Font = new System.Drawing.Font("メイリオ", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelChanged.ForeColor = System.Drawing.Color.White;
            this.LabelChanged.Location = new System.Drawing.Point(1, 1);
            this.LabelChanged.Name = "LabelChanged";
            this.LabelChanged.Size = new System.Drawing.Size(22, 14);
            this.LabelChanged.TabIndex = 4;
            this.LabelChanged.Text = "修正";
            this.LabelChanged.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelChanged.Visible = false;
            // 
            // LabelRegion
            // 
            this.LabelRegion.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelRegion.Location = new System.Drawing.Point(24, 0);
            this.LabelRegion.Name = "LabelRegion";
            this.LabelRegion.Size = new System.Drawing.Size(46, 17);
            this.LabelRegion.TabIndex = 0;
            this.LabelRegion.Text = "品川";
            this.LabelRegion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabelClass
            // 
            this.LabelClass.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelClass.Location = new System.Drawing.Point(70, 0);
            this.LabelClass.Name = "LabelClass";
            this.LabelClass.Size = new System.Drawing.Size(28, 17);
            this.LabelClass.TabIndex = 1;
            this.LabelClass.Text = "300";
            this.LabelClass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelKana
            // 
            this.LabelKana.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelKana.Location = new System.Drawing.Point(0, 17);
            this.LabelKana.Name = "LabelKana";
            this.LabelKana.Size = new System.Drawing.Size(20, 31);
            this.LabelKana.TabIndex = 2;
            this.LabelKana.Text = "あ";
            this.LabelKana.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelSerial
            // 
            this.LabelSerial.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelSerial.Location = new System.Drawing.Point(20, 17);
            this.LabelSerial.Name = "LabelSerial";
            this.LabelSerial.Size = new System.Drawing.Size(78, 31);
            this.LabelSerial.TabIndex = 3;
            this.LabelSerial.Text = "12-34";
            this.LabelSerial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UCNumber
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.LabelChanged);
            this.Controls.Add(this.LabelRegion);
            this.Controls.Add(this.LabelClass);
            this.Controls.Add(this.LabelKana);
            this.Controls.Add(this.LabelSerial);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ForeColor = System.Drawing.Color.DarkGreen;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UCNumber";
            this.Size = new System.Drawing.Size(98, 48);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label LabelRegion;
        private System.Windows.Forms.Label LabelClass;
        private System.Windows.Forms.Label LabelKana;
        private System.Windows.Forms.Label LabelSerial;
        private System.Windows.Forms.Label LabelChanged;
    }
}
