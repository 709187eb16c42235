namespace AIBoxCarNumViewer
{
    partial class FormAplSet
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
            this.GroupAIBox = new System.Windows.Forms.GroupBox();
            this.LabelIP = new System.Windows.Forms.Label();
            this.TextIP = new System.Windows.Forms.TextBox();
            this.LabelPort = new System.Windows.Forms.Label();
            this.NumPort = new System.Windows.Forms.NumericUpDown();
            this.CheckHttps = new System.Windows.Forms.CheckBox();
            this.LabelUser = new System.Windows.Forms.Label();
            this.TextUser = new System.Windows.Forms.TextBox();
            this.LabelPass = new System.Windows.Forms.Label();
            this.TextPass = new System.Windows.Forms.TextBox();
            this.LabelRtspPort = new System.Windows.Forms.Label();
            this.NumRtspPort = new System.Windows.Forms.NumericUpDown();
            this.LabelMac = new System.Windows.Forms.Label();
            this.TextMac = new System.Windows.Forms.TextBox();
            this.GroupVerify = new System.Windows.Forms.GroupBox();
            this.CheckRegion = new System.Windows.Forms.CheckBox();
            this.CheckClass = new System.Windows.Forms.CheckBox();
            this.CheckKana = new System.Windows.Forms.CheckBox();
            this.LabelRcgInvalidTime = new System.Windows.Forms.Label();
            this.NumRcgInvalidTime = new System.Windows.Forms.NumericUpDown();
            this.LabelRcgInvalidTimeUnit = new System.Windows.Forms.Label();
            this.GroupStay = new System.Windows.Forms.GroupBox();
            this.LabelStayDays = new System.Windows.Forms.Label();
            this.NumStayDays = new System.Windows.Forms.NumericUpDown();
            this.LabelStayTime = new System.Windows.Forms.Label();
            this.DateStayTime = new System.Windows.Forms.DateTimePicker();
            this.GroupStayClear = new System.Windows.Forms.GroupBox();
            this.CheckClearValid = new System.Windows.Forms.CheckBox();
            this.CheckClearEveryDay = new System.Windows.Forms.CheckBox();
            this.CheckSun = new System.Windows.Forms.CheckBox();
            this.CheckMon = new System.Windows.Forms.CheckBox();
            this.CheckTue = new System.Windows.Forms.CheckBox();
            this.CheckWed = new System.Windows.Forms.CheckBox();
            this.CheckThu = new System.Windows.Forms.CheckBox();
            this.CheckFri = new System.Windows.Forms.CheckBox();
            this.CheckSat = new System.Windows.Forms.CheckBox();
            this.LabelClearTime = new System.Windows.Forms.Label();
            this.DateClearTime = new System.Windows.Forms.DateTimePicker();
            this.GroupGate = new System.Windows.Forms.GroupBox();
            this.ListGate = new System.Windows.Forms.ListView();
            this.ColGateName = new System.Windows.Forms.ColumnHeader();
            this.ColGateEnter = new System.Windows.Forms.ColumnHeader();
            this.ColGateCh = new System.Windows.Forms.ColumnHeader();
            this.ColGateEvent = new System.Windows.Forms.ColumnHeader();
            this.ColGateDir = new System.Windows.Forms.ColumnHeader();
            this.ButtonGateAdd = new System.Windows.Forms.Button();
            this.ButtonGateEdit = new System.Windows.Forms.Button();
            this.ButtonGateDel = new System.Windows.Forms.Button();
            this.GroupAlert = new System.Windows.Forms.GroupBox();
            this.ListAlert = new System.Windows.Forms.ListView();
            this.ColAlertName = new System.Windows.Forms.ColumnHeader();
            this.ColAlertType = new System.Windows.Forms.ColumnHeader();
            this.ColAlertGate = new System.Windows.Forms.ColumnHeader();
            this.ColAlertKind = new System.Windows.Forms.ColumnHeader();
            this.ButtonAlertAdd = new System.Windows.Forms.Button();
            this.ButtonAlertEdit = new System.Windows.Forms.Button();
            this.ButtonAlertDel = new System.Windows.Forms.Button();
            this.GroupOther = new System.Windows.Forms.GroupBox();
            this.LabelEventLogMax = new System.Windows.Forms.Label();
            this.NumEventLogMax = new System.Windows.Forms.NumericUpDown();
            this.LabelAutoLoginUid = new System.Windows.Forms.Label();
            this.TextAutoLoginUid = new System.Windows.Forms.TextBox();
            this.ButtonExport = new System.Windows.Forms.Button();
            this.ButtonImport = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.GroupAIBox.SuspendLayout();
            this.GroupVerify.SuspendLayout();
            this.GroupStay.SuspendLayout();
            this.GroupStayClear.SuspendLayout();
            this.GroupGate.SuspendLayout();
            this.GroupAlert.SuspendLayout();
            this.GroupOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumRtspPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumRcgInvalidTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumStayDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumEventLogMax)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupAIBox
            // 
            this.GroupAIBox.Controls.Add(this.LabelIP);
            this.GroupAIBox.Controls.Add(this.TextIP);
            this.GroupAIBox.Controls.Add(this.LabelPort);
            this.GroupAIBox.Controls.Add(this.NumPort);
            this.GroupAIBox.Controls.Add(this.CheckHttps);
            this.GroupAIBox.Controls.Add(this.LabelUser);
            this.GroupAIBox.Controls.Add(this.TextUser);
            this.GroupAIBox.Controls.Add(this.LabelPass);
            this.GroupAIBox.Controls.Add(this.TextPass);
            this.GroupAIBox.Controls.Add(this.LabelRtspPort);
            this.GroupAIBox.Controls.Add(this.NumRtspPort);
            this.GroupAIBox.Controls.Add(this.LabelMac);
            this.GroupAIBox.Controls.Add(this.TextMac);
            this.GroupAIBox.Location = new System.Drawing.Point(12, 12);
            this.GroupAIBox.Name = "GroupAIBox";
            this.GroupAIBox.Size = new System.Drawing.Size(360, 215);
            this.GroupAIBox.TabIndex = 0;
            this.GroupAIBox.TabStop = false;
            this.GroupAIBox.Text = "AIボックス";
            // 
            // LabelIP
            // 
            this.LabelIP.AutoSize = true;
            this.LabelIP.Location = new System.Drawing.Point(12, 27);
            this.LabelIP.Name = "LabelIP";
            this.LabelIP.Size = new System.Drawing.Size(62, 18);
            this.LabelIP.TabIndex = 1;
            this.LabelIP.Text = "IPアドレス";
            // 
            // TextIP
            // 
            this.TextIP.Location = new System.Drawing.Point(110, 24);
            this.TextIP.Name = "TextIP";
            this.TextIP.Size = new System.Drawing.Size(150, 25);
            this.TextIP.TabIndex = 2;
            // 
            // LabelPort
            // 
            this.LabelPort.AutoSize = true;
            this.LabelPort.Location = new System.Drawing.Point(12, 58);
            this.LabelPort.Name = "LabelPort";
            this.LabelPort.Size = new System.Drawing.Size(36, 18);
            this.LabelPort.TabIndex = 3;
            this.LabelPort.Text = "ポート";
            // 
            // NumPort
            // 
            this.NumPort.Location = new System.Drawing.Point(110, 55);
            this.NumPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.NumPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumPort.Name = "NumPort";
            this.NumPort.Size = new System.Drawing.Size(80, 25);
            this.NumPort.TabIndex = 4;
            this.NumPort.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // CheckHttps
            // 
            this.CheckHttps.AutoSize = true;
            this.CheckHttps.Location = new System.Drawing.Point(200, 56);
            this.CheckHttps.Name = "CheckHttps";
            this.CheckHttps.Size = new System.Drawing.Size(56, 22);
            this.CheckHttps.TabIndex = 5;
            this.CheckHttps.Text = "HTTPS";
            this.CheckHttps.UseVisualStyleBackColor = true;
            // 
            // LabelUser
            // 
            this.LabelUser.AutoSize = true;
            this.LabelUser.Location = new System.Drawing.Point(12, 89);
            this.LabelUser.Name = "LabelUser";
            this.LabelUser.Size = new System.Drawing.Size(48, 18);
            this.LabelUser.TabIndex = 6;
            this.LabelUser.Text = "ユーザー";
            // 
            // TextUser
            // 
            this.TextUser.Location = new System.Drawing.Point(110, 86);
            this.TextUser.Name = "TextUser";
            this.TextUser.Size = new System.Drawing.Size(150, 25);
            this.TextUser.TabIndex = 7;
            // 
            // LabelPass
            // 
            this.LabelPass.AutoSize = true;
            this.LabelPass.Location = new System.Drawing.Point(12, 120);
            this.LabelPass.Name = "LabelPass";
            this.LabelPass.Size = new System.Drawing.Size(60, 18);
            this.LabelPass.TabIndex = 8;
            this.LabelPass.Text = "パスワード";
            // 
            // TextPass
            // 
            this.TextPass.Location = new System.Drawing.Point(110, 117);
            this.TextPass.Name = "TextPass";
            this.TextPass.PasswordChar = '*';
            this.TextPass.Size = new System.Drawing.Size(150, 25);
            this.TextPass.TabIndex = 9;
            // 
            // LabelRtspPort
            // 
            this.LabelRtspPort.AutoSize = true;
            this.LabelRtspPort.Location = new System.Drawing.Point(12, 151);
            this.LabelRtspPort.Name = "LabelRtspPort";
            this.LabelRtspPort.Size = new System.Drawing.Size(64, 18);
            this.LabelRtspPort.TabIndex = 10;
            this.LabelRtspPort.Text = "RTSPポート";
            // 
            // NumRtspPort
            // 
            this.NumRtspPort.Location = new System.Drawing.Point(110, 148);
            this.NumRtspPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.NumRtspPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumRtspPort.Name = "NumRtspPort";
            this.NumRtspPort.Size = new System.Drawing.Size(80, 25);
            this.NumRtspPort.TabIndex = 11;
            this.NumRtspPort.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // LabelMac
            // 
            this.LabelMac.AutoSize = true;
            this.LabelMac.Location = new System.Drawing.Point(12, 182);
            this.LabelMac.Name = "LabelMac";
            this.LabelMac.Size = new System.Drawing.Size(69, 18);
            this.LabelMac.TabIndex = 12;
            this.LabelMac.Text = "MACアドレス";
            // 
            // TextMac
            // 
            this.TextMac.Location = new System.Drawing.Point(110, 179);
            this.TextMac.Name = "TextMac";
            this.TextMac.Size = new System.Drawing.Size(150, 25);
            this.TextMac.TabIndex = 13;
            // 
            // GroupVerify
            // 
            this.GroupVerify.Controls.Add(this.CheckRegion);
            this.GroupVerify.Controls.Add(this.CheckClass);
            this.GroupVerify.Controls.Add(this.CheckKana);
            this.GroupVerify.Controls.Add(this.LabelRcgInvalidTime);
            this.GroupVerify.Controls.Add(this.NumRcgInvalidTime);
            this.GroupVerify.Controls.Add(this.LabelRcgInvalidTimeUnit);
            this.GroupVerify.Location = new System.Drawing.Point(12, 235);
            this.GroupVerify.Name = "GroupVerify";
            this.GroupVerify.Size = new System.Drawing.Size(360, 86);
            this.GroupVerify.TabIndex = 14;
            this.GroupVerify.TabStop = false;
            this.GroupVerify.Text = "照合";
            // 
            // CheckRegion
            // 
            this.CheckRegion.AutoSize = true;
            this.CheckRegion.Location = new System.Drawing.Point(12, 24);
            this.CheckRegion.Name = "CheckRegion";
            this.CheckRegion.Size = new System.Drawing.Size(57, 22);
            this.CheckRegion.TabIndex = 15;
            this.CheckRegion.Text = "地域名";
            this.CheckRegion.UseVisualStyleBackColor = true;
            // 
            // CheckClass
            // 
            this.CheckClass.AutoSize = true;
            this.CheckClass.Location = new System.Drawing.Point(100, 24);
            this.CheckClass.Name = "CheckClass";
            this.CheckClass.Size = new System.Drawing.Size(69, 22);
            this.CheckClass.TabIndex = 16;
            this.CheckClass.Text = "分類番号";
            this.CheckClass.UseVisualStyleBackColor = true;
            // 
            // CheckKana
            // 
            this.CheckKana.AutoSize = true;
            this.CheckKana.Location = new System.Drawing.Point(200, 24);
            this.CheckKana.Name = "CheckKana";
            this.CheckKana.Size = new System.Drawing.Size(45, 22);
            this.CheckKana.TabIndex = 17;
            this.CheckKana.Text = "かな";
            this.CheckKana.UseVisualStyleBackColor = true;
            // 
            // LabelRcgInvalidTime
            // 
            this.LabelRcgInvalidTime.AutoSize = true;
            this.LabelRcgInvalidTime.Location = new System.Drawing.Point(12, 58);
            this.LabelRcgInvalidTime.Name = "LabelRcgInvalidTime";
            this.LabelRcgInvalidTime.Size = new System.Drawing.Size(72, 18);
            this.LabelRcgInvalidTime.TabIndex = 18;
            this.LabelRcgInvalidTime.Text = "認識無効時間";
            // 
            // NumRcgInvalidTime
            // 
            this.NumRcgInvalidTime.Location = new System.Drawing.Point(110, 55);
            this.NumRcgInvalidTime.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.NumRcgInvalidTime.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.NumRcgInvalidTime.Name = "NumRcgInvalidTime";
            this.NumRcgInvalidTime.Size = new System.Drawing.Size(80, 25);
            this.NumRcgInvalidTime.TabIndex = 19;
            this.NumRcgInvalidTime.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // LabelRcgInvalidTimeUnit
            // 
            this.LabelRcgInvalidTimeUnit.AutoSize = true;
            this.LabelRcgInvalidTimeUnit.Location = new System.Drawing.Point(196, 58);
            this.LabelRcgInvalidTimeUnit.Name = "LabelRcgInvalidTimeUnit";
            this.LabelRcgInvalidTimeUnit.Size = new System.Drawing.Size(12, 18);
            this.LabelRcgInvalidTimeUnit.TabIndex = 20;
            this.LabelRcgInvalidTimeUnit.Text = "秒";
            // 
            // GroupStay
            // 
            this.GroupStay.Controls.Add(this.LabelStayDays);
            this.GroupStay.Controls.Add(this.NumStayDays);
            this.GroupStay.Controls.Add(this.LabelStayTime);
            this.GroupStay.Controls.Add(this.DateStayTime);
            this.GroupStay.Location = new System.Drawing.Point(12, 329);
            this.GroupStay.Name = "GroupStay";
            this.GroupStay.Size = new System.Drawing.Size(360, 86);
            this.GroupStay.TabIndex = 21;
            this.GroupStay.TabStop = false;
            this.GroupStay.Text = "在留集計";
            // 
            // LabelStayDays
            // 
            this.LabelStayDays.AutoSize = true;
            this.LabelStayDays.Location = new System.Drawing.Point(12, 27);
            this.LabelStayDays.Name = "LabelStayDays";
            this.LabelStayDays.Size = new System.Drawing.Size(24, 18);
            this.LabelStayDays.TabIndex = 22;
            this.LabelStayDays.Text = "日数";
            // 
            // NumStayDays
            // 
            this.NumStayDays.Location = new System.Drawing.Point(110, 24);
            this.NumStayDays.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.NumStayDays.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumStayDays.Name = "NumStayDays";
            this.NumStayDays.Size = new System.Drawing.Size(60, 25);
            this.NumStayDays.TabIndex = 23;
            this.NumStayDays.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // LabelStayTime
            // 
            this.LabelStayTime.AutoSize = true;
            this.LabelStayTime.Location = new System.Drawing.Point(12, 58);
            this.LabelStayTime.Name = "LabelStayTime";
            this.LabelStayTime.Size = new System.Drawing.Size(72, 18);
            this.LabelStayTime.TabIndex = 24;
            this.LabelStayTime.Text = "集計開始時刻";
            // 
            // DateStayTime
            // 
            this.DateStayTime.CustomFormat = "HH:mm";
            this.DateStayTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateStayTime.Location = new System.Drawing.Point(110, 55);
            this.DateStayTime.Name = "DateStayTime";
            this.DateStayTime.ShowUpDown = true;
            this.DateStayTime.Size = new System.Drawing.Size(80, 25);
            this.DateStayTime.TabIndex = 25;
            // 
            // GroupStayClear
            // 
            this.GroupStayClear.Controls.Add(this.CheckClearValid);
            this.GroupStayClear.Controls.Add(this.CheckClearEveryDay);
            this.GroupStayClear.Controls.Add(this.CheckSun);
            this.GroupStayClear.Controls.Add(this.CheckMon);
            this.GroupStayClear.Controls.Add(this.CheckTue);
            this.GroupStayClear.Controls.Add(this.CheckWed);
            this.GroupStayClear.Controls.Add(this.CheckThu);
            this.GroupStayClear.Controls.Add(this.CheckFri);
            this.GroupStayClear.Controls.Add(this.CheckSat);
            this.GroupStayClear.Controls.Add(this.LabelClearTime);
            this.GroupStayClear.Controls.Add(this.DateClearTime);
            this.GroupStayClear.Location = new System.Drawing.Point(12, 423);
            this.GroupStayClear.Name = "GroupStayClear";
            this.GroupStayClear.Size = new System.Drawing.Size(360, 117);
            this.GroupStayClear.TabIndex = 26;
            this.GroupStayClear.TabStop = false;
            this.GroupStayClear.Text = "在場クリア";
            // 
            // CheckClearValid
            // 
            this.CheckClearValid.AutoSize = true;
            this.CheckClearValid.Location = new System.Drawing.Point(12, 24);
            this.CheckClearValid.Name = "CheckClearValid";
            this.CheckClearValid.Size = new System.Drawing.Size(45, 22);
            this.CheckClearValid.TabIndex = 27;
            this.CheckClearValid.Text = "有効";
            this.CheckClearValid.UseVisualStyleBackColor = true;
            // 
            // CheckClearEveryDay
            // 
            this.CheckClearEveryDay.AutoSize = true;
            this.CheckClearEveryDay.Location = new System.Drawing.Point(80, 24);
            this.CheckClearEveryDay.Name = "CheckClearEveryDay";
            this.CheckClearEveryDay.Size = new System.Drawing.Size(45, 22);
            this.CheckClearEveryDay.TabIndex = 28;
            this.CheckClearEveryDay.Text = "毎日";
            this.CheckClearEveryDay.UseVisualStyleBackColor = true;
            this.CheckClearEveryDay.CheckedChanged += new System.EventHandler(this.CheckClearEveryDay_CheckedChanged);
            // 
            // CheckSun
            // 
            this.CheckSun.AutoSize = true;
            this.CheckSun.Location = new System.Drawing.Point(12, 55);
            this.CheckSun.Name = "CheckSun";
            this.CheckSun.Size = new System.Drawing.Size(33, 22);
            this.CheckSun.TabIndex = 29;
            this.CheckSun.Text = "日";
            this.CheckSun.UseVisualStyleBackColor = true;
            // 
            // CheckMon
            // 
            this.CheckMon.AutoSize = true;
            this.CheckMon.Location = new System.Drawing.Point(60, 55);
            this.CheckMon.Name = "CheckMon";
            this.CheckMon.Size = new System.Drawing.Size(33, 22);
            this.CheckMon.TabIndex = 30;
            this.CheckMon.Text = "月";
            this.CheckMon.UseVisualStyleBackColor = true;
            // 
            // CheckTue
            // 
            this.CheckTue.AutoSize = true;
            this.CheckTue.Location = new System.Drawing.Point(108, 55);
            this.CheckTue.Name = "CheckTue";
            this.CheckTue.Size = new System.Drawing.Size(33, 22);
            this.CheckTue.TabIndex = 31;
            this.CheckTue.Text = "火";
            this.CheckTue.UseVisualStyleBackColor = true;
            // 
            // CheckWed
            // 
            this.CheckWed.AutoSize = true;
            this.CheckWed.Location = new System.Drawing.Point(156, 55);
            this.CheckWed.Name = "CheckWed";
            this.CheckWed.Size = new System.Drawing.Size(33, 22);
            this.CheckWed.TabIndex = 32;
            this.CheckWed.Text = "水";
            this.CheckWed.UseVisualStyleBackColor = true;
            // 
            // CheckThu
            // 
            this.CheckThu.AutoSize = true;
            this.CheckThu.Location = new System.Drawing.Point(204, 55);
            this.CheckThu.Name = "CheckThu";
            this.CheckThu.Size = new System.Drawing.Size(33, 22);
            this.CheckThu.TabIndex = 33;
            this.CheckThu.Text = "木";
            this.CheckThu.UseVisualStyleBackColor = true;
            // 
            // CheckFri
            // 
            this.CheckFri.AutoSize = true;
            this.CheckFri.Location = new System.Drawing.Point(252, 55);
            this.CheckFri.Name = "CheckFri";
            this.CheckFri.Size = new System.Drawing.Size(33, 22);
            this.CheckFri.TabIndex = 34;
            this.CheckFri.Text = "金";
            this.CheckFri.UseVisualStyleBackColor = true;
            // 
            // CheckSat
            // 
            this.CheckSat.AutoSize = true;
            this.CheckSat.Location = new System.Drawing.Point(300, 55);
            this.CheckSat.Name = "CheckSat";
            this.CheckSat.Size = new System.Drawing.Size(33, 22);
            this.CheckSat.TabIndex = 35;
            this.CheckSat.Text = "土";
            this.CheckSat.UseVisualStyleBackColor = true;
            // 
            // LabelClearTime
            // 
            this.LabelClearTime.AutoSize = true;
            this.LabelClearTime.Location = new System.Drawing.Point(12, 89);
            this.LabelClearTime.Name = "LabelClearTime";
            this.LabelClearTime.Size = new System.Drawing.Size(24, 18);
            this.LabelClearTime.TabIndex = 36;
            this.LabelClearTime.Text = "時刻";
            // 
            // DateClearTime
            // 
            this.DateClearTime.CustomFormat = "HH:mm";
            this.DateClearTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateClearTime.Location = new System.Drawing.Point(110, 86);
            this.DateClearTime.Name = "DateClearTime";
            this.DateClearTime.ShowUpDown = true;
            this.DateClearTime.Size = new System.Drawing.Size(80, 25);
            this.DateClearTime.TabIndex = 37;
            // 
            // GroupGate
            // 
            this.GroupGate.Controls.Add(this.ListGate);
            this.GroupGate.Controls.Add(this.ButtonGateAdd);
            this.GroupGate.Controls.Add(this.ButtonGateEdit);
            this.GroupGate.Controls.Add(this.ButtonGateDel);
            this.GroupGate.Location = new System.Drawing.Point(384, 12);
            this.GroupGate.Name = "GroupGate";
            this.GroupGate.Size = new System.Drawing.Size(560, 241);
            this.GroupGate.TabIndex = 38;
            this.GroupGate.TabStop = false;
            this.GroupGate.Text = "ゲート";
            // 
            // ListGate
            // 
            this.ListGate.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColGateName,
            this.ColGateEnter,
            this.ColGateCh,
            this.ColGateEvent,
            this.ColGateDir});
            this.ListGate.FullRowSelect = true;
            this.ListGate.HideSelection = false;
            this.ListGate.Location = new System.Drawing.Point(12, 24);
            this.ListGate.MultiSelect = false;
            this.ListGate.Name = "ListGate";
            this.ListGate.Size = new System.Drawing.Size(440, 205);
            this.ListGate.TabIndex = 39;
            this.ListGate.UseCompatibleStateImageBehavior = false;
            this.ListGate.View = System.Windows.Forms.View.Details;
            this.ListGate.DoubleClick += new System.EventHandler(this.ButtonGateEdit_Click);
            // 
            // ColGateName
            // 
            this.ColGateName.Text = "ゲート名";
            this.ColGateName.Width = 120;
            // 
            // ColGateEnter
            // 
            this.ColGateEnter.Text = "入退場";
            this.ColGateEnter.Width = 60;
            // 
            // ColGateCh
            // 
            this.ColGateCh.Text = "カメラ";
            this.ColGateCh.Width = 60;
            // 
            // ColGateEvent
            // 
            this.ColGateEvent.Text = "イベント";
            this.ColGateEvent.Width = 90;
            // 
            // ColGateDir
            // 
            this.ColGateDir.Text = "方向";
            this.ColGateDir.Width = 90;
            // 
            // ButtonGateAdd
            // 
            this.ButtonGateAdd.Location = new System.Drawing.Point(464, 24);
            this.ButtonGateAdd.Name = "ButtonGateAdd";
            this.ButtonGateAdd.Size = new System.Drawing.Size(84, 28);
            this.ButtonGateAdd.TabIndex = 40;
            this.ButtonGateAdd.Text = "追加";
            this.ButtonGateAdd.UseVisualStyleBackColor = true;
            this.ButtonGateAdd.Click += new System.EventHandler(this.ButtonGateAdd_Click);
            // 
            // ButtonGateEdit
            // 
            this.ButtonGateEdit.Location = new System.Drawing.Point(464, 58);
            this.ButtonGateEdit.Name = "ButtonGateEdit";
            this.ButtonGateEdit.Size = new System.Drawing.Size(84, 28);
            this.ButtonGateEdit.TabIndex = 41;
            this.ButtonGateEdit.Text = "編集";
            this.ButtonGateEdit.UseVisualStyleBackColor = true;
            this.ButtonGateEdit.Click += new System.EventHandler(this.ButtonGateEdit_Click);
            // 
            // ButtonGateDel
            // 
            this.ButtonGateDel.Location = new System.Drawing.Point(464, 92);
            this.ButtonGateDel.Name = "ButtonGateDel";
            this.ButtonGateDel.Size = new System.Drawing.Size(84, 28);
            this.ButtonGateDel.TabIndex = 42;
            this.ButtonGateDel.Text = "削除";
            this.ButtonGateDel.UseVisualStyleBackColor = true;
            this.ButtonGateDel.Click += new System.EventHandler(this.ButtonGateDel_Click);
            // 
            // GroupAlert
            // 
            this.GroupAlert.Controls.Add(this.ListAlert);
            this.GroupAlert.Controls.Add(this.ButtonAlertAdd);
            this.GroupAlert.Controls.Add(this.ButtonAlertEdit);
            this.GroupAlert.Controls.Add(this.ButtonAlertDel);
            this.GroupAlert.Location = new System.Drawing.Point(384, 261);
            this.GroupAlert.Name = "GroupAlert";
            this.GroupAlert.Size = new System.Drawing.Size(560, 241);
            this.GroupAlert.TabIndex = 43;
            this.GroupAlert.TabStop = false;
            this.GroupAlert.Text = "通知";
            // 
            // ListAlert
            // 
            this.ListAlert.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColAlertName,
            this.ColAlertType,
            this.ColAlertGate,
            this.ColAlertKind});
            this.ListAlert.FullRowSelect = true;
            this.ListAlert.HideSelection = false;
            this.ListAlert.Location = new System.Drawing.Point(12, 24);
            this.ListAlert.MultiSelect = false;
            this.ListAlert.Name = "ListAlert";
            this.ListAlert.Size = new System.Drawing.Size(440, 205);
            this.ListAlert.TabIndex = 44;
            this.ListAlert.UseCompatibleStateImageBehavior = false;
            this.ListAlert.View = System.Windows.Forms.View.Details;
            this.ListAlert.DoubleClick += new System.EventHandler(this.ButtonAlertEdit_Click);
            // 
            // ColAlertName
            // 
            this.ColAlertName.Text = "通知名";
            this.ColAlertName.Width = 140;
            // 
            // ColAlertType
            // 
            this.ColAlertType.Text = "種類";
            this.ColAlertType.Width = 100;
            // 
            // ColAlertGate
            // 
            this.ColAlertGate.Text = "ゲート";
            this.ColAlertGate.Width = 100;
            // 
            // ColAlertKind
            // 
            this.ColAlertKind.Text = "種別";
            this.ColAlertKind.Width = 90;
            // 
            // ButtonAlertAdd
            // 
            this.ButtonAlertAdd.Location = new System.Drawing.Point(464, 24);
            this.ButtonAlertAdd.Name = "ButtonAlertAdd";
            this.ButtonAlertAdd.Size = new System.Drawing.Size(84, 28);
            this.ButtonAlertAdd.TabIndex = 45;
            this.ButtonAlertAdd.Text = "追加";
            this.ButtonAlertAdd.UseVisualStyleBackColor = true;
            this.ButtonAlertAdd.Click += new System.EventHandler(this.ButtonAlertAdd_Click);
            // 
            // ButtonAlertEdit
            // 
            this.ButtonAlertEdit.Location = new System.Drawing.Point(464, 58);
            this.ButtonAlertEdit.Name = "ButtonAlertEdit";
            this.ButtonAlertEdit.Size = new System.Drawing.Size(84, 28);
            this.ButtonAlertEdit.TabIndex = 46;
            this.ButtonAlertEdit.Text = "編集";
            this.ButtonAlertEdit.UseVisualStyleBackColor = true;
            this.ButtonAlertEdit.Click += new System.EventHandler(this.ButtonAlertEdit_Click);
            // 
            // ButtonAlertDel
            // 
            this.ButtonAlertDel.Location = new System.Drawing.Point(464, 92);
            this.ButtonAlertDel.Name = "ButtonAlertDel";
            this.ButtonAlertDel.Size = new System.Drawing.Size(84, 28);
            this.ButtonAlertDel.TabIndex = 47;
            this.ButtonAlertDel.Text = "削除";
            this.ButtonAlertDel.UseVisualStyleBackColor = true;
            this.ButtonAlertDel.Click += new System.EventHandler(this.ButtonAlertDel_Click);
            // 
            // GroupOther
            // 
            this.GroupOther.Controls.Add(this.LabelEventLogMax);
            this.GroupOther.Controls.Add(this.NumEventLogMax);
            this.GroupOther.Controls.Add(this.LabelAutoLoginUid);
            this.GroupOther.Controls.Add(this.TextAutoLoginUid);
            this.GroupOther.Location = new System.Drawing.Point(384, 510);
            this.GroupOther.Name = "GroupOther";
            this.GroupOther.Size = new System.Drawing.Size(560, 86);
            this.GroupOther.TabIndex = 48;
            this.GroupOther.TabStop = false;
            this.GroupOther.Text = "その他";
            // 
            // LabelEventLogMax
            // 
            this.LabelEventLogMax.AutoSize = true;
            this.LabelEventLogMax.Location = new System.Drawing.Point(12, 27);
            this.LabelEventLogMax.Name = "LabelEventLogMax";
            this.LabelEventLogMax.Size = new System.Drawing.Size(120, 18);
            this.LabelEventLogMax.TabIndex = 49;
            this.LabelEventLogMax.Text = "イベントログ最大件数";
            // 
            // NumEventLogMax
            // 
            this.NumEventLogMax.Location = new System.Drawing.Point(160, 24);
            this.NumEventLogMax.Name = "NumEventLogMax";
            this.NumEventLogMax.Size = new System.Drawing.Size(100, 25);
            this.NumEventLogMax.TabIndex = 50;
            // 
            // LabelAutoLoginUid
            // 
            this.LabelAutoLoginUid.AutoSize = true;
            this.LabelAutoLoginUid.Location = new System.Drawing.Point(12, 58);
            this.LabelAutoLoginUid.Name = "LabelAutoLoginUid";
            this.LabelAutoLoginUid.Size = new System.Drawing.Size(86, 18);
            this.LabelAutoLoginUid.TabIndex = 51;
            this.LabelAutoLoginUid.Text = "自動ログインID";
            // 
            // TextAutoLoginUid
            // 
            this.TextAutoLoginUid.Location = new System.Drawing.Point(160, 55);
            this.TextAutoLoginUid.Name = "TextAutoLoginUid";
            this.TextAutoLoginUid.Size = new System.Drawing.Size(150, 25);
            this.TextAutoLoginUid.TabIndex = 52;
            // 
            // ButtonExport
            // 
            this.ButtonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonExport.Location = new System.Drawing.Point(12, 608);
            this.ButtonExport.Name = "ButtonExport";
            this.ButtonExport.Size = new System.Drawing.Size(100, 28);
            this.ButtonExport.TabIndex = 53;
            this.ButtonExport.Text = "エクスポート";
            this.ButtonExport.UseVisualStyleBackColor = true;
            this.ButtonExport.Click += new System.EventHandler(this.ButtonExport_Click);
            // 
            // ButtonImport
            // 
            this.ButtonImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonImport.Location = new System.Drawing.Point(118, 608);
            this.ButtonImport.Name = "ButtonImport";
            this.ButtonImport.Size = new System.Drawing.Size(100, 28);
            this.ButtonImport.TabIndex = 54;
            this.ButtonImport.Text = "インポート";
            this.ButtonImport.UseVisualStyleBackColor = true;
            this.ButtonImport.Click += new System.EventHandler(this.ButtonImport_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(770, 608);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(84, 28);
            this.ButtonCancel.TabIndex = 55;
            this.ButtonCancel.Text = "キャンセル";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonOK.Location = new System.Drawing.Point(860, 608);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(84, 28);
            this.ButtonOK.TabIndex = 56;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // FormAplSet
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(956, 648);
            this.Controls.Add(this.GroupAIBox);
            this.Controls.Add(this.GroupVerify);
            this.Controls.Add(this.GroupStay);
            this.Controls.Add(this.GroupStayClear);
            this.Controls.Add(this.GroupGate);
            this.Controls.Add(this.GroupAlert);
            this.Controls.Add(this.GroupOther);
            this.Controls.Add(this.ButtonExport);
            this.Controls.Add(this.ButtonImport);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAplSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "アプリケーション設定";
            this.Load += new System.EventHandler(this.FormAplSet_Load);
            this.GroupAIBox.ResumeLayout(false);
            this.GroupAIBox.PerformLayout();
            this.GroupVerify.ResumeLayout(false);
            this.GroupVerify.PerformLayout();
            this.GroupStay.ResumeLayout(false);
            this.GroupStay.PerformLayout();
            this.GroupStayClear.ResumeLayout(false);
            this.GroupStayClear.PerformLayout();
            this.GroupGate.ResumeLayout(false);
            this.GroupGate.PerformLayout();
            this.GroupAlert.ResumeLayout(false);
            this.GroupAlert.PerformLayout();
            this.GroupOther.ResumeLayout(false);
            this.GroupOther.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumRtspPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumRcgInvalidTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumStayDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumEventLogMax)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox GroupAIBox;
        private System.Windows.Forms.Label LabelIP;
        private System.Windows.Forms.TextBox TextIP;
        private System.Windows.Forms.Label LabelPort;
        private System.Windows.Forms.NumericUpDown NumPort;
        private System.Windows.Forms.CheckBox CheckHttps;
        private System.Windows.Forms.Label LabelUser;
        private System.Windows.Forms.TextBox TextUser;
        private System.Windows.Forms.Label LabelPass;
        private System.Windows.Forms.TextBox TextPass;
        private System.Windows.Forms.Label LabelRtspPort;
        private System.Windows.Forms.NumericUpDown NumRtspPort;
        private System.Windows.Forms.Label LabelMac;
        private System.Windows.Forms.TextBox TextMac;
        private System.Windows.Forms.GroupBox GroupVerify;
        private System.Windows.Forms.CheckBox CheckRegion;
        private System.Windows.Forms.CheckBox CheckClass;
        private System.Windows.Forms.CheckBox CheckKana;
        private System.Windows.Forms.Label LabelRcgInvalidTime;
        private System.Windows.Forms.NumericUpDown NumRcgInvalidTime;
        private System.Windows.Forms.Label LabelRcgInvalidTimeUnit;
        private System.Windows.Forms.GroupBox GroupStay;
        private System.Windows.Forms.Label LabelStayDays;
        private System.Windows.Forms.NumericUpDown NumStayDays;
        private System.Windows.Forms.Label LabelStayTime;
        private System.Windows.Forms.DateTimePicker DateStayTime;
        private System.Windows.Forms.GroupBox GroupStayClear;
        private System.Windows.Forms.CheckBox CheckClearValid;
        private System.Windows.Forms.CheckBox CheckClearEveryDay;
        private System.Windows.Forms.CheckBox CheckSun;
        private System.Windows.Forms.CheckBox CheckMon;
        private System.Windows.Forms.CheckBox CheckTue;
        private System.Windows.Forms.CheckBox CheckWed;
        private System.Windows.Forms.CheckBox CheckThu;
        private System.Windows.Forms.CheckBox CheckFri;
        private System.Windows.Forms.CheckBox CheckSat;
        private System.Windows.Forms.Label LabelClearTime;
        private System.Windows.Forms.DateTimePicker DateClearTime;
        private System.Windows.Forms.GroupBox GroupGate;
        private System.Windows.Forms.ListView ListGate;
        private System.Windows.Forms.ColumnHeader ColGateName;
        private System.Windows.Forms.ColumnHeader ColGateEnter;
        private System.Windows.Forms.ColumnHeader ColGateCh;
        private System.Windows.Forms.ColumnHeader ColGateEvent;
        private System.Windows.Forms.ColumnHeader ColGateDir;
        private System.Windows.Forms.Button ButtonGateAdd;
        private System.Windows.Forms.Button ButtonGateEdit;
        private System.Windows.Forms.Button ButtonGateDel;
        private System.Windows.Forms.GroupBox GroupAlert;
        private System.Windows.Forms.ListView ListAlert;
        private System.Windows.Forms.ColumnHeader ColAlertName;
        private System.Windows.Forms.ColumnHeader ColAlertType;
        private System.Windows.Forms.ColumnHeader ColAlertGate;
        private System.Windows.Forms.ColumnHeader ColAlertKind;
        private System.Windows.Forms.Button ButtonAlertAdd;
        private System.Windows.Forms.Button ButtonAlertEdit;
        private System.Windows.Forms.Button ButtonAlertDel;
        private System.Windows.Forms.GroupBox GroupOther;
        private System.Windows.Forms.Label LabelEventLogMax;
        private System.Windows.Forms.NumericUpDown NumEventLogMax;
        private System.Windows.Forms.Label LabelAutoLoginUid;
        private System.Windows.Forms.TextBox TextAutoLoginUid;
        private System.Windows.Forms.Button ButtonExport;
        private System.Windows.Forms.Button ButtonImport;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Button ButtonOK;
    }
}
