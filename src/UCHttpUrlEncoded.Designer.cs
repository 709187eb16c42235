namespace AIBoxCarNumViewer
{
    partial class UCHttpUrlEncoded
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
            this.GridForms.Size = new System.Drawing.Size(534, 399);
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
            // UCHttpUrlEncoded
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.GridForms);
            this.Controls.Add(this.LabelForms);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "UCHttpUrlEncoded";
            this.Size = new System.Drawing.Size(534, 420);
            ((System.ComponentModel.ISupportInitialize)(this.GridForms)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LabelForms;
        private System.Windows.Forms.DataGridView GridForms;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnValue;
    }
}
