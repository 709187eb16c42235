namespace AIBoxCarNumViewer
{
    partial class FormSetAlart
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
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.LabelName = new System.Windows.Forms.Label();
            this.LabelGate = new System.Windows.Forms.Label();
            this.LabelKind = new System.Windows.Forms.Label();
            this.LabelTime = new System.Windows.Forms.Label();
            this.LabelMsg = new System.Windows.Forms.Label();
            this.TextName = new System.Windows.Forms.TextBox();
            this.TextMsg = new System.Windows.Forms.TextBox();
            this.ComboGate = new System.Windows.Forms.ComboBox();
            this.ComboKind = new System.Windows.Forms.ComboBox();
            this.NumTime = new System.Windows.Forms.NumericUpDown();
            this.LabelTime2 = new System.Windows.Forms.Label();
            this.ButtonDlgTest = new System.Windows.Forms.Button();
            this.RadioSound1 = new System.Windows.Forms.RadioButton();
            this.RadioSound2 = new System.Windows.Forms.RadioButton();
            this.RadioSound3 = new System.Windows.Forms.RadioButton();
            this.RadioSound4 = new System.Windows.Forms.RadioButton();
            this.RadioSoundFile = new System.Windows.Forms.RadioButton();
            this.CheckSound = new System.Windows.Forms.CheckBox();
            this.CheckSoundRepeat = new System.Windows.Forms.CheckBox();
            this.TextSoundFile = new System.Windows.Forms.TextBox();
            this.ButtonSoundFile = new System.Windows.Forms.Button();
            this.CheckHttp = new System.Windows.Forms.CheckBox();
            this.ComboHttpMethod = new System.Windows.Forms.ComboBox();
            this.LabelHttpMethod = new System.Windows.Forms.Label();
            this.ButtonHttpAddToken = new System.Windows.Forms.Button();
            this.LabelHttpToken = new System.Windows.Forms.Label();
            this.ComboHttpToken = new System.Windows.Forms.ComboBox();
            this.ButtonHttpTmp = new System.Windows.Forms.Button();
            this.TextHttpMsg = new System.Windows.Forms.TextBox();
            this.TextHttpEdit = new System.Windows.Forms.TextBox();
            this.LabelHttpMsg = new System.Windows.Forms.Label();
            this.LabelHttpEdit = new System.Windows.Forms.Label();
            this.ButtonHttpTest = new System.Windows.Forms.Button();
            this.TextHttpPass = new System.Windows.Forms.TextBox();
            this.TextHttpUser = new System.Windows.Forms.TextBox();
            this.LabelHttpPass = new System.Windows.Forms.Label();
            this.LabelHttpUser = new System.Windows.Forms.Label();
            this.LabelHttpAuth = new System.Windows.Forms.Label();
            this.ComboHttpAuth = new System.Windows.Forms.ComboBox();
            this.LabelHttpUrl = new System.Windows.Forms.Label();
            this.ComboHttpUrl = new System.Windows.Forms.ComboBox();
            this.TextHttpUrl = new System.Windows.Forms.TextBox();
            this.CheckDlg = new System.Windows.Forms.CheckBox();
            this.GroupDlg = new System.Windows.Forms.GroupBox();
            this.GroupHttp = new System.Windows.Forms.GroupBox();
            this.LabelHttpType = new System.Windows.Forms.Label();
            this.ComboHttpType = new System.Windows.Forms.ComboBox();
            this.LabelHttpQueryValue = new System.Windows.Forms.Label();
            this.LabelHttpHeadValue = new System.Windows.Forms.Label();
            this.LabelHttpQuery = new System.Windows.Forms.Label();
            this.LabelHttpHead = new System.Windows.Forms.Label();
            this.ButtonHttpQuery = new System.Windows.Forms.Button();
            this.ButtonHttpHead = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.NumTime)).BeginInit();
            this.GroupDlg.SuspendLayout();
            this.GroupHttp.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(400, 943);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(84, 28);
            this.ButtonCancel.TabIndex = 8;
            this.ButtonCancel.Text = "キャンセル";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonOK.Location = new System.Drawing.Point(488, 943);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(84, 28);
            this.ButtonOK.TabIndex = 9;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // LabelName
            // 
            this.LabelName.AutoSize = true;
            this.LabelName.Location = new System.Drawing.Point(48, 15);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(32, 18);
            this.LabelName.TabIndex = 0;
            this.LabelName.Text = "名称";
            // 
            // LabelGate
            // 
            this.LabelGate.AutoSize = true;
            this.LabelGate.Location = new System.Drawing.Point(36, 47);
            this.LabelGate.Name = "LabelGate";
            this.LabelGate.Size = new System.Drawing.Size(44, 18);
            this.LabelGate.TabIndex = 0;
            this.LabelGate.Text = "ゲート";
            // 
            // LabelKind
            // 
            this.LabelKind.AutoSize = true;
            this.LabelKind.Location = new System.Drawing.Point(48, 79);
            this.LabelKind.Name = "LabelKind";
            this.LabelKind.Size = new System.Drawing.Size(32, 18);
            this.LabelKind.TabIndex = 0;
            this.LabelKind.Text = "種別";
            // 
            // LabelTime
            // 
            this.LabelTime.AutoSize = true;
            this.LabelTime.Location = new System.Drawing.Point(18, 17);
            this.LabelTime.Name = "LabelTime";
            this.LabelTime.Size = new System.Drawing.Size(56, 18);
            this.LabelTime.TabIndex = 0;
            this.LabelTime.Text = "表示時間";
            // 
            // LabelMsg
            // 
            this.LabelMsg.AutoSize = true;
            this.LabelMsg.Location = new System.Drawing.Point(6, 109);
            this.LabelMsg.Name = "LabelMsg";
            this.LabelMsg.Size = new System.Drawing.Size(68, 18);
            this.LabelMsg.TabIndex = 0;
            this.LabelMsg.Text = "メッセージ";
            // 
            // TextName
            // 
            this.TextName.Location = new System.Drawing.Point(86, 12);
            this.TextName.MaxLength = 40;
            this.TextName.Name = "TextName";
            this.TextName.Size = new System.Drawing.Size(200, 25);
            this.TextName.TabIndex = 1;
            // 
            // TextMsg
            // 
            this.TextMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextMsg.Location = new System.Drawing.Point(80, 106);
            this.TextMsg.MaxLength = 400;
            this.TextMsg.Multiline = true;
            this.TextMsg.Name = "TextMsg";
            this.TextMsg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TextMsg.Size = new System.Drawing.Size(474, 80);
            this.TextMsg.TabIndex = 11;
            // 
            // ComboGate
            // 
            this.ComboGate.FormattingEnabled = true;
            this.ComboGate.Location = new System.Drawing.Point(86, 44);
            this.ComboGate.Name = "ComboGate";
            this.ComboGate.Size = new System.Drawing.Size(200, 26);
            this.ComboGate.TabIndex = 2;
            // 
            // ComboKind
            // 
            this.ComboKind.FormattingEnabled = true;
            this.ComboKind.Location = new System.Drawing.Point(86, 76);
            this.ComboKind.Name = "ComboKind";
            this.ComboKind.Size = new System.Drawing.Size(200, 26);
            this.ComboKind.TabIndex = 3;
            // 
            // NumTime
            // 
            this.NumTime.Location = new System.Drawing.Point(80, 15);
            this.NumTime.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.NumTime.Name = "NumTime";
            this.NumTime.Size = new System.Drawing.Size(70, 25);
            this.NumTime.TabIndex = 1;
            // 
            // LabelTime2
            // 
            this.LabelTime2.AutoSize = true;
            this.LabelTime2.Location = new System.Drawing.Point(151, 17);
            this.LabelTime2.Name = "LabelTime2";
            this.LabelTime2.Size = new System.Drawing.Size(195, 18);
            this.LabelTime2.TabIndex = 0;
            this.LabelTime2.Text = "秒（※0にすると表示し続けます）";
            // 
            // ButtonDlgTest
            // 
            this.ButtonDlgTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonDlgTest.Location = new System.Drawing.Point(468, 192);
            this.ButtonDlgTest.Name = "ButtonDlgTest";
            this.ButtonDlgTest.Size = new System.Drawing.Size(84, 28);
            this.ButtonDlgTest.TabIndex = 12;
            this.ButtonDlgTest.Text = "テスト";
            this.ButtonDlgTest.UseVisualStyleBackColor = true;
            this.ButtonDlgTest.Click += new System.EventHandler(this.ButtonDlgTest_Click);
            // 
            // RadioSound1
            // 
            this.RadioSound1.AutoSize = true;
            this.RadioSound1.Checked = true;
            this.RadioSound1.Enabled = false;
            this.RadioSound1.Location = new System.Drawing.Point(161, 47);
            this.RadioSound1.Name = "RadioSound1";
            this.RadioSound1.Size = new System.Drawing.Size(81, 22);
            this.RadioSound1.TabIndex = 4;
            this.RadioSound1.TabStop = true;
            this.RadioSound1.Text = "サウンド1";
            this.RadioSound1.UseVisualStyleBackColor = true;
            this.RadioSound1.CheckedChanged += new System.EventHandler(this.RadioSound_CheckedChanged);
            // 
            // RadioSound2
            // 
            this.RadioSound2.AutoSize = true;
            this.RadioSound2.Enabled = false;
            this.RadioSound2.Location = new System.Drawing.Point(248, 47);
            this.RadioSound2.Name = "RadioSound2";
            this.RadioSound2.Size = new System.Drawing.Size(81, 22);
            this.RadioSound2.TabIndex = 5;
            this.RadioSound2.Text = "サウンド2";
            this.RadioSound2.UseVisualStyleBackColor = true;
            this.RadioSound2.CheckedChanged += new System.EventHandler(this.RadioSound_CheckedChanged);
            // 
            // RadioSound3
            // 
            this.RadioSound3.AutoSize = true;
            this.RadioSound3.Enabled = false;
            this.RadioSound3.Location = new System.Drawing.Point(335, 47);
            this.RadioSound3.Name = "RadioSound3";
            this.RadioSound3.Size = new System.Drawing.Size(81, 22);
            this.RadioSound3.TabIndex = 6;
            this.RadioSound3.Text = "サウンド3";
            this.RadioSound3.UseVisualStyleBackColor = true;
            this.RadioSound3.CheckedChanged += new System.EventHandler(this.RadioSound_CheckedChanged);
            // 
            // RadioSound4
            // 
            this.RadioSound4.AutoSize = true;
            this.RadioSound4.Enabled = false;
            this.RadioSound4.Location = new System.Drawing.Point(422, 47);
            this.RadioSound4.Name = "RadioSound4";
            this.RadioSound4.Size = new System.Drawing.Size(81, 22);
            this.RadioSound4.TabIndex = 7;
            this.RadioSound4.Text = "サウンド4";
            this.RadioSound4.UseVisualStyleBackColor = true;
            this.RadioSound4.CheckedChanged += new System.EventHandler(this.RadioSound_CheckedChanged);
            // 
            // RadioSoundFile
            // 
            this.RadioSoundFile.AutoSize = true;
            this.RadioSoundFile.Enabled = false;
            this.RadioSoundFile.Location = new System.Drawing.Point(80, 76);
            this.RadioSoundFile.Name = "RadioSoundFile";
            this.RadioSoundFile.Size = new System.Drawing.Size(74, 22);
            this.RadioSoundFile.TabIndex = 8;
            this.RadioSoundFile.Text = "ファイル";
            this.RadioSoundFile.UseVisualStyleBackColor = true;
            this.RadioSoundFile.CheckedChanged += new System.EventHandler(this.RadioSound_CheckedChanged);
            // 
            // CheckSound
            // 
            this.CheckSound.AutoSize = true;
            this.CheckSound.Location = new System.Drawing.Point(23, 48);
            this.CheckSound.Name = "CheckSound";
            this.CheckSound.Size = new System.Drawing.Size(51, 22);
            this.CheckSound.TabIndex = 2;
            this.CheckSound.Text = "鳴音";
            this.CheckSound.UseVisualStyleBackColor = true;
            this.CheckSound.CheckedChanged += new System.EventHandler(this.CheckSound_CheckedChanged);
            // 
            // CheckSoundRepeat
            // 
            this.CheckSoundRepeat.AutoSize = true;
            this.CheckSoundRepeat.Enabled = false;
            this.CheckSoundRepeat.Location = new System.Drawing.Point(80, 48);
            this.CheckSoundRepeat.Name = "CheckSoundRepeat";
            this.CheckSoundRepeat.Size = new System.Drawing.Size(75, 22);
            this.CheckSoundRepeat.TabIndex = 3;
            this.CheckSoundRepeat.Text = "繰り返し";
            this.CheckSoundRepeat.UseVisualStyleBackColor = true;
            // 
            // TextSoundFile
            // 
            this.TextSoundFile.Enabled = false;
            this.TextSoundFile.Location = new System.Drawing.Point(160, 75);
            this.TextSoundFile.MaxLength = 500;
            this.TextSoundFile.Name = "TextSoundFile";
            this.TextSoundFile.Size = new System.Drawing.Size(337, 25);
            this.TextSoundFile.TabIndex = 9;
            // 
            // ButtonSoundFile
            // 
            this.ButtonSoundFile.Enabled = false;
            this.ButtonSoundFile.Location = new System.Drawing.Point(502, 72);
            this.ButtonSoundFile.Name = "ButtonSoundFile";
            this.ButtonSoundFile.Size = new System.Drawing.Size(50, 28);
            this.ButtonSoundFile.TabIndex = 10;
            this.ButtonSoundFile.Text = "選択";
            this.ButtonSoundFile.UseVisualStyleBackColor = true;
            this.ButtonSoundFile.Click += new System.EventHandler(this.ButtonSoundFile_Click);
            // 
            // CheckHttp
            // 
            this.CheckHttp.AutoSize = true;
            this.CheckHttp.Location = new System.Drawing.Point(15, 355);
            this.CheckHttp.Name = "CheckHttp";
            this.CheckHttp.Size = new System.Drawing.Size(83, 22);
            this.CheckHttp.TabIndex = 6;
            this.CheckHttp.Text = "HTTP出力";
            this.CheckHttp.UseVisualStyleBackColor = true;
            this.CheckHttp.CheckedChanged += new System.EventHandler(this.CheckHttp_CheckedChanged);
            // 
            // ComboHttpMethod
            // 
            this.ComboHttpMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboHttpMethod.FormattingEnabled = true;
            this.ComboHttpMethod.Location = new System.Drawing.Point(116, 24);
            this.ComboHttpMethod.Name = "ComboHttpMethod";
            this.ComboHttpMethod.Size = new System.Drawing.Size(93, 26);
            this.ComboHttpMethod.TabIndex = 1;
            // 
            // LabelHttpMethod
            // 
            this.LabelHttpMethod.AutoSize = true;
            this.LabelHttpMethod.Location = new System.Drawing.Point(78, 27);
            this.LabelHttpMethod.Name = "LabelHttpMethod";
            this.LabelHttpMethod.Size = new System.Drawing.Size(32, 18);
            this.LabelHttpMethod.TabIndex = 0;
            this.LabelHttpMethod.Text = "方式";
            // 
            // ButtonHttpAddToken
            // 
            this.ButtonHttpAddToken.Enabled = false;
            this.ButtonHttpAddToken.Location = new System.Drawing.Point(335, 280);
            this.ButtonHttpAddToken.Name = "ButtonHttpAddToken";
            this.ButtonHttpAddToken.Size = new System.Drawing.Size(45, 28);
            this.ButtonHttpAddToken.TabIndex = 11;
            this.ButtonHttpAddToken.Text = "追加";
            this.ButtonHttpAddToken.UseVisualStyleBackColor = true;
            this.ButtonHttpAddToken.Click += new System.EventHandler(this.ButtonHttpAddToken_Click);
            // 
            // LabelHttpToken
            // 
            this.LabelHttpToken.AutoSize = true;
            this.LabelHttpToken.Location = new System.Drawing.Point(54, 285);
            this.LabelHttpToken.Name = "LabelHttpToken";
            this.LabelHttpToken.Size = new System.Drawing.Size(56, 18);
            this.LabelHttpToken.TabIndex = 0;
            this.LabelHttpToken.Text = "トークン";
            // 
            // ComboHttpToken
            // 
            this.ComboHttpToken.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboHttpToken.FormattingEnabled = true;
            this.ComboHttpToken.Location = new System.Drawing.Point(116, 282);
            this.ComboHttpToken.Name = "ComboHttpToken";
            this.ComboHttpToken.Size = new System.Drawing.Size(213, 26);
            this.ComboHttpToken.TabIndex = 10;
            this.ComboHttpToken.SelectedIndexChanged += new System.EventHandler(this.ComboHttpToken_SelectedIndexChanged);
            // 
            // ButtonHttpTmp
            // 
            this.ButtonHttpTmp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonHttpTmp.Location = new System.Drawing.Point(456, 280);
            this.ButtonHttpTmp.Name = "ButtonHttpTmp";
            this.ButtonHttpTmp.Size = new System.Drawing.Size(96, 28);
            this.ButtonHttpTmp.TabIndex = 12;
            this.ButtonHttpTmp.Text = "テンプレート";
            this.ButtonHttpTmp.UseVisualStyleBackColor = true;
            this.ButtonHttpTmp.Click += new System.EventHandler(this.ButtonHttpTmp_Click);
            // 
            // TextHttpMsg
            // 
            this.TextHttpMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextHttpMsg.Location = new System.Drawing.Point(116, 420);
            this.TextHttpMsg.MaxLength = 2000;
            this.TextHttpMsg.Multiline = true;
            this.TextHttpMsg.Name = "TextHttpMsg";
            this.TextHttpMsg.ReadOnly = true;
            this.TextHttpMsg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TextHttpMsg.Size = new System.Drawing.Size(436, 100);
            this.TextHttpMsg.TabIndex = 14;
            // 
            // TextHttpEdit
            // 
            this.TextHttpEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextHttpEdit.Location = new System.Drawing.Point(116, 314);
            this.TextHttpEdit.MaxLength = 1000;
            this.TextHttpEdit.Multiline = true;
            this.TextHttpEdit.Name = "TextHttpEdit";
            this.TextHttpEdit.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TextHttpEdit.Size = new System.Drawing.Size(436, 100);
            this.TextHttpEdit.TabIndex = 13;
            this.TextHttpEdit.TextChanged += new System.EventHandler(this.TextHttpEdit_TextChanged);
            // 
            // LabelHttpMsg
            // 
            this.LabelHttpMsg.AutoSize = true;
            this.LabelHttpMsg.Location = new System.Drawing.Point(18, 423);
            this.LabelHttpMsg.Name = "LabelHttpMsg";
            this.LabelHttpMsg.Size = new System.Drawing.Size(92, 18);
            this.LabelHttpMsg.TabIndex = 0;
            this.LabelHttpMsg.Text = "メッセージ例文";
            // 
            // LabelHttpEdit
            // 
            this.LabelHttpEdit.AutoSize = true;
            this.LabelHttpEdit.Location = new System.Drawing.Point(18, 317);
            this.LabelHttpEdit.Name = "LabelHttpEdit";
            this.LabelHttpEdit.Size = new System.Drawing.Size(92, 18);
            this.LabelHttpEdit.TabIndex = 0;
            this.LabelHttpEdit.Text = "ボックスの編集";
            // 
            // ButtonHttpTest
            // 
            this.ButtonHttpTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonHttpTest.Location = new System.Drawing.Point(468, 526);
            this.ButtonHttpTest.Name = "ButtonHttpTest";
            this.ButtonHttpTest.Size = new System.Drawing.Size(84, 28);
            this.ButtonHttpTest.TabIndex = 15;
            this.ButtonHttpTest.Text = "テスト";
            this.ButtonHttpTest.UseVisualStyleBackColor = true;
            this.ButtonHttpTest.Click += new System.EventHandler(this.ButtonHttpTest_Click);
            // 
            // TextHttpPass
            // 
            this.TextHttpPass.Enabled = false;
            this.TextHttpPass.Location = new System.Drawing.Point(116, 151);
            this.TextHttpPass.MaxLength = 50;
            this.TextHttpPass.Name = "TextHttpPass";
            this.TextHttpPass.Size = new System.Drawing.Size(183, 25);
            this.TextHttpPass.TabIndex = 6;
            // 
            // TextHttpUser
            // 
            this.TextHttpUser.Enabled = false;
            this.TextHttpUser.Location = new System.Drawing.Point(116, 120);
            this.TextHttpUser.MaxLength = 50;
            this.TextHttpUser.Name = "TextHttpUser";
            this.TextHttpUser.Size = new System.Drawing.Size(183, 25);
            this.TextHttpUser.TabIndex = 5;
            // 
            // LabelHttpPass
            // 
            this.LabelHttpPass.AutoSize = true;
            this.LabelHttpPass.Location = new System.Drawing.Point(42, 154);
            this.LabelHttpPass.Name = "LabelHttpPass";
            this.LabelHttpPass.Size = new System.Drawing.Size(68, 18);
            this.LabelHttpPass.TabIndex = 0;
            this.LabelHttpPass.Text = "パスワード";
            // 
            // LabelHttpUser
            // 
            this.LabelHttpUser.AutoSize = true;
            this.LabelHttpUser.Location = new System.Drawing.Point(42, 123);
            this.LabelHttpUser.Name = "LabelHttpUser";
            this.LabelHttpUser.Size = new System.Drawing.Size(68, 18);
            this.LabelHttpUser.TabIndex = 0;
            this.LabelHttpUser.Text = "ユーザー名";
            // 
            // LabelHttpAuth
            // 
            this.LabelHttpAuth.AutoSize = true;
            this.LabelHttpAuth.Location = new System.Drawing.Point(78, 91);
            this.LabelHttpAuth.Name = "LabelHttpAuth";
            this.LabelHttpAuth.Size = new System.Drawing.Size(32, 18);
            this.LabelHttpAuth.TabIndex = 0;
            this.LabelHttpAuth.Text = "認証";
            // 
            // ComboHttpAuth
            // 
            this.ComboHttpAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboHttpAuth.FormattingEnabled = true;
            this.ComboHttpAuth.Location = new System.Drawing.Point(116, 88);
            this.ComboHttpAuth.Name = "ComboHttpAuth";
            this.ComboHttpAuth.Size = new System.Drawing.Size(93, 26);
            this.ComboHttpAuth.TabIndex = 4;
            this.ComboHttpAuth.SelectedIndexChanged += new System.EventHandler(this.ComboHttpAuth_SelectedIndexChanged);
            // 
            // LabelHttpUrl
            // 
            this.LabelHttpUrl.AutoSize = true;
            this.LabelHttpUrl.Location = new System.Drawing.Point(78, 59);
            this.LabelHttpUrl.Name = "LabelHttpUrl";
            this.LabelHttpUrl.Size = new System.Drawing.Size(32, 18);
            this.LabelHttpUrl.TabIndex = 0;
            this.LabelHttpUrl.Text = "URL";
            // 
            // ComboHttpUrl
            // 
            this.ComboHttpUrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboHttpUrl.FormattingEnabled = true;
            this.ComboHttpUrl.Location = new System.Drawing.Point(116, 56);
            this.ComboHttpUrl.Name = "ComboHttpUrl";
            this.ComboHttpUrl.Size = new System.Drawing.Size(93, 26);
            this.ComboHttpUrl.TabIndex = 2;
            this.ComboHttpUrl.SelectedIndexChanged += new System.EventHandler(this.ComboHttpUrl_SelectedIndexChanged);
            // 
            // TextHttpUrl
            // 
            this.TextHttpUrl.Location = new System.Drawing.Point(215, 56);
            this.TextHttpUrl.MaxLength = 2000;
            this.TextHttpUrl.Name = "TextHttpUrl";
            this.TextHttpUrl.Size = new System.Drawing.Size(337, 25);
            this.TextHttpUrl.TabIndex = 3;
            this.TextHttpUrl.Leave += new System.EventHandler(this.TextHttpUrl_Leave);
            // 
            // CheckDlg
            // 
            this.CheckDlg.AutoSize = true;
            this.CheckDlg.Location = new System.Drawing.Point(15, 108);
            this.CheckDlg.Name = "CheckDlg";
            this.CheckDlg.Size = new System.Drawing.Size(111, 22);
            this.CheckDlg.TabIndex = 4;
            this.CheckDlg.Text = "ダイアログ通知";
            this.CheckDlg.UseVisualStyleBackColor = true;
            this.CheckDlg.CheckedChanged += new System.EventHandler(this.CheckDlg_CheckedChanged);
            // 
            // GroupDlg
            // 
            this.GroupDlg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupDlg.Controls.Add(this.TextMsg);
            this.GroupDlg.Controls.Add(this.CheckSound);
            this.GroupDlg.Controls.Add(this.LabelTime);
            this.GroupDlg.Controls.Add(this.RadioSound3);
            this.GroupDlg.Controls.Add(this.LabelMsg);
            this.GroupDlg.Controls.Add(this.RadioSound4);
            this.GroupDlg.Controls.Add(this.ButtonSoundFile);
            this.GroupDlg.Controls.Add(this.RadioSound2);
            this.GroupDlg.Controls.Add(this.NumTime);
            this.GroupDlg.Controls.Add(this.RadioSoundFile);
            this.GroupDlg.Controls.Add(this.TextSoundFile);
            this.GroupDlg.Controls.Add(this.RadioSound1);
            this.GroupDlg.Controls.Add(this.LabelTime2);
            this.GroupDlg.Controls.Add(this.ButtonDlgTest);
            this.GroupDlg.Controls.Add(this.CheckSoundRepeat);
            this.GroupDlg.Enabled = false;
            this.GroupDlg.Location = new System.Drawing.Point(12, 121);
            this.GroupDlg.Name = "GroupDlg";
            this.GroupDlg.Size = new System.Drawing.Size(563, 228);
            this.GroupDlg.TabIndex = 5;
            this.GroupDlg.TabStop = false;
            // 
            // GroupHttp
            // 
            this.GroupHttp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupHttp.Controls.Add(this.LabelHttpType);
            this.GroupHttp.Controls.Add(this.ComboHttpType);
            this.GroupHttp.Controls.Add(this.LabelHttpQueryValue);
            this.GroupHttp.Controls.Add(this.LabelHttpHeadValue);
            this.GroupHttp.Controls.Add(this.LabelHttpQuery);
            this.GroupHttp.Controls.Add(this.LabelHttpHead);
            this.GroupHttp.Controls.Add(this.ButtonHttpQuery);
            this.GroupHttp.Controls.Add(this.ButtonHttpHead);
            this.GroupHttp.Controls.Add(this.TextHttpUrl);
            this.GroupHttp.Controls.Add(this.ComboHttpMethod);
            this.GroupHttp.Controls.Add(this.ButtonHttpAddToken);
            this.GroupHttp.Controls.Add(this.LabelHttpMethod);
            this.GroupHttp.Controls.Add(this.LabelHttpToken);
            this.GroupHttp.Controls.Add(this.ComboHttpUrl);
            this.GroupHttp.Controls.Add(this.ComboHttpToken);
            this.GroupHttp.Controls.Add(this.LabelHttpUrl);
            this.GroupHttp.Controls.Add(this.ButtonHttpTmp);
            this.GroupHttp.Controls.Add(this.ComboHttpAuth);
            this.GroupHttp.Controls.Add(this.TextHttpMsg);
            this.GroupHttp.Controls.Add(this.LabelHttpAuth);
            this.GroupHttp.Controls.Add(this.TextHttpEdit);
            this.GroupHttp.Controls.Add(this.LabelHttpUser);
            this.GroupHttp.Controls.Add(this.LabelHttpMsg);
            this.GroupHttp.Controls.Add(this.LabelHttpPass);
            this.GroupHttp.Controls.Add(this.LabelHttpEdit);
            this.GroupHttp.Controls.Add(this.TextHttpUser);
            this.GroupHttp.Controls.Add(this.ButtonHttpTest);
            this.GroupHttp.Controls.Add(this.TextHttpPass);
            this.GroupHttp.Enabled = false;
            this.GroupHttp.Location = new System.Drawing.Point(12, 368);
            this.GroupHttp.Name = "GroupHttp";
            this.GroupHttp.Size = new System.Drawing.Size(563, 562);
            this.GroupHttp.TabIndex = 7;
            this.GroupHttp.TabStop = false;
            // 
            // LabelHttpType
            // 
            this.LabelHttpType.AutoSize = true;
            this.LabelHttpType.Location = new System.Drawing.Point(24, 253);
            this.LabelHttpType.Name = "LabelHttpType";
            this.LabelHttpType.Size = new System.Drawing.Size(86, 18);
            this.LabelHttpType.TabIndex = 0;
            this.LabelHttpType.Text = "Content-Type";
            // 
            // ComboHttpType
            // 
            this.ComboHttpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboHttpType.FormattingEnabled = true;
            this.ComboHttpType.Location = new System.Drawing.Point(116, 250);
            this.ComboHttpType.Name = "ComboHttpType";
            this.ComboHttpType.Size = new System.Drawing.Size(213, 26);
            this.ComboHttpType.TabIndex = 9;
            // 
            // LabelHttpQueryValue
            // 
            this.LabelHttpQueryValue.AutoEllipsis = true;
            this.LabelHttpQueryValue.Location = new System.Drawing.Point(167, 221);
            this.LabelHttpQueryValue.Name = "LabelHttpQueryValue";
            this.LabelHttpQueryValue.Size = new System.Drawing.Size(385, 18);
            this.LabelHttpQueryValue.TabIndex = 0;
            this.LabelHttpQueryValue.Text = "query";
            // 
            // LabelHttpHeadValue
            // 
            this.LabelHttpHeadValue.AutoEllipsis = true;
            this.LabelHttpHeadValue.Location = new System.Drawing.Point(167, 187);
            this.LabelHttpHeadValue.Name = "LabelHttpHeadValue";
            this.LabelHttpHeadValue.Size = new System.Drawing.Size(385, 18);
            this.LabelHttpHeadValue.TabIndex = 0;
            this.LabelHttpHeadValue.Text = "head";
            // 
            // LabelHttpQuery
            // 
            this.LabelHttpQuery.AutoSize = true;
            this.LabelHttpQuery.Location = new System.Drawing.Point(30, 221);
            this.LabelHttpQuery.Name = "LabelHttpQuery";
            this.LabelHttpQuery.Size = new System.Drawing.Size(80, 18);
            this.LabelHttpQuery.TabIndex = 0;
            this.LabelHttpQuery.Text = "クエリ文字列";
            // 
            // LabelHttpHead
            // 
            this.LabelHttpHead.AutoSize = true;
            this.LabelHttpHead.Location = new System.Drawing.Point(6, 187);
            this.LabelHttpHead.Name = "LabelHttpHead";
            this.LabelHttpHead.Size = new System.Drawing.Size(104, 18);
            this.LabelHttpHead.TabIndex = 0;
            this.LabelHttpHead.Text = "カスタムヘッダー";
            // 
            // ButtonHttpQuery
            // 
            this.ButtonHttpQuery.Location = new System.Drawing.Point(116, 216);
            this.ButtonHttpQuery.Name = "ButtonHttpQuery";
            this.ButtonHttpQuery.Size = new System.Drawing.Size(45, 28);
            this.ButtonHttpQuery.TabIndex = 8;
            this.ButtonHttpQuery.Text = "設定";
            this.ButtonHttpQuery.UseVisualStyleBackColor = true;
            this.ButtonHttpQuery.Click += new System.EventHandler(this.ButtonHttpQuery_Click);
            // 
            // ButtonHttpHead
            // 
            this.ButtonHttpHead.Location = new System.Drawing.Point(116, 182);
            this.ButtonHttpHead.Name = "ButtonHttpHead";
            this.ButtonHttpHead.Size = new System.Drawing.Size(45, 28);
            this.ButtonHttpHead.TabIndex = 7;
            this.ButtonHttpHead.Text = "設定";
            this.ButtonHttpHead.UseVisualStyleBackColor = true;
            this.ButtonHttpHead.Click += new System.EventHandler(this.ButtonHttpCustom_Click);
            // 
            // FormSetAlart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(584, 983);
            this.Controls.Add(this.CheckHttp);
            this.Controls.Add(this.GroupHttp);
            this.Controls.Add(this.CheckDlg);
            this.Controls.Add(this.GroupDlg);
            this.Controls.Add(this.ComboKind);
            this.Controls.Add(this.ComboGate);
            this.Controls.Add(this.TextName);
            this.Controls.Add(this.LabelKind);
            this.Controls.Add(this.LabelGate);
            this.Controls.Add(this.LabelName);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetAlart";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FormAlartSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.NumTime)).EndInit();
            this.GroupDlg.ResumeLayout(false);
            this.GroupDlg.PerformLayout();
            this.GroupHttp.ResumeLayout(false);
            this.GroupHttp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.Label LabelName;
        private System.Windows.Forms.Label LabelGate;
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
        private System.Windows.Forms.ComboBox ComboHttpMethod;
        private System.Windows.Forms.Label LabelHttpMethod;
        private System.Windows.Forms.TextBox TextHttpMsg;
        private System.Windows.Forms.TextBox TextHttpEdit;
        private System.Windows.Forms.Label LabelHttpMsg;
        private System.Windows.Forms.Label LabelHttpEdit;
        private System.Windows.Forms.Button ButtonHttpTest;
        private System.Windows.Forms.TextBox TextHttpPass;
        private System.Windows.Forms.TextBox TextHttpUser;
        private System.Windows.Forms.Label LabelHttpPass;
        private System.Windows.Forms.Label LabelHttpUser;
        private System.Windows.Forms.Label LabelHttpAuth;
        private System.Windows.Forms.ComboBox ComboHttpAuth;
        private System.Windows.Forms.Label LabelHttpUrl;
        private System.Windows.Forms.ComboBox ComboHttpUrl;
        private System.Windows.Forms.Button ButtonHttpTmp;
        private System.Windows.Forms.Button ButtonHttpAddToken;
        private System.Windows.Forms.Label LabelHttpToken;
        private System.Windows.Forms.ComboBox ComboHttpToken;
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
    }
}
