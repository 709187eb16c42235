namespace AIBoxCarNumViewer
{
    partial class FormCarList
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

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.ListViewMain = new System.Windows.Forms.ListView();
            this.ButtonClose = new System.Windows.Forms.Button();
            this.ButtonDel = new System.Windows.Forms.Button();
            this.ButtonAdd = new System.Windows.Forms.Button();
            this.ButtonEdit = new System.Windows.Forms.Button();
            this.GroupFilter = new System.Windows.Forms.GroupBox();
            this.ComboKind = new System.Windows.Forms.ComboBox();
            this.ButtonFilter = new System.Windows.Forms.Button();
            this.LabelNote = new System.Windows.Forms.Label();
            this.TextNote = new System.Windows.Forms.TextBox();
            this.LabelName = new System.Windows.Forms.Label();
            this.TextName = new System.Windows.Forms.TextBox();
            this.LabelCompany = new System.Windows.Forms.Label();
            this.TextCompany = new System.Windows.Forms.TextBox();
            this.LabelKind = new System.Windows.Forms.Label();
            this.LabelSerial = new System.Windows.Forms.Label();
            this.TextSerial = new System.Windows.Forms.TextBox();
            this.LabelKana = new System.Windows.Forms.Label();
            this.TextKana = new System.Windows.Forms.TextBox();
            this.LabelClass = new System.Windows.Forms.Label();
            this.TextClass = new System.Windows.Forms.TextBox();
            this.LabelRegion = new System.Windows.Forms.Label();
            this.TextRegion = new System.Windows.Forms.TextBox();
            this.LabelId = new System.Windows.Forms.Label();
            this.TextId = new System.Windows.Forms.TextBox();
            this.ButtonImport = new System.Windows.Forms.Button();
            this.ButtonExport = new System.Windows.Forms.Button();
            this.ButtonHistory = new System.Windows.Forms.Button();
            this.GroupFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListViewMain
            // 
            this.ListViewMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListViewMain.FullRowSelect = true;
            this.ListViewMain.GridLines = true;
            this.ListViewMain.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ListViewMain.HideSelection = false;
            this.ListViewMain.Location = new System.Drawing.Point(12, 104);
            this.ListViewMain.Name = "ListViewMain";
            this.ListViewMain.Size = new System.Drawing.Size(1110, 611);
            this.ListViewMain.TabIndex = 1;
            this.ListViewMain.UseCompatibleStateImageBehavior = false;
            this.ListViewMain.View = System.Windows.Forms.View.Details;
            this.ListViewMain.SelectedIndexChanged += new System.EventHandler(this.ListViewMain_SelectedIndexChanged);
            this.ListViewMain.DoubleClick += new System.EventHandler(this.ListViewMain_DoubleClick);
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonClose.Location = new System.Drawing.Point(1038, 721);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(84, 28);
            this.ButtonClose.TabIndex = 8;
            this.ButtonClose.Text = "閉じる";
            this.ButtonClose.UseVisualStyleBackColor = true;
            // 
            // ButtonDel
            // 
            this.ButtonDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonDel.Enabled = false;
            this.ButtonDel.Location = new System.Drawing.Point(192, 721);
            this.ButtonDel.Name = "ButtonDel";
            this.ButtonDel.Size = new System.Drawing.Size(84, 28);
            this.ButtonDel.TabIndex = 4;
            this.ButtonDel.Text = "削除";
            this.ButtonDel.UseVisualStyleBackColor = true;
            this.ButtonDel.Click += new System.EventHandler(this.ButtonDel_Click);
            // 
            // ButtonAdd
            // 
            this.ButtonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonAdd.Location = new System.Drawing.Point(102, 721);
            this.ButtonAdd.Name = "ButtonAdd";
            this.ButtonAdd.Size = new System.Drawing.Size(84, 28);
            this.ButtonAdd.TabIndex = 3;
            this.ButtonAdd.Text = "追加";
            this.ButtonAdd.UseVisualStyleBackColor = true;
            this.ButtonAdd.Click += new System.EventHandler(this.ButtonAdd_Click);
            // 
            // ButtonEdit
            // 
            this.ButtonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonEdit.Enabled = false;
            this.ButtonEdit.Location = new System.Drawing.Point(12, 721);
            this.ButtonEdit.Name = "ButtonEdit";
            this.ButtonEdit.Size = new System.Drawing.Size(84, 28);
            this.ButtonEdit.TabIndex = 2;
            this.ButtonEdit.Text = "編集";
            this.ButtonEdit.UseVisualStyleBackColor = true;
            this.ButtonEdit.Click += new System.EventHandler(this.ButtonEdit_Click);
            // 
            // GroupFilter
            // 
            this.GroupFilter.Controls.Add(this.ComboKind);
            this.GroupFilter.Controls.Add(this.ButtonFilter);
            this.GroupFilter.Controls.Add(this.LabelNote);
            this.GroupFilter.Controls.Add(this.TextNote);
            this.GroupFilter.Controls.Add(this.LabelName);
            this.GroupFilter.Controls.Add(this.TextName);
            this.GroupFilter.Controls.Add(this.LabelCompany);
            this.GroupFilter.Controls.Add(this.TextCompany);
            this.GroupFilter.Controls.Add(this.LabelKind);
            this.GroupFilter.Controls.Add(this.LabelSerial);
            this.GroupFilter.Controls.Add(this.TextSerial);
            this.GroupFilter.Controls.Add(this.LabelKana);
            this.GroupFilter.Controls.Add(this.TextKana);
            this.GroupFilter.Controls.Add(this.LabelClass);
            this.GroupFilter.Controls.Add(this.TextClass);
            this.GroupFilter.Controls.Add(this.LabelRegion);
            this.GroupFilter.Controls.Add(this.TextRegion);
            this.GroupFilter.Controls.Add(this.LabelId);
            this.GroupFilter.Controls.Add(this.TextId);
            this.GroupFilter.Location = new System.Drawing.Point(12, 12);
            this.GroupFilter.Name = "GroupFilter";
            this.GroupFilter.Size = new System.Drawing.Size(738, 86);
            this.GroupFilter.TabIndex = 0;
            this.GroupFilter.TabStop = false;
            this.GroupFilter.Text = "条件";
            // 
            // ComboKind
            // 
            this.ComboKind.FormattingEnabled = true;
            this.ComboKind.Location = new System.Drawing.Point(44, 51);
            this.ComboKind.Name = "ComboKind";
            this.ComboKind.Size = new System.Drawing.Size(100, 26);
            this.ComboKind.TabIndex = 11;
            // 
            // ButtonFilter
            // 
            this.ButtonFilter.Location = new System.Drawing.Point(649, 48);
            this.ButtonFilter.Name = "ButtonFilter";
            this.ButtonFilter.Size = new System.Drawing.Size(80, 28);
            this.ButtonFilter.TabIndex = 18;
            this.ButtonFilter.Text = "絞り込み";
            this.ButtonFilter.UseVisualStyleBackColor = true;
            this.ButtonFilter.Click += new System.EventHandler(this.ButtonFilter_Click);
            // 
            // LabelNote
            // 
            this.LabelNote.AutoSize = true;
            this.LabelNote.Location = new System.Drawing.Point(438, 54);
            this.LabelNote.Name = "LabelNote";
            this.LabelNote.Size = new System.Drawing.Size(32, 18);
            this.LabelNote.TabIndex = 16;
            this.LabelNote.Text = "備考";
            // 
            // TextNote
            // 
            this.TextNote.Location = new System.Drawing.Point(476, 51);
            this.TextNote.Name = "TextNote";
            this.TextNote.Size = new System.Drawing.Size(160, 25);
            this.TextNote.TabIndex = 17;
            // 
            // LabelName
            // 
            this.LabelName.AutoSize = true;
            this.LabelName.Location = new System.Drawing.Point(294, 54);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(32, 18);
            this.LabelName.TabIndex = 14;
            this.LabelName.Text = "名前";
            // 
            // TextName
            // 
            this.TextName.Location = new System.Drawing.Point(332, 51);
            this.TextName.Name = "TextName";
            this.TextName.Size = new System.Drawing.Size(100, 25);
            this.TextName.TabIndex = 15;
            // 
            // LabelCompany
            // 
            this.LabelCompany.AutoSize = true;
            this.LabelCompany.Location = new System.Drawing.Point(150, 54);
            this.LabelCompany.Name = "LabelCompany";
            this.LabelCompany.Size = new System.Drawing.Size(32, 18);
            this.LabelCompany.TabIndex = 12;
            this.LabelCompany.Text = "会社";
            // 
            // TextCompany
            // 
            this.TextCompany.Location = new System.Drawing.Point(188, 51);
            this.TextCompany.Name = "TextCompany";
            this.TextCompany.Size = new System.Drawing.Size(100, 25);
            this.TextCompany.TabIndex = 13;
            // 
            // LabelKind
            // 
            this.LabelKind.AutoSize = true;
            this.LabelKind.Location = new System.Drawing.Point(6, 54);
            this.LabelKind.Name = "LabelKind";
            this.LabelKind.Size = new System.Drawing.Size(32, 18);
            this.LabelKind.TabIndex = 10;
            this.LabelKind.Text = "種別";
            // 
            // LabelSerial
            // 
            this.LabelSerial.AutoSize = true;
            this.LabelSerial.Location = new System.Drawing.Point(412, 23);
            this.LabelSerial.Name = "LabelSerial";
            this.LabelSerial.Size = new System.Drawing.Size(56, 18);
            this.LabelSerial.TabIndex = 8;
            this.LabelSerial.Text = "車両番号";
            // 
            // TextSerial
            // 
            this.TextSerial.Location = new System.Drawing.Point(474, 20);
            this.TextSerial.MaxLength = 4;
            this.TextSerial.Name = "TextSerial";
            this.TextSerial.Size = new System.Drawing.Size(40, 25);
            this.TextSerial.TabIndex = 9;
            // 
            // LabelKana
            // 
            this.LabelKana.AutoSize = true;
            this.LabelKana.Location = new System.Drawing.Point(344, 23);
            this.LabelKana.Name = "LabelKana";
            this.LabelKana.Size = new System.Drawing.Size(32, 18);
            this.LabelKana.TabIndex = 6;
            this.LabelKana.Text = "かな";
            // 
            // TextKana
            // 
            this.TextKana.Location = new System.Drawing.Point(382, 21);
            this.TextKana.MaxLength = 1;
            this.TextKana.Name = "TextKana";
            this.TextKana.Size = new System.Drawing.Size(24, 25);
            this.TextKana.TabIndex = 7;
            // 
            // LabelClass
            // 
            this.LabelClass.AutoSize = true;
            this.LabelClass.Location = new System.Drawing.Point(236, 24);
            this.LabelClass.Name = "LabelClass";
            this.LabelClass.Size = new System.Drawing.Size(56, 18);
            this.LabelClass.TabIndex = 4;
            this.LabelClass.Text = "分類番号";
            // 
            // TextClass
            // 
            this.TextClass.Location = new System.Drawing.Point(298, 21);
            this.TextClass.MaxLength = 4;
            this.TextClass.Name = "TextClass";
            this.TextClass.Size = new System.Drawing.Size(40, 25);
            this.TextClass.TabIndex = 5;
            // 
            // LabelRegion
            // 
            this.LabelRegion.AutoSize = true;
            this.LabelRegion.Location = new System.Drawing.Point(120, 23);
            this.LabelRegion.Name = "LabelRegion";
            this.LabelRegion.Size = new System.Drawing.Size(44, 18);
            this.LabelRegion.TabIndex = 2;
            this.LabelRegion.Text = "地域名";
            // 
            // TextRegion
            // 
            this.TextRegion.Location = new System.Drawing.Point(170, 21);
            this.TextRegion.MaxLength = 4;
            this.TextRegion.Name = "TextRegion";
            this.TextRegion.Size = new System.Drawing.Size(60, 25);
            this.TextRegion.TabIndex = 3;
            // 
            // LabelId
            // 
            this.LabelId.AutoSize = true;
            this.LabelId.Location = new System.Drawing.Point(6, 24);
            this.LabelId.Name = "LabelId";
            this.LabelId.Size = new System.Drawing.Size(22, 18);
            this.LabelId.TabIndex = 0;
            this.LabelId.Text = "ID";
            // 
            // TextId
            // 
            this.TextId.Location = new System.Drawing.Point(34, 20);
            this.TextId.MaxLength = 10;
            this.TextId.Name = "TextId";
            this.TextId.Size = new System.Drawing.Size(80, 25);
            this.TextId.TabIndex = 1;
            // 
            // ButtonImport
            // 
            this.ButtonImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonImport.Location = new System.Drawing.Point(1022, 36);
            this.ButtonImport.Name = "ButtonImport";
            this.ButtonImport.Size = new System.Drawing.Size(100, 28);
            this.ButtonImport.TabIndex = 6;
            this.ButtonImport.Text = "インポート";
            this.ButtonImport.UseVisualStyleBackColor = true;
            this.ButtonImport.Click += new System.EventHandler(this.ButtonImport_Click);
            // 
            // ButtonExport
            // 
            this.ButtonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonExport.Location = new System.Drawing.Point(1022, 70);
            this.ButtonExport.Name = "ButtonExport";
            this.ButtonExport.Size = new System.Drawing.Size(100, 28);
            this.ButtonExport.TabIndex = 7;
            this.ButtonExport.Text = "エクスポート";
            this.ButtonExport.UseVisualStyleBackColor = true;
            this.ButtonExport.Click += new System.EventHandler(this.ButtonExport_Click);
            // 
            // ButtonHistory
            // 
            this.ButtonHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonHistory.Enabled = false;
            this.ButtonHistory.Location = new System.Drawing.Point(282, 721);
            this.ButtonHistory.Name = "ButtonHistory";
            this.ButtonHistory.Size = new System.Drawing.Size(84, 28);
            this.ButtonHistory.TabIndex = 5;
            this.ButtonHistory.Text = "滞在履歴";
            this.ButtonHistory.UseVisualStyleBackColor = true;
            this.ButtonHistory.Click += new System.EventHandler(this.ButtonHistory_Click);
            // 
            // FormCarList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.ButtonClose;
            this.ClientSize = new System.Drawing.Size(1134, 761);
            this.Controls.Add(this.ButtonHistory);
            this.Controls.Add(this.ButtonImport);
            this.Controls.Add(this.GroupFilter);
            this.Controls.Add(this.ButtonDel);
            this.Controls.Add(this.ButtonAdd);
            this.Controls.Add(this.ButtonEdit);
            this.Controls.Add(this.ButtonClose);
            this.Controls.Add(this.ListViewMain);
            this.Controls.Add(this.ButtonExport);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(870, 240);
            this.Name = "FormCarList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "車両管理";
            this.Load += new System.EventHandler(this.FormCarList_Load);
            this.GroupFilter.ResumeLayout(false);
            this.GroupFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListView ListViewMain;
        private System.Windows.Forms.Button ButtonClose;
        private System.Windows.Forms.Button ButtonDel;
        private System.Windows.Forms.Button ButtonAdd;
        private System.Windows.Forms.Button ButtonEdit;
        private System.Windows.Forms.GroupBox GroupFilter;
        private System.Windows.Forms.Label LabelId;
        private System.Windows.Forms.TextBox TextId;
        private System.Windows.Forms.Label LabelRegion;
        private System.Windows.Forms.TextBox TextRegion;
        private System.Windows.Forms.Label LabelCompany;
        private System.Windows.Forms.TextBox TextCompany;
        private System.Windows.Forms.Label LabelKind;
        private System.Windows.Forms.Label LabelSerial;
        private System.Windows.Forms.TextBox TextSerial;
        private System.Windows.Forms.Label LabelKana;
        private System.Windows.Forms.TextBox TextKana;
        private System.Windows.Forms.Label LabelClass;
        private System.Windows.Forms.TextBox TextClass;
        private System.Windows.Forms.Label LabelName;
        private System.Windows.Forms.TextBox TextName;
        private System.Windows.Forms.Button ButtonFilter;
        private System.Windows.Forms.Label LabelNote;
        private System.Windows.Forms.TextBox TextNote;
        private System.Windows.Forms.Button ButtonImport;
        private System.Windows.Forms.Button ButtonExport;
        private System.Windows.Forms.ComboBox ComboKind;
        private System.Windows.Forms.Button ButtonHistory;
    }
}
