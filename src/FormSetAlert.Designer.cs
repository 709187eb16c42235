namespace AIBoxCarNumViewer
{
    partial class FormSetAlert
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            ButtonCancel = new System.Windows.Forms.Button();
            ButtonOK = new System.Windows.Forms.Button();
            LabelName = new System.Windows.Forms.Label();
            LabelKind = new System.Windows.Forms.Label();
            LabelTime = new System.Windows.Forms.Label();
            LabelMsg = new System.Windows.Forms.Label();
            TextName = new System.Windows.Forms.TextBox();
            TextMsg = new System.Windows.Forms.TextBox();
            ComboGate = new System.Windows.Forms.ComboBox();
            ComboKind = new System.Windows.Forms.ComboBox();
            NumTime = new System.Windows.Forms.NumericUpDown();
            LabelTime2 = new System.Windows.Forms.Label();
            ButtonDlgTest = new System.Windows.Forms.Button();
            RadioSound1 = new System.Windows.Forms.RadioButton();
            RadioSound2 = new System.Windows.Forms.RadioButton();
            RadioSound3 = new System.Windows.Forms.RadioButton();
            RadioSound4 = new System.Windows.Forms.RadioButton();
            RadioSoundFile = new System.Windows.Forms.RadioButton();
            CheckSound = new System.Windows.Forms.CheckBox();
            CheckSoundRepeat = new System.Windows.Forms.CheckBox();
            TextSoundFile = new System.Windows.Forms.TextBox();
            ButtonSoundFile = new System.Windows.Forms.Button();
            CheckHttp = new System.Windows.Forms.CheckBox();
            ButtonHttpTest = new System.Windows.Forms.Button();
            TextHttpPass = new System.Windows.Forms.TextBox();
            TextHttpUser = new System.Windows.Forms.TextBox();
            LabelHttpPass = new System.Windows.Forms.Label();
            LabelHttpUser = new System.Windows.Forms.Label();
            LabelHttpAuth = new System.Windows.Forms.Label();
            ComboHttpAuth = new System.Windows.Forms.ComboBox();
            LabelHttpUrl = new System.Windows.Forms.Label();
            ComboHttpUrl = new System.Windows.Forms.ComboBox();
            TextHttpUrl = new System.Windows.Forms.TextBox();
            CheckDlg = new System.Windows.Forms.CheckBox();
            GroupDlg = new System.Windows.Forms.GroupBox();
            GroupHttp = new System.Windows.Forms.GroupBox();
            PanelHttpContent = new System.Windows.Forms.Panel();
            LabelHttpType = new System.Windows.Forms.Label();
            ComboHttpType = new System.Windows.Forms.ComboBox();
            LabelHttpQueryValue = new System.Windows.Forms.Label();
            LabelHttpHeadValue = new System.Windows.Forms.Label();
            LabelHttpQuery = new System.Windows.Forms.Label();
            LabelHttpHead = new System.Windows.Forms.Label();
            ButtonHttpQuery = new System.Windows.Forms.Button();
            ButtonHttpHead = new System.Windows.Forms.Button();
            ComboHttpMethod = new System.Windows.Forms.ComboBox();
            LabelHttpMethod = new System.Windows.Forms.Label();
            CheckTcp = new System.Windows.Forms.CheckBox();
            GroupTcp = new System.Windows.Forms.GroupBox();
            ButtonTcpTest = new System.Windows.Forms.Button();
            PanelTcpHex = new System.Windows.Forms.Panel();
            LabelTcpEditHexInfo = new System.Windows.Forms.Label();
            TextTcpEditHex = new System.Windows.Forms.TextBox();
            LabelTcpEditHex = new System.Windows.Forms.Label();
            PanelTcpUtf = new System.Windows.Forms.Panel();
            ComboTcpToken = new System.Windows.Forms.ComboBox();
            LabelTcpEditUtf = new System.Windows.Forms.Label();
            LabelTcpMsg = new System.Windows.Forms.Label();
            TextTcpEditUtf = new System.Windows.Forms.TextBox();
            TextTcpMsg = new System.Windows.Forms.TextBox();
            ButtonTcpTmp = new System.Windows.Forms.Button();
            LabelTcpToken = new System.Windows.Forms.Label();
            ButtonTcpAddToken = new System.Windows.Forms.Button();
            RadioTcpHex = new System.Windows.Forms.RadioButton();
            RadioTcpUtf = new System.Windows.Forms.RadioButton();
            LabelTcpMessageType = new System.Windows.Forms.Label();
            NumTcpPort = new System.Windows.Forms.NumericUpDown();
            TextTcpHost = new System.Windows.Forms.TextBox();
            LabelTcpHost = new System.Windows.Forms.Label();
            LabelTcpPort = new System.Windows.Forms.Label();
            RadioLongStay = new System.Windows.Forms.RadioButton();
            RadioGatePassed = new System.Windows.Forms.RadioButton();
            PanelStay = new System.Windows.Forms.Panel();
            NumStay = new System.Windows.Forms.NumericUpDown();
            ComboStay = new System.Windows.Forms.ComboBox();
            PanelMain = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)NumTime).BeginInit();
            GroupDlg.SuspendLayout();
            GroupHttp.SuspendLayout();
            GroupTcp.SuspendLayout();
            PanelTcpHex.SuspendLayout();
            PanelTcpUtf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NumTcpPort).BeginInit();
            PanelStay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NumStay).BeginInit();
            PanelMain.SuspendLayout();
            SuspendLayout();
            // 
            // ButtonCancel
            // 
            ButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            ButtonCancel.Location = new System.Drawing.Point(973, 901);
            ButtonCancel.Name = "ButtonCancel";
            ButtonCancel.Size = new System.Drawing.Size(84, 28);
            ButtonCancel.TabIndex = 13;
            ButtonCancel.Text = "キャンセル";
            ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            ButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            ButtonOK.Location = new System.Drawing.Point(1063, 901);
            ButtonOK.Name = "ButtonOK";
            ButtonOK.Size = new System.Drawing.Size(84, 28);
            ButtonOK.TabIndex = 14;
            ButtonOK.Text = "OK";
            ButtonOK.UseVisualStyleBackColor = true;
            ButtonOK.Click += ButtonOK_Click;
            // 
            // LabelName
            // 
            LabelName.AutoSize = true;
            LabelName.Location = new System.Drawing.Point(3, 10);
            LabelName.Name = "LabelName";
            LabelName.Size = new System.Drawing.Size(32, 18);
            LabelName.TabIndex = 0;
            LabelName.Text = "名称";
            // 
            // LabelKind
            // 
            LabelKind.AutoSize = true;
            LabelKind.Location = new System.Drawing.Point(3, 41);
            LabelKind.Name = "LabelKind";
            LabelKind.Size = new System.Drawing.Size(32, 18);
            LabelKind.TabIndex = 0;
            LabelKind.Text = "種別";
            // 
            // LabelTime
            // 
            LabelTime.AutoSize = true;
            LabelTime.Location = new System.Drawing.Point(18, 17);
            LabelTime.Name = "LabelTime";
            LabelTime.Size = new System.Drawing.Size(56, 18);
            LabelTime.TabIndex = 0;
            LabelTime.Text = "表示時間";
            // 
            // LabelMsg
            // 
            LabelMsg.AutoSize = true;
            LabelMsg.Location = new System.Drawing.Point(6, 109);
            LabelMsg.Name = "LabelMsg";
            LabelMsg.Size = new System.Drawing.Size(68, 18);
            LabelMsg.TabIndex = 0;
            LabelMsg.Text = "メッセージ";
            // 
            // TextName
            // 
            TextName.Location = new System.Drawing.Point(41, 7);
            TextName.MaxLength = 40;
            TextName.Name = "TextName";
            TextName.Size = new System.Drawing.Size(200, 25);
            TextName.TabIndex = 1;
            // 
            // TextMsg
            // 
            TextMsg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TextMsg.Location = new System.Drawing.Point(80, 106);
            TextMsg.MaxLength = 400;
            TextMsg.Multiline = true;
            TextMsg.Name = "TextMsg";
            TextMsg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            TextMsg.Size = new System.Drawing.Size(474, 80);
            TextMsg.TabIndex = 11;
            // 
            // ComboGate
            // 
            ComboGate.FormattingEnabled = true;
            ComboGate.Location = new System.Drawing.Point(98, 70);
            ComboGate.Name = "ComboGate";
            ComboGate.Size = new System.Drawing.Size(200, 26);
            ComboGate.TabIndex = 4;
            // 
            // ComboKind
            // 
            ComboKind.FormattingEnabled = true;
            ComboKind.Location = new System.Drawing.Point(41, 38);
            ComboKind.Name = "ComboKind";
            ComboKind.Size = new System.Drawing.Size(200, 26);
            ComboKind.TabIndex = 2;
            // 
            // NumTime
            // 
            NumTime.Location = new System.Drawing.Point(80, 15);
            NumTime.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            NumTime.Name = "NumTime";
            NumTime.Size = new System.Drawing.Size(70, 25);
            NumTime.TabIndex = 1;
            // 
            // LabelTime2
            // 
            LabelTime2.AutoSize = true;
            LabelTime2.Location = new System.Drawing.Point(151, 17);
            LabelTime2.Name = "LabelTime2";
            LabelTime2.Size = new System.Drawing.Size(195, 18);
            LabelTime2.TabIndex = 0;
            LabelTime2.Text = "秒（※0にすると表示し続けます）";
            // 
            // ButtonDlgTest
            // 
            ButtonDlgTest.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ButtonDlgTest.Location = new System.Drawing.Point(468, 192);
            ButtonDlgTest.Name = "ButtonDlgTest";
            ButtonDlgTest.Size = new System.Drawing.Size(84, 28);
            ButtonDlgTest.TabIndex = 12;
            ButtonDlgTest.Text = "テスト";
            ButtonDlgTest.UseVisualStyleBackColor = true;
            ButtonDlgTest.Click += ButtonDlgTest_Click;
            // 
            // RadioSound1
            // 
            RadioSound1.AutoSize = true;
            RadioSound1.Checked = true;
            RadioSound1.Enabled = false;
            RadioSound1.Location = new System.Drawing.Point(161, 47);
            RadioSound1.Name = "RadioSound1";
            RadioSound1.Size = new System.Drawing.Size(81, 22);
            RadioSound1.TabIndex = 4;
            RadioSound1.TabStop = true;
            RadioSound1.Text = "サウンド1";
            RadioSound1.UseVisualStyleBackColor = true;
            RadioSound1.CheckedChanged += RadioSound_CheckedChanged;
            // 
            // RadioSound2
            // 
            RadioSound2.AutoSize = true;
            RadioSound2.Enabled = false;
            RadioSound2.Location = new System.Drawing.Point(248, 47);
            RadioSound2.Name = "RadioSound2";
            RadioSound2.Size = new System.Drawing.Size(81, 22);
            RadioSound2.TabIndex = 5;
            RadioSound2.Text = "サウンド2";
            RadioSound2.UseVisualStyleBackColor = true;
            RadioSound2.CheckedChanged += RadioSound_CheckedChanged;
            // 
            // RadioSound3
            // 
            RadioSound3.AutoSize = true;
            RadioSound3.Enabled = false;
            RadioSound3.Location = new System.Drawing.Point(335, 47);
            RadioSound3.Name = "RadioSound3";
            RadioSound3.Size = new System.Drawing.Size(81, 22);
            RadioSound3.TabIndex = 6;
            RadioSound3.Text = "サウンド3";
            RadioSound3.UseVisualStyleBackColor = true;
            RadioSound3.CheckedChanged += RadioSound_CheckedChanged;
            // 
            // RadioSound4
            // 
            RadioSound4.AutoSize = true;
            RadioSound4.Enabled = false;
            RadioSound4.Location = new System.Drawing.Point(422, 47);
            RadioSound4.Name = "RadioSound4";
            RadioSound4.Size = new System.Drawing.Size(81, 22);
            RadioSound4.TabIndex = 7;
            RadioSound4.Text = "サウンド4";
            RadioSound4.UseVisualStyleBackColor = true;
            RadioSound4.CheckedChanged += RadioSound_CheckedChanged;
            // 
            // RadioSoundFile
            // 
            RadioSoundFile.AutoSize = true;
            RadioSoundFile.Enabled = false;
            RadioSoundFile.Location = new System.Drawing.Point(80, 76);
            RadioSoundFile.Name = "RadioSoundFile";
            RadioSoundFile.Size = new System.Drawing.Size(74, 22);
            RadioSoundFile.TabIndex = 8;
            RadioSoundFile.Text = "ファイル";
            RadioSoundFile.UseVisualStyleBackColor = true;
            RadioSoundFile.CheckedChanged += RadioSound_CheckedChanged;
            // 
            // CheckSound
            // 
            CheckSound.AutoSize = true;
            CheckSound.Location = new System.Drawing.Point(23, 48);
            CheckSound.Name = "CheckSound";
            CheckSound.Size = new System.Drawing.Size(51, 22);
            CheckSound.TabIndex = 2;
            CheckSound.Text = "鳴音";
            CheckSound.UseVisualStyleBackColor = true;
            CheckSound.CheckedChanged += CheckSound_CheckedChanged;
            // 
            // CheckSoundRepeat
            // 
            CheckSoundRepeat.AutoSize = true;
            CheckSoundRepeat.Enabled = false;
            CheckSoundRepeat.Location = new System.Drawing.Point(80, 48);
            CheckSoundRepeat.Name = "CheckSoundRepeat";
            CheckSoundRepeat.Size = new System.Drawing.Size(75, 22);
            CheckSoundRepeat.TabIndex = 3;
            CheckSoundRepeat.Text = "繰り返し";
            CheckSoundRepeat.UseVisualStyleBackColor = true;
            // 
            // TextSoundFile
            // 
            TextSoundFile.Enabled = false;
            TextSoundFile.Location = new System.Drawing.Point(160, 75);
            TextSoundFile.MaxLength = 500;
            TextSoundFile.Name = "TextSoundFile";
            TextSoundFile.Size = new System.Drawing.Size(337, 25);
            TextSoundFile.TabIndex = 9;
            // 
            // ButtonSoundFile
            // 
            ButtonSoundFile.Enabled = false;
            ButtonSoundFile.Location = new System.Drawing.Point(502, 72);
            ButtonSoundFile.Name = "ButtonSoundFile";
            ButtonSoundFile.Size = new System.Drawing.Size(50, 28);
            ButtonSoundFile.TabIndex = 10;
            ButtonSoundFile.Text = "選択";
            ButtonSoundFile.UseVisualStyleBackColor = true;
            ButtonSoundFile.Click += ButtonSoundFile_Click;
            // 
            // CheckHttp
            // 
            CheckHttp.AutoSize = true;
            CheckHttp.Location = new System.Drawing.Point(578, 138);
            CheckHttp.Name = "CheckHttp";
            CheckHttp.Size = new System.Drawing.Size(83, 22);
            CheckHttp.TabIndex = 11;
            CheckHttp.Text = "HTTP出力";
            CheckHttp.UseVisualStyleBackColor = true;
            CheckHttp.CheckedChanged += CheckHttp_CheckedChanged;
            // 
            // ButtonHttpTest
            // 
            ButtonHttpTest.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ButtonHttpTest.Location = new System.Drawing.Point(473, 705);
            ButtonHttpTest.Name = "ButtonHttpTest";
            ButtonHttpTest.Size = new System.Drawing.Size(84, 28);
            ButtonHttpTest.TabIndex = 15;
            ButtonHttpTest.Text = "テスト";
            ButtonHttpTest.UseVisualStyleBackColor = true;
            ButtonHttpTest.Click += ButtonHttpTest_Click;
            // 
            // TextHttpPass
            // 
            TextHttpPass.Enabled = false;
            TextHttpPass.Location = new System.Drawing.Point(116, 151);
            TextHttpPass.MaxLength = 50;
            TextHttpPass.Name = "TextHttpPass";
            TextHttpPass.Size = new System.Drawing.Size(183, 25);
            TextHttpPass.TabIndex = 6;
            // 
            // TextHttpUser
            // 
            TextHttpUser.Enabled = false;
            TextHttpUser.Location = new System.Drawing.Point(116, 120);
            TextHttpUser.MaxLength = 50;
            TextHttpUser.Name = "TextHttpUser";
            TextHttpUser.Size = new System.Drawing.Size(183, 25);
            TextHttpUser.TabIndex = 5;
            // 
            // LabelHttpPass
            // 
            LabelHttpPass.AutoSize = true;
            LabelHttpPass.Location = new System.Drawing.Point(42, 154);
            LabelHttpPass.Name = "LabelHttpPass";
            LabelHttpPass.Size = new System.Drawing.Size(68, 18);
            LabelHttpPass.TabIndex = 0;
            LabelHttpPass.Text = "パスワード";
            // 
            // LabelHttpUser
            // 
            LabelHttpUser.AutoSize = true;
            LabelHttpUser.Location = new System.Drawing.Point(42, 123);
            LabelHttpUser.Name = "LabelHttpUser";
            LabelHttpUser.Size = new System.Drawing.Size(68, 18);
            LabelHttpUser.TabIndex = 0;
            LabelHttpUser.Text = "ユーザー名";
            // 
            // LabelHttpAuth
            // 
            LabelHttpAuth.AutoSize = true;
            LabelHttpAuth.Location = new System.Drawing.Point(78, 91);
            LabelHttpAuth.Name = "LabelHttpAuth";
            LabelHttpAuth.Size = new System.Drawing.Size(32, 18);
            LabelHttpAuth.TabIndex = 0;
            LabelHttpAuth.Text = "認証";
            // 
            // ComboHttpAuth
            // 
            ComboHttpAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ComboHttpAuth.FormattingEnabled = true;
            ComboHttpAuth.Location = new System.Drawing.Point(116, 88);
            ComboHttpAuth.Name = "ComboHttpAuth";
            ComboHttpAuth.Size = new System.Drawing.Size(93, 26);
            ComboHttpAuth.TabIndex = 4;
            ComboHttpAuth.SelectedIndexChanged += ComboHttpAuth_SelectedIndexChanged;
            // 
            // LabelHttpUrl
            // 
            LabelHttpUrl.AutoSize = true;
            LabelHttpUrl.Location = new System.Drawing.Point(78, 59);
            LabelHttpUrl.Name = "LabelHttpUrl";
            LabelHttpUrl.Size = new System.Drawing.Size(32, 18);
            LabelHttpUrl.TabIndex = 0;
            LabelHttpUrl.Text = "URL";
            // 
            // ComboHttpUrl
            // 
            ComboHttpUrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ComboHttpUrl.FormattingEnabled = true;
            ComboHttpUrl.Location = new System.Drawing.Point(116, 56);
            ComboHttpUrl.Name = "ComboHttpUrl";
            ComboHttpUrl.Size = new System.Drawing.Size(93, 26);
            ComboHttpUrl.TabIndex = 2;
            ComboHttpUrl.SelectedIndexChanged += ComboHttpUrl_SelectedIndexChanged;
            // 
            // TextHttpUrl
            // 
            TextHttpUrl.Location = new System.Drawing.Point(215, 56);
            TextHttpUrl.MaxLength = 200;
            TextHttpUrl.Name = "TextHttpUrl";
            TextHttpUrl.Size = new System.Drawing.Size(337, 25);
            TextHttpUrl.TabIndex = 3;
            TextHttpUrl.Leave += TextHttpUrl_Leave;
            // 
            // CheckDlg
            // 
            CheckDlg.AutoSize = true;
            CheckDlg.Location = new System.Drawing.Point(6, 138);
            CheckDlg.Name = "CheckDlg";
            CheckDlg.Size = new System.Drawing.Size(111, 22);
            CheckDlg.TabIndex = 7;
            CheckDlg.Text = "ダイアログ通知";
            CheckDlg.UseVisualStyleBackColor = true;
            CheckDlg.CheckedChanged += CheckDlg_CheckedChanged;
            // 
            // GroupDlg
            // 
            GroupDlg.Controls.Add(TextMsg);
            GroupDlg.Controls.Add(CheckSound);
            GroupDlg.Controls.Add(LabelTime);
            GroupDlg.Controls.Add(RadioSound3);
            GroupDlg.Controls.Add(LabelMsg);
            GroupDlg.Controls.Add(RadioSound4);
            GroupDlg.Controls.Add(ButtonSoundFile);
            GroupDlg.Controls.Add(RadioSound2);
            GroupDlg.Controls.Add(NumTime);
            GroupDlg.Controls.Add(RadioSoundFile);
            GroupDlg.Controls.Add(TextSoundFile);
            GroupDlg.Controls.Add(RadioSound1);
            GroupDlg.Controls.Add(LabelTime2);
            GroupDlg.Controls.Add(ButtonDlgTest);
            GroupDlg.Controls.Add(CheckSoundRepeat);
            GroupDlg.Enabled = false;
            GroupDlg.Location = new System.Drawing.Point(3, 151);
            GroupDlg.Name = "GroupDlg";
            GroupDlg.Size = new System.Drawing.Size(563, 228);
            GroupDlg.TabIndex = 8;
            GroupDlg.TabStop = false;
            // 
            // GroupHttp
            // 
            GroupHttp.Controls.Add(PanelHttpContent);
            GroupHttp.Controls.Add(LabelHttpType);
            GroupHttp.Controls.Add(ComboHttpType);
            GroupHttp.Controls.Add(LabelHttpQueryValue);
            GroupHttp.Controls.Add(LabelHttpHeadValue);
            GroupHttp.Controls.Add(LabelHttpQuery);
            GroupHttp.Controls.Add(LabelHttpHead);
            GroupHttp.Controls.Add(ButtonHttpQuery);
            GroupHttp.Controls.Add(ButtonHttpHead);
            GroupHttp.Controls.Add(TextHttpUrl);
            GroupHttp.Controls.Add(ComboHttpMethod);
            GroupHttp.Controls.Add(LabelHttpMethod);
            GroupHttp.Controls.Add(ComboHttpUrl);
            GroupHttp.Controls.Add(LabelHttpUrl);
            GroupHttp.Controls.Add(ComboHttpAuth);
            GroupHttp.Controls.Add(LabelHttpAuth);
            GroupHttp.Controls.Add(LabelHttpUser);
            GroupHttp.Controls.Add(LabelHttpPass);
            GroupHttp.Controls.Add(TextHttpUser);
            GroupHttp.Controls.Add(ButtonHttpTest);
            GroupHttp.Controls.Add(TextHttpPass);
            GroupHttp.Enabled = false;
            GroupHttp.Location = new System.Drawing.Point(575, 151);
            GroupHttp.Name = "GroupHttp";
            GroupHttp.Size = new System.Drawing.Size(563, 739);
            GroupHttp.TabIndex = 12;
            GroupHttp.TabStop = false;
            // 
            // PanelHttpContent
            // 
            PanelHttpContent.Location = new System.Drawing.Point(18, 282);
            PanelHttpContent.Name = "PanelHttpContent";
            PanelHttpContent.Size = new System.Drawing.Size(544, 420);
            PanelHttpContent.TabIndex = 16;
            // 
            // LabelHttpType
            // 
            LabelHttpType.AutoSize = true;
            LabelHttpType.Location = new System.Drawing.Point(24, 253);
            LabelHttpType.Name = "LabelHttpType";
            LabelHttpType.Size = new System.Drawing.Size(86, 18);
            LabelHttpType.TabIndex = 0;
            LabelHttpType.Text = "Content-Type";
            // 
            // ComboHttpType
            // 
            ComboHttpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ComboHttpType.FormattingEnabled = true;
            ComboHttpType.Location = new System.Drawing.Point(116, 250);
            ComboHttpType.Name = "ComboHttpType";
            ComboHttpType.Size = new System.Drawing.Size(240, 26);
            ComboHttpType.TabIndex = 9;
            ComboHttpType.SelectedIndexChanged += ComboHttpType_SelectedIndexChanged;
            // 
            // LabelHttpQueryValue
            // 
            LabelHttpQueryValue.AutoEllipsis = true;
            LabelHttpQueryValue.Location = new System.Drawing.Point(167, 221);
            LabelHttpQueryValue.Name = "LabelHttpQueryValue";
            LabelHttpQueryValue.Size = new System.Drawing.Size(385, 18);
            LabelHttpQueryValue.TabIndex = 0;
            LabelHttpQueryValue.Text = "query";
            // 
            // LabelHttpHeadValue
            // 
            LabelHttpHeadValue.AutoEllipsis = true;
            LabelHttpHeadValue.Location = new System.Drawing.Point(167, 187);
            LabelHttpHeadValue.Name = "LabelHttpHeadValue";
            LabelHttpHeadValue.Size = new System.Drawing.Size(385, 18);
            LabelHttpHeadValue.TabIndex = 0;
            LabelHttpHeadValue.Text = "head";
            // 
            // LabelHttpQuery
            // 
            LabelHttpQuery.AutoSize = true;
            LabelHttpQuery.Location = new System.Drawing.Point(30, 221);
            LabelHttpQuery.Name = "LabelHttpQuery";
            LabelHttpQuery.Size = new System.Drawing.Size(80, 18);
            LabelHttpQuery.TabIndex = 0;
            LabelHttpQuery.Text = "クエリ文字列";
            // 
            // LabelHttpHead
            // 
            LabelHttpHead.AutoSize = true;
            LabelHttpHead.Location = new System.Drawing.Point(6, 187);
            LabelHttpHead.Name = "LabelHttpHead";
            LabelHttpHead.Size = new System.Drawing.Size(104, 18);
            LabelHttpHead.TabIndex = 0;
            LabelHttpHead.Text = "カスタムヘッダー";
            // 
            // ButtonHttpQuery
            // 
            ButtonHttpQuery.Location = new System.Drawing.Point(116, 216);
            ButtonHttpQuery.Name = "ButtonHttpQuery";
            ButtonHttpQuery.Size = new System.Drawing.Size(45, 28);
            ButtonHttpQuery.TabIndex = 8;
            ButtonHttpQuery.Text = "設定";
            ButtonHttpQuery.UseVisualStyleBackColor = true;
            ButtonHttpQuery.Click += ButtonHttpQuery_Click;
            // 
            // ButtonHttpHead
            // 
            ButtonHttpHead.Location = new System.Drawing.Point(116, 182);
            ButtonHttpHead.Name = "ButtonHttpHead";
            ButtonHttpHead.Size = new System.Drawing.Size(45, 28);
            ButtonHttpHead.TabIndex = 7;
            ButtonHttpHead.Text = "設定";
            ButtonHttpHead.UseVisualStyleBackColor = true;
            ButtonHttpHead.Click += ButtonHttpCustom_Click;
            // 
            // ComboHttpMethod
            // 
            ComboHttpMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ComboHttpMethod.FormattingEnabled = true;
            ComboHttpMethod.Location = new System.Drawing.Point(116, 24);
            ComboHttpMethod.Name = "ComboHttpMethod";
            ComboHttpMethod.Size = new System.Drawing.Size(93, 26);
            ComboHttpMethod.TabIndex = 1;
            // 
            // LabelHttpMethod
            // 
            LabelHttpMethod.AutoSize = true;
            LabelHttpMethod.Location = new System.Drawing.Point(78, 27);
            LabelHttpMethod.Name = "LabelHttpMethod";
            LabelHttpMethod.Size = new System.Drawing.Size(32, 18);
            LabelHttpMethod.TabIndex = 0;
            LabelHttpMethod.Text = "方式";
            // 
            // CheckTcp
            // 
            CheckTcp.AutoSize = true;
            CheckTcp.Location = new System.Drawing.Point(6, 385);
            CheckTcp.Name = "CheckTcp";
            CheckTcp.Size = new System.Drawing.Size(74, 22);
            CheckTcp.TabIndex = 9;
            CheckTcp.Text = "TCP出力";
            CheckTcp.UseVisualStyleBackColor = true;
            CheckTcp.CheckedChanged += CheckTcp_CheckedChanged;
            // 
            // GroupTcp
            // 
            GroupTcp.Controls.Add(ButtonTcpTest);
            GroupTcp.Controls.Add(PanelTcpHex);
            GroupTcp.Controls.Add(PanelTcpUtf);
            GroupTcp.Controls.Add(RadioTcpHex);
            GroupTcp.Controls.Add(RadioTcpUtf);
            GroupTcp.Controls.Add(LabelTcpMessageType);
            GroupTcp.Controls.Add(NumTcpPort);
            GroupTcp.Controls.Add(TextTcpHost);
            GroupTcp.Controls.Add(LabelTcpHost);
            GroupTcp.Controls.Add(LabelTcpPort);
            GroupTcp.Enabled = false;
            GroupTcp.Location = new System.Drawing.Point(3, 398);
            GroupTcp.Name = "GroupTcp";
            GroupTcp.Size = new System.Drawing.Size(563, 492);
            GroupTcp.TabIndex = 10;
            GroupTcp.TabStop = false;
            // 
            // ButtonTcpTest
            // 
            ButtonTcpTest.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            ButtonTcpTest.Location = new System.Drawing.Point(468, 458);
            ButtonTcpTest.Name = "ButtonTcpTest";
            ButtonTcpTest.Size = new System.Drawing.Size(84, 28);
            ButtonTcpTest.TabIndex = 7;
            ButtonTcpTest.Text = "テスト";
            ButtonTcpTest.UseVisualStyleBackColor = true;
            ButtonTcpTest.Click += ButtonTcpTest_Click;
            // 
            // PanelTcpHex
            // 
            PanelTcpHex.Controls.Add(LabelTcpEditHexInfo);
            PanelTcpHex.Controls.Add(TextTcpEditHex);
            PanelTcpHex.Controls.Add(LabelTcpEditHex);
            PanelTcpHex.Enabled = false;
            PanelTcpHex.Location = new System.Drawing.Point(6, 360);
            PanelTcpHex.Name = "PanelTcpHex";
            PanelTcpHex.Size = new System.Drawing.Size(546, 100);
            PanelTcpHex.TabIndex = 6;
            // 
            // LabelTcpEditHexInfo
            // 
            LabelTcpEditHexInfo.AutoSize = true;
            LabelTcpEditHexInfo.Location = new System.Drawing.Point(110, 77);
            LabelTcpEditHexInfo.Name = "LabelTcpEditHexInfo";
            LabelTcpEditHexInfo.Size = new System.Drawing.Size(310, 18);
            LabelTcpEditHexInfo.TabIndex = 0;
            LabelTcpEditHexInfo.Text = "16進コードを半角スペース区切りで入力してください。";
            // 
            // TextTcpEditHex
            // 
            TextTcpEditHex.Location = new System.Drawing.Point(110, 0);
            TextTcpEditHex.MaxLength = 1000;
            TextTcpEditHex.Multiline = true;
            TextTcpEditHex.Name = "TextTcpEditHex";
            TextTcpEditHex.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            TextTcpEditHex.Size = new System.Drawing.Size(436, 74);
            TextTcpEditHex.TabIndex = 1;
            TextTcpEditHex.TextChanged += TextTcpEditHex_TextChanged;
            TextTcpEditHex.Enter += TextTcpEditHex_Enter;
            TextTcpEditHex.Leave += TextTcpEditHex_Leave;
            // 
            // LabelTcpEditHex
            // 
            LabelTcpEditHex.AutoSize = true;
            LabelTcpEditHex.Location = new System.Drawing.Point(12, 3);
            LabelTcpEditHex.Name = "LabelTcpEditHex";
            LabelTcpEditHex.Size = new System.Drawing.Size(92, 18);
            LabelTcpEditHex.TabIndex = 0;
            LabelTcpEditHex.Text = "ボックスの編集";
            // 
            // PanelTcpUtf
            // 
            PanelTcpUtf.Controls.Add(ComboTcpToken);
            PanelTcpUtf.Controls.Add(LabelTcpEditUtf);
            PanelTcpUtf.Controls.Add(LabelTcpMsg);
            PanelTcpUtf.Controls.Add(TextTcpEditUtf);
            PanelTcpUtf.Controls.Add(TextTcpMsg);
            PanelTcpUtf.Controls.Add(ButtonTcpTmp);
            PanelTcpUtf.Controls.Add(LabelTcpToken);
            PanelTcpUtf.Controls.Add(ButtonTcpAddToken);
            PanelTcpUtf.Location = new System.Drawing.Point(6, 114);
            PanelTcpUtf.Name = "PanelTcpUtf";
            PanelTcpUtf.Size = new System.Drawing.Size(546, 241);
            PanelTcpUtf.TabIndex = 5;
            // 
            // ComboTcpToken
            // 
            ComboTcpToken.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ComboTcpToken.FormattingEnabled = true;
            ComboTcpToken.Location = new System.Drawing.Point(110, 2);
            ComboTcpToken.Name = "ComboTcpToken";
            ComboTcpToken.Size = new System.Drawing.Size(93, 26);
            ComboTcpToken.TabIndex = 0;
            ComboTcpToken.SelectedIndexChanged += ComboTcpToken_SelectedIndexChanged;
            // 
            // LabelTcpEditUtf
            // 
            LabelTcpEditUtf.AutoSize = true;
            LabelTcpEditUtf.Location = new System.Drawing.Point(12, 37);
            LabelTcpEditUtf.Name = "LabelTcpEditUtf";
            LabelTcpEditUtf.Size = new System.Drawing.Size(92, 18);
            LabelTcpEditUtf.TabIndex = 0;
            LabelTcpEditUtf.Text = "ボックスの編集";
            // 
            // LabelTcpMsg
            // 
            LabelTcpMsg.AutoSize = true;
            LabelTcpMsg.Location = new System.Drawing.Point(12, 143);
            LabelTcpMsg.Name = "LabelTcpMsg";
            LabelTcpMsg.Size = new System.Drawing.Size(92, 18);
            LabelTcpMsg.TabIndex = 0;
            LabelTcpMsg.Text = "メッセージ例文";
            // 
            // TextTcpEditUtf
            // 
            TextTcpEditUtf.Location = new System.Drawing.Point(110, 34);
            TextTcpEditUtf.MaxLength = 1000;
            TextTcpEditUtf.Multiline = true;
            TextTcpEditUtf.Name = "TextTcpEditUtf";
            TextTcpEditUtf.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            TextTcpEditUtf.Size = new System.Drawing.Size(436, 100);
            TextTcpEditUtf.TabIndex = 3;
            TextTcpEditUtf.TextChanged += TextTcpEditUtf_TextChanged;
            // 
            // TextTcpMsg
            // 
            TextTcpMsg.Location = new System.Drawing.Point(110, 140);
            TextTcpMsg.MaxLength = 2000;
            TextTcpMsg.Multiline = true;
            TextTcpMsg.Name = "TextTcpMsg";
            TextTcpMsg.ReadOnly = true;
            TextTcpMsg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            TextTcpMsg.Size = new System.Drawing.Size(436, 100);
            TextTcpMsg.TabIndex = 4;
            // 
            // ButtonTcpTmp
            // 
            ButtonTcpTmp.Location = new System.Drawing.Point(260, 0);
            ButtonTcpTmp.Name = "ButtonTcpTmp";
            ButtonTcpTmp.Size = new System.Drawing.Size(96, 28);
            ButtonTcpTmp.TabIndex = 2;
            ButtonTcpTmp.Text = "テンプレート";
            ButtonTcpTmp.UseVisualStyleBackColor = true;
            ButtonTcpTmp.Click += ButtonTcpTmp_Click;
            // 
            // LabelTcpToken
            // 
            LabelTcpToken.AutoSize = true;
            LabelTcpToken.Location = new System.Drawing.Point(48, 5);
            LabelTcpToken.Name = "LabelTcpToken";
            LabelTcpToken.Size = new System.Drawing.Size(56, 18);
            LabelTcpToken.TabIndex = 0;
            LabelTcpToken.Text = "トークン";
            // 
            // ButtonTcpAddToken
            // 
            ButtonTcpAddToken.Enabled = false;
            ButtonTcpAddToken.Location = new System.Drawing.Point(209, 0);
            ButtonTcpAddToken.Name = "ButtonTcpAddToken";
            ButtonTcpAddToken.Size = new System.Drawing.Size(45, 28);
            ButtonTcpAddToken.TabIndex = 1;
            ButtonTcpAddToken.Text = "追加";
            ButtonTcpAddToken.UseVisualStyleBackColor = true;
            ButtonTcpAddToken.Click += ButtonTcpAddToken_Click;
            // 
            // RadioTcpHex
            // 
            RadioTcpHex.AutoSize = true;
            RadioTcpHex.Location = new System.Drawing.Point(220, 86);
            RadioTcpHex.Name = "RadioTcpHex";
            RadioTcpHex.Size = new System.Drawing.Size(88, 22);
            RadioTcpHex.TabIndex = 4;
            RadioTcpHex.Text = "16進コード";
            RadioTcpHex.UseVisualStyleBackColor = true;
            // 
            // RadioTcpUtf
            // 
            RadioTcpUtf.AutoSize = true;
            RadioTcpUtf.Checked = true;
            RadioTcpUtf.Location = new System.Drawing.Point(116, 86);
            RadioTcpUtf.Name = "RadioTcpUtf";
            RadioTcpUtf.Size = new System.Drawing.Size(98, 22);
            RadioTcpUtf.TabIndex = 3;
            RadioTcpUtf.TabStop = true;
            RadioTcpUtf.Text = "UTF-8文字列";
            RadioTcpUtf.UseVisualStyleBackColor = true;
            RadioTcpUtf.CheckedChanged += RadioTcpUtf_CheckedChanged;
            // 
            // LabelTcpMessageType
            // 
            LabelTcpMessageType.AutoSize = true;
            LabelTcpMessageType.Location = new System.Drawing.Point(6, 88);
            LabelTcpMessageType.Name = "LabelTcpMessageType";
            LabelTcpMessageType.Size = new System.Drawing.Size(104, 18);
            LabelTcpMessageType.TabIndex = 0;
            LabelTcpMessageType.Text = "メッセージタイプ";
            // 
            // NumTcpPort
            // 
            NumTcpPort.Location = new System.Drawing.Point(116, 55);
            NumTcpPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            NumTcpPort.Name = "NumTcpPort";
            NumTcpPort.Size = new System.Drawing.Size(70, 25);
            NumTcpPort.TabIndex = 2;
            // 
            // TextTcpHost
            // 
            TextTcpHost.Location = new System.Drawing.Point(116, 24);
            TextTcpHost.MaxLength = 200;
            TextTcpHost.Name = "TextTcpHost";
            TextTcpHost.Size = new System.Drawing.Size(436, 25);
            TextTcpHost.TabIndex = 1;
            // 
            // LabelTcpHost
            // 
            LabelTcpHost.AutoSize = true;
            LabelTcpHost.Location = new System.Drawing.Point(66, 27);
            LabelTcpHost.Name = "LabelTcpHost";
            LabelTcpHost.Size = new System.Drawing.Size(44, 18);
            LabelTcpHost.TabIndex = 0;
            LabelTcpHost.Text = "ホスト";
            // 
            // LabelTcpPort
            // 
            LabelTcpPort.AutoSize = true;
            LabelTcpPort.Location = new System.Drawing.Point(66, 57);
            LabelTcpPort.Name = "LabelTcpPort";
            LabelTcpPort.Size = new System.Drawing.Size(44, 18);
            LabelTcpPort.TabIndex = 0;
            LabelTcpPort.Text = "ポート";
            // 
            // RadioLongStay
            // 
            RadioLongStay.AutoSize = true;
            RadioLongStay.Location = new System.Drawing.Point(6, 103);
            RadioLongStay.Name = "RadioLongStay";
            RadioLongStay.Size = new System.Drawing.Size(74, 22);
            RadioLongStay.TabIndex = 5;
            RadioLongStay.Text = "滞在時間";
            RadioLongStay.UseVisualStyleBackColor = true;
            RadioLongStay.CheckedChanged += RadioType_CheckedChanged;
            // 
            // RadioGatePassed
            // 
            RadioGatePassed.AutoSize = true;
            RadioGatePassed.Checked = true;
            RadioGatePassed.Location = new System.Drawing.Point(6, 71);
            RadioGatePassed.Name = "RadioGatePassed";
            RadioGatePassed.Size = new System.Drawing.Size(86, 22);
            RadioGatePassed.TabIndex = 3;
            RadioGatePassed.TabStop = true;
            RadioGatePassed.Text = "ゲート通過";
            RadioGatePassed.UseVisualStyleBackColor = true;
            RadioGatePassed.CheckedChanged += RadioType_CheckedChanged;
            // 
            // PanelStay
            // 
            PanelStay.Controls.Add(NumStay);
            PanelStay.Controls.Add(ComboStay);
            PanelStay.Enabled = false;
            PanelStay.Location = new System.Drawing.Point(98, 102);
            PanelStay.Name = "PanelStay";
            PanelStay.Size = new System.Drawing.Size(104, 26);
            PanelStay.TabIndex = 6;
            // 
            // NumStay
            // 
            NumStay.Location = new System.Drawing.Point(0, 1);
            NumStay.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            NumStay.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NumStay.Name = "NumStay";
            NumStay.Size = new System.Drawing.Size(40, 25);
            NumStay.TabIndex = 0;
            NumStay.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // ComboStay
            // 
            ComboStay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ComboStay.FormattingEnabled = true;
            ComboStay.Location = new System.Drawing.Point(46, 0);
            ComboStay.Name = "ComboStay";
            ComboStay.Size = new System.Drawing.Size(47, 26);
            ComboStay.TabIndex = 1;
            // 
            // PanelMain
            // 
            PanelMain.Controls.Add(ButtonCancel);
            PanelMain.Controls.Add(ButtonOK);
            PanelMain.Controls.Add(CheckTcp);
            PanelMain.Controls.Add(CheckHttp);
            PanelMain.Controls.Add(CheckDlg);
            PanelMain.Controls.Add(LabelName);
            PanelMain.Controls.Add(PanelStay);
            PanelMain.Controls.Add(RadioLongStay);
            PanelMain.Controls.Add(RadioGatePassed);
            PanelMain.Controls.Add(LabelKind);
            PanelMain.Controls.Add(TextName);
            PanelMain.Controls.Add(GroupTcp);
            PanelMain.Controls.Add(ComboGate);
            PanelMain.Controls.Add(ComboKind);
            PanelMain.Controls.Add(GroupHttp);
            PanelMain.Controls.Add(GroupDlg);
            PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            PanelMain.Location = new System.Drawing.Point(0, 0);
            PanelMain.Name = "PanelMain";
            PanelMain.Size = new System.Drawing.Size(1159, 941);
            PanelMain.TabIndex = 15;
            // 
            // FormSetAlert
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            CancelButton = ButtonCancel;
            ClientSize = new System.Drawing.Size(1159, 941);
            Controls.Add(PanelMain);
            Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormSetAlert";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Load += FormAlertSet_Load;
            ((System.ComponentModel.ISupportInitialize)NumTime).EndInit();
            GroupDlg.ResumeLayout(false);
            GroupDlg.PerformLayout();
            GroupHttp.ResumeLayout(false);
            GroupHttp.PerformLayout();
            GroupTcp.ResumeLayout(false);
            GroupTcp.PerformLayout();
            PanelTcpHex.ResumeLayout(false);
            PanelTcpHex.PerformLayout();
            PanelTcpUtf.ResumeLayout(false);
            PanelTcpUtf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)NumTcpPort).EndInit();
            PanelStay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)NumStay).EndInit();
            PanelMain.ResumeLayout(false);
            PanelMain.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.Label LabelName;
        private System.Windows.Forms.Label LabelKind;
        private System.Windows.Forms.Label LabelTime;
        private System.Windows.Forms.Label LabelMsg;
        private System.Windows.Forms.TextBox TextName;
        private System.Windows.Forms.TextBox TextMsg;
        private System.Windows.Forms.ComboBox ComboGate;
        private System.Windows.Forms.ComboBox ComboKind;
        private System.Windows.Forms.NumericUpDown NumTime;
        private System.Windows.Forms.Label LabelTime2;
        private System.Windows.Forms.Button ButtonDlgTest;
        private System.Windows.Forms.RadioButton RadioSound1;
        private System.Windows.Forms.RadioButton RadioSound2;
        private System.Windows.Forms.RadioButton RadioSound3;
        private System.Windows.Forms.RadioButton RadioSound4;
        private System.Windows.Forms.RadioButton RadioSoundFile;
        private System.Windows.Forms.CheckBox CheckSound;
        private System.Windows.Forms.CheckBox CheckSoundRepeat;
        private System.Windows.Forms.TextBox TextSoundFile;
        private System.Windows.Forms.Button ButtonSoundFile;
        private System.Windows.Forms.CheckBox CheckHttp;
        private System.Windows.Forms.Button ButtonHttpTest;
        private System.Windows.Forms.TextBox TextHttpPass;
        private System.Windows.Forms.TextBox TextHttpUser;
        private System.Windows.Forms.Label LabelHttpPass;
        private System.Windows.Forms.Label LabelHttpUser;
        private System.Windows.Forms.Label LabelHttpAuth;
        private System.Windows.Forms.ComboBox ComboHttpAuth;
        private System.Windows.Forms.Label LabelHttpUrl;
        private System.Windows.Forms.ComboBox ComboHttpUrl;
        private System.Windows.Forms.TextBox TextHttpUrl;
        private System.Windows.Forms.CheckBox CheckDlg;
        private System.Windows.Forms.GroupBox GroupDlg;
        private System.Windows.Forms.GroupBox GroupHttp;
        private System.Windows.Forms.Label LabelHttpQueryValue;
        private System.Windows.Forms.Label LabelHttpHeadValue;
        private System.Windows.Forms.Label LabelHttpQuery;
        private System.Windows.Forms.Label LabelHttpHead;
        private System.Windows.Forms.Button ButtonHttpQuery;
        private System.Windows.Forms.Button ButtonHttpHead;
        private System.Windows.Forms.Label LabelHttpType;
        private System.Windows.Forms.ComboBox ComboHttpType;
        private System.Windows.Forms.CheckBox CheckTcp;
        private System.Windows.Forms.GroupBox GroupTcp;
        private System.Windows.Forms.TextBox TextTcpHost;
        private System.Windows.Forms.Label LabelTcpHost;
        private System.Windows.Forms.Label LabelTcpPort;
        private System.Windows.Forms.Button ButtonTcpTest;
        private System.Windows.Forms.ComboBox ComboHttpMethod;
        private System.Windows.Forms.Label LabelHttpMethod;
        private System.Windows.Forms.NumericUpDown NumTcpPort;
        private System.Windows.Forms.TextBox TextTcpEditHex;
        private System.Windows.Forms.Label LabelTcpMessageType;
        private System.Windows.Forms.RadioButton RadioTcpHex;
        private System.Windows.Forms.RadioButton RadioTcpUtf;
        private System.Windows.Forms.Label LabelTcpEditHex;
        private System.Windows.Forms.Panel PanelTcpHex;
        private System.Windows.Forms.Panel PanelTcpUtf;
        private System.Windows.Forms.ComboBox ComboTcpToken;
        private System.Windows.Forms.Label LabelTcpEditUtf;
        private System.Windows.Forms.Label LabelTcpMsg;
        private System.Windows.Forms.TextBox TextTcpEditUtf;
        private System.Windows.Forms.TextBox TextTcpMsg;
        private System.Windows.Forms.Button ButtonTcpTmp;
        private System.Windows.Forms.Label LabelTcpToken;
        private System.Windows.Forms.Button ButtonTcpAddToken;
        private System.Windows.Forms.Label LabelTcpEditHexInfo;
        private System.Windows.Forms.RadioButton RadioLongStay;
        private System.Windows.Forms.RadioButton RadioGatePassed;
        private System.Windows.Forms.Panel PanelStay;
        private System.Windows.Forms.ComboBox ComboStay;
        private System.Windows.Forms.NumericUpDown NumStay;
        private System.Windows.Forms.Panel PanelHttpContent;
        private System.Windows.Forms.Panel PanelMain;
    }
}
