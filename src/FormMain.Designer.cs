namespace AIBoxCarNumViewer
{
    partial class FormMain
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
            this.PanelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.ButtonEventList = new System.Windows.Forms.Button();
            this.ButtonStayList = new System.Windows.Forms.Button();
            this.ButtonCarList = new System.Windows.Forms.Button();
            this.ButtonAplSet = new System.Windows.Forms.Button();
            this.SplitMain = new System.Windows.Forms.SplitContainer();
            this.PanelCam = new System.Windows.Forms.Panel();
            this.ListViewEvent = new System.Windows.Forms.ListView();
            this.PanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitMain)).BeginInit();
            this.SplitMain.Panel1.SuspendLayout();
            this.SplitMain.Panel2.SuspendLayout();
            this.SplitMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelButtons
            // 
            this.PanelButtons.Controls.Add(this.ButtonEventList);
            this.PanelButtons.Controls.Add(this.ButtonStayList);
            this.PanelButtons.Controls.Add(this.ButtonCarList);
            this.PanelButtons.Controls.Add(this.ButtonAplSet);
            this.PanelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelButtons.Name = "PanelButtons";
            this.PanelButtons.Padding = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.PanelButtons.Size = new System.Drawing.Size(1264, 44);
            this.PanelButtons.TabIndex = 0;
            // 
            // ButtonEventList
            // 
            this.ButtonEventList.Name = "ButtonEventList";
            this.ButtonEventList.Size = new System.Drawing.Size(120, 32);
            this.ButtonEventList.TabIndex = 0;
            this.ButtonEventList.Text = "イベントログ";
            this.ButtonEventList.UseVisualStyleBackColor = true;
            this.ButtonEventList.Click += new System.EventHandler(this.ButtonEventList_Click);
            // 
            // ButtonStayList
            // 
            this.ButtonStayList.Name = "ButtonStayList";
            this.ButtonStayList.Size = new System.Drawing.Size(120, 32);
            this.ButtonStayList.TabIndex = 1;
            this.ButtonStayList.Text = "在場車両";
            this.ButtonStayList.UseVisualStyleBackColor = true;
            this.ButtonStayList.Click += new System.EventHandler(this.ButtonStayList_Click);
            // 
            // ButtonCarList
            // 
            this.ButtonCarList.Name = "ButtonCarList";
            this.ButtonCarList.Size = new System.Drawing.Size(120, 32);
            this.ButtonCarList.TabIndex = 2;
            this.ButtonCarList.Text = "車両登録";
            this.ButtonCarList.UseVisualStyleBackColor = true;
            this.ButtonCarList.Click += new System.EventHandler(this.ButtonCarList_Click);
            // 
            // ButtonAplSet
            // 
            this.ButtonAplSet.Name = "ButtonAplSet";
            this.ButtonAplSet.Size = new System.Drawing.Size(120, 32);
            this.ButtonAplSet.TabIndex = 3;
            this.ButtonAplSet.Text = "設定";
            this.ButtonAplSet.UseVisualStyleBackColor = true;
            this.ButtonAplSet.Click += new System.EventHandler(this.ButtonAplSet_Click);
            // 
            // SplitMain
            // 
            this.SplitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitMain.Name = "SplitMain";
            this.SplitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.SplitMain.Panel1.Controls.Add(this.PanelCam);
            this.SplitMain.Panel2.Controls.Add(this.ListViewEvent);
            this.SplitMain.Size = new System.Drawing.Size(1264, 717);
            this.SplitMain.SplitterDistance = 460;
            this.SplitMain.TabIndex = 1;
            // 
            // PanelCam
            // 
            this.PanelCam.BackColor = System.Drawing.Color.Black;
            this.PanelCam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelCam.Name = "PanelCam";
            this.PanelCam.TabIndex = 0;
            this.PanelCam.Resize += new System.EventHandler(this.PanelCam_Resize);
            // 
            // ListViewEvent
            // 
            this.ListViewEvent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListViewEvent.FullRowSelect = true;
            this.ListViewEvent.GridLines = true;
            this.ListViewEvent.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ListViewEvent.HideSelection = false;
            this.ListViewEvent.MultiSelect = false;
            this.ListViewEvent.Name = "ListViewEvent";
            this.ListViewEvent.TabIndex = 0;
            this.ListViewEvent.UseCompatibleStateImageBehavior = false;
            this.ListViewEvent.View = System.Windows.Forms.View.Details;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 761);
            this.Controls.Add(this.SplitMain);
            this.Controls.Add(this.PanelButtons);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AIBoxCarNumViewer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.PanelButtons.ResumeLayout(false);
            this.SplitMain.Panel1.ResumeLayout(false);
            this.SplitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitMain)).EndInit();
            this.SplitMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel PanelButtons;
        private System.Windows.Forms.Button ButtonEventList;
        private System.Windows.Forms.Button ButtonStayList;
        private System.Windows.Forms.Button ButtonCarList;
        private System.Windows.Forms.Button ButtonAplSet;
        private System.Windows.Forms.SplitContainer SplitMain;
        private System.Windows.Forms.Panel PanelCam;
        private System.Windows.Forms.ListView ListViewEvent;
    }
}
