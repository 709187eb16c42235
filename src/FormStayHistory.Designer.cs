namespace AIBoxCarNumViewer
{
	partial class FormStayHistory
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

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.ListViewEvent = new System.Windows.Forms.ListView();
			this.PictureSnapshotEnter = new System.Windows.Forms.PictureBox();
			this.ButtonClose = new System.Windows.Forms.Button();
			this.PictureSnapshotExit = new System.Windows.Forms.PictureBox();
			this.LabelEnter = new System.Windows.Forms.Label();
			this.LabelExit = new System.Windows.Forms.Label();
			this.LabelCount = new System.Windows.Forms.Label();
			this.LabelNum = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.PictureSnapshotEnter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureSnapshotExit)).BeginInit();
			this.SuspendLayout();
			// 
			// ListViewEvent
			// 
			this.ListViewEvent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ListViewEvent.FullRowSelect = true;
			this.ListViewEvent.GridLines = true;
			this.ListViewEvent.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.ListViewEvent.HideSelection = false;
			this.ListViewEvent.Location = new System.Drawing.Point(12, 30);
			this.ListViewEvent.MultiSelect = false;
			this.ListViewEvent.Name = "ListViewEvent";
			this.ListViewEvent.Size = new System.Drawing.Size(703, 519);
			this.ListViewEvent.TabIndex = 1;
			this.ListViewEvent.UseCompatibleStateImageBehavior = false;
			this.ListViewEvent.View = System.Windows.Forms.View.Details;
			this.ListViewEvent.SelectedIndexChanged += new System.EventHandler(this.ListViewEvent_SelectedIndexChanged);
			// 
			// PictureSnapshotEnter
			// 
			this.PictureSnapshotEnter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PictureSnapshotEnter.BackColor = System.Drawing.Color.Black;
			this.PictureSnapshotEnter.Location = new System.Drawing.Point(726, 56);
			this.PictureSnapshotEnter.Name = "PictureSnapshotEnter";
			this.PictureSnapshotEnter.Size = new System.Drawing.Size(256, 160);
			this.PictureSnapshotEnter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.PictureSnapshotEnter.TabIndex = 11;
			this.PictureSnapshotEnter.TabStop = false;
			this.PictureSnapshotEnter.Click += new System.EventHandler(this.PictureSnapshotEnter_Click);
			// 
			// ButtonClose
			// 
			this.ButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonClose.Location = new System.Drawing.Point(898, 521);
			this.ButtonClose.Name = "ButtonClose";
			this.ButtonClose.Size = new System.Drawing.Size(84, 28);
			this.ButtonClose.TabIndex = 2;
			this.ButtonClose.Text = "閉じる";
			this.ButtonClose.UseVisualStyleBackColor = true;
			// 
			// PictureSnapshotExit
			// 
			this.PictureSnapshotExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PictureSnapshotExit.BackColor = System.Drawing.Color.Black;
			this.PictureSnapshotExit.Location = new System.Drawing.Point(726, 249);
			this.PictureSnapshotExit.Name = "PictureSnapshotExit";
			this.PictureSnapshotExit.Size = new System.Drawing.Size(256, 160);
			this.PictureSnapshotExit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.PictureSnapshotExit.TabIndex = 13;
			this.PictureSnapshotExit.TabStop = false;
			this.PictureSnapshotExit.Click += new System.EventHandler(this.PictureSnapshotExit_Click);
			// 
			// LabelEnter
			// 
			this.LabelEnter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.LabelEnter.AutoSize = true;
			this.LabelEnter.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LabelEnter.Location = new System.Drawing.Point(722, 30);
			this.LabelEnter.Name = "LabelEnter";
			this.LabelEnter.Size = new System.Drawing.Size(40, 23);
			this.LabelEnter.TabIndex = 0;
			this.LabelEnter.Text = "入場";
			// 
			// LabelExit
			// 
			this.LabelExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.LabelExit.AutoSize = true;
			this.LabelExit.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LabelExit.Location = new System.Drawing.Point(722, 223);
			this.LabelExit.Name = "LabelExit";
			this.LabelExit.Size = new System.Drawing.Size(40, 23);
			this.LabelExit.TabIndex = 0;
			this.LabelExit.Text = "退場";
			// 
			// LabelCount
			// 
			this.LabelCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.LabelCount.Location = new System.Drawing.Point(613, 9);
			this.LabelCount.Name = "LabelCount";
			this.LabelCount.Size = new System.Drawing.Size(102, 18);
			this.LabelCount.TabIndex = 0;
			this.LabelCount.Text = "XXXX件";
			this.LabelCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// LabelNum
			// 
			this.LabelNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.LabelNum.AutoSize = true;
			this.LabelNum.Location = new System.Drawing.Point(12, 9);
			this.LabelNum.Name = "LabelNum";
			this.LabelNum.Size = new System.Drawing.Size(56, 18);
			this.LabelNum.TabIndex = 0;
			this.LabelNum.Text = "ナンバー";
			// 
			// FormStayHistory
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.ButtonClose;
			this.ClientSize = new System.Drawing.Size(994, 561);
			this.Controls.Add(this.LabelNum);
			this.Controls.Add(this.LabelCount);
			this.Controls.Add(this.LabelExit);
			this.Controls.Add(this.LabelEnter);
			this.Controls.Add(this.PictureSnapshotExit);
			this.Controls.Add(this.ButtonClose);
			this.Controls.Add(this.PictureSnapshotEnter);
			this.Controls.Add(this.ListViewEvent);
			this.Font = new System.Drawing.Font("メイリオ", 9F);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(700, 480);
			this.Name = "FormStayHistory";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "滞在履歴";
			this.Load += new System.EventHandler(this.FormStayHistory_Load);
			((System.ComponentModel.ISupportInitialize)(this.PictureSnapshotEnter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PictureSnapshotExit)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		private readonly System.Collections.Generic.List<EventLog.StayHistory> Histories;
		private System.Windows.Forms.ListView ListViewEvent;
		private System.Windows.Forms.PictureBox PictureSnapshotEnter;
		private System.Windows.Forms.Button ButtonClose;
		private System.Windows.Forms.PictureBox PictureSnapshotExit;
		private System.Windows.Forms.Label LabelEnter;
		private System.Windows.Forms.Label LabelExit;
		private System.Windows.Forms.Label LabelCount;
		private System.Windows.Forms.Label LabelNum;
	}
}
