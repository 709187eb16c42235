namespace AIBoxCarNumViewer
{
    partial class UCHttpMultipart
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
            this.LabelForms = new System.Windows.Forms.Label();
            this.GridForms = new System.Windows.Forms.DataGridView();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckSnapshot = new System.Windows.Forms.CheckBox();
            this.LabelSnapshotKey = new System.Windows.Forms.Label();
            this.TextSnapshotKey = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.GridForms)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelForms
            // 
            this.LabelForms.AutoSize = true;
            this.LabelForms.Location = new System.Drawing.Point(0, 0);
            this.LabelForms.Name = "LabelForms";
            this.LabelForms.Size = new System.Drawing.Size(92, 18);
            this.LabelForms.TabIndex = 0;
            this.LabelForms.Text = "フォームデータ";
            // 
            // GridForms
            // 
            this.GridForms.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridForms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridForms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnName,
            this.ColumnValue});
            this.GridForms.Location = new System.Drawing.Point(0, 21);
            this.GridForms.Name = "GridForms";
            this.GridForms.RowHeadersWidth = 30;
            this.GridForms.Size = new System.Drawing.Size(534, 365);
            this.GridForms.TabIndex = 1;
            // 
            // ColumnName
            // 
            this.ColumnName.HeaderText = "名前";
            this.ColumnName.MaxInputLength = 100;
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnName.Width = 180;
            // 
            // ColumnValue
            // 
            this.ColumnValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnValue.HeaderText = "値";
            this.ColumnValue.MaxInputLength = 1000;
            this.ColumnValue.Name = "ColumnValue";
            this.ColumnValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CheckSnapshot
            // 
            this.CheckSnapshot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CheckSnapshot.AutoSize = true;
            this.CheckSnapshot.Location = new System.Drawing.Point(3, 394);
            this.CheckSnapshot.Name = "CheckSnapshot";
            this.CheckSnapshot.Size = new System.Drawing.Size(159, 22);
            this.CheckSnapshot.TabIndex = 2;
            this.CheckSnapshot.Text = "スナップショットを添付";
            this.CheckSnapshot.UseVisualStyleBackColor = true;
            this.CheckSnapshot.CheckedChanged += new System.EventHandler(this.CheckSnapshot_CheckedChanged);
            // 
            // LabelSnapshotKey
            // 
            this.LabelSnapshotKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LabelSnapshotKey.AutoSize = true;
            this.LabelSnapshotKey.Location = new System.Drawing.Point(200, 395);
            this.LabelSnapshotKey.Name = "LabelSnapshotKey";
            this.LabelSnapshotKey.Size = new System.Drawing.Size(44, 18);
            this.LabelSnapshotKey.TabIndex = 3;
            this.LabelSnapshotKey.Text = "名前";
            // 
            // TextSnapshotKey
            // 
            this.TextSnapshotKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TextSnapshotKey.Location = new System.Drawing.Point(250, 392);
            this.TextSnapshotKey.MaxLength = 100;
            this.TextSnapshotKey.Name = "TextSnapshotKey";
            this.TextSnapshotKey.Size = new System.Drawing.Size(180, 25);
            this.TextSnapshotKey.TabIndex = 4;
            // 
            // UCHttpMultipart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.TextSnapshotKey);
            this.Controls.Add(this.LabelSnapshotKey);
            this.Controls.Add(this.CheckSnapshot);
            this.Controls.Add(this.GridForms);
            this.Controls.Add(this.LabelForms);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "UCHttpMultipart";
            this.Size = new System.Drawing.Size(534, 420);
            ((System.ComponentModel.ISupportInitialize)(this.GridForms)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LabelForms;
        private System.Windows.Forms.DataGridView GridForms;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnValue;
        private System.Windows.Forms.CheckBox CheckSnapshot;
        private System.Windows.Forms.Label LabelSnapshotKey;
        private System.Windows.Forms.TextBox TextSnapshotKey;
    }
}
