/*
 * A Windows Forms dialog that creates or edits one vehicle record in the shared CarFunc.Cars
 * collection. The constructor chosen sets the mode: with a CarInfo it edits that record, with none
 * it registers a new one, and with a NumberInfo and bitmap it registers a new one prefilled with
 * plate fields and a snapshot. Load fills the kind list, then either copies the record into the
 * controls or proposes the next numeric ID. OK checks admin rights, trims and validates input,
 * builds a fresh CarInfo, adds it or replaces the old entry by ID, saves, and closes with
 * DialogResult.OK.
 */
namespace AIBoxCarNumViewer
{
	using System;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;

	/// <summary>
	/// 車両情報フォーム
	/// </summary>
	public class FormEditCar : Form
    {
		/// <summary>
		/// 車両情報
		/// </summary>
		private CarInfo Info;

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Has DialogResult.Cancel and is the form's CancelButton, so clicking it or pressing Esc
		/// closes the dialog without saving.
		/// </summary>
		private System.Windows.Forms.Button ButtonCancel;
		/// <summary>
		/// Has no DialogResult of its own; the form closes only when ButtonOK_Click sets
		/// DialogResult after every check has passed and the save has run.
		/// </summary>
		private System.Windows.Forms.Button ButtonOK;
		private System.Windows.Forms.Label LabelRegion;
		/// <summary>
		/// Editable, so the user may change the proposed ID; ButtonOK_Click rejects an empty or
		/// duplicate ID.
		/// </summary>
		private System.Windows.Forms.TextBox TextId;
		private System.Windows.Forms.PictureBox PictureMain;
		private System.Windows.Forms.Label LabelClass;
		private System.Windows.Forms.TextBox TextRegion;
		/// <summary>
		/// Hidden by the snapshot constructor, so in that mode the image can only be kept or
		/// cleared.
		/// </summary>
		private System.Windows.Forms.Button ButtonPictureFile;
		private System.Windows.Forms.TextBox TextClass;
		private System.Windows.Forms.TextBox TextKana;
		private System.Windows.Forms.TextBox TextSerial;
		private System.Windows.Forms.TextBox TextCompany;
		private System.Windows.Forms.Label LabelKana;
		private System.Windows.Forms.Label LabelSerial;
		private System.Windows.Forms.Label LabelRegistTime;
		private System.Windows.Forms.Label LabelRegistUser;
		private System.Windows.Forms.Label LabelUpTime;
		private System.Windows.Forms.Label LabelUpUser;
		private System.Windows.Forms.Label LabelId;
		private System.Windows.Forms.Label LabelKind;
		private System.Windows.Forms.Label LabelName;
		private System.Windows.Forms.Label LabelNote;
		/// <summary>
		/// Editable drop-down, so a kind not in the list can be typed; ButtonOK_Click validates
		/// ComboKind.Text, not the selected item.
		/// </summary>
		private System.Windows.Forms.ComboBox ComboKind;
		private System.Windows.Forms.TextBox TextNote;
		private System.Windows.Forms.TextBox TextName;
		private System.Windows.Forms.Label LabelCompany;
		private System.Windows.Forms.Button ButtonPictureClear;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormEditCar(CarInfo info=null)
        {
            //----------
            // 初期化
            //----------
            InitializeComponent();
            // Clears the sample text the designer puts into these controls, such as a placeholder
            // ID and plate, so neither mode shows it; Load then fills the ID and, when editing,
            // the other fields.
            TextId.Text = TextRegion.Text = TextClass.Text = TextKana.Text =
            TextSerial.Text = TextCompany.Text = TextName.Text = TextNote.Text =
            LabelRegistTime.Text = LabelRegistUser.Text = LabelUpTime.Text = LabelUpUser.Text =
            "";

            // Info stays null for registration; Load and ButtonOK_Click both test Info == null to
            // choose between generating an ID and adding, or filling the form and replacing.
            if(info == null)
            {
                Text = "車両情報登録";
            }
            else
            {
                Text = "車両情報編集";
                // The passed record itself is never modified here; OK builds a new CarInfo and
                // swaps it into the list in place of this one.
                Info = info;
            }
        }
        /// <summary>
        /// コンストラクタ(登録モーダル用)
        /// </summary>
        public FormEditCar(NumberInfo num, Bitmap snapshot)
        {
            //----------
            // 初期化
            //----------
            InitializeComponent();
            // Info is left null, so Load still generates a new ID and OK adds a record, as with
            // the parameterless constructor.
            Text = "車両情報登録";

            // 各コントロールに代入
            TextRegion.Text = num.Region;// 地域名
            TextClass.Text = num.CarClass;// 分類番号
            TextKana.Text = num.Kana;// かな
            // Shown as text; OK parses it back and accepts only 0 to 9999.
            TextSerial.Text = num.Serial.ToString();// 車両番号
            // The snapshot object is shown directly; OK stores a new Bitmap copied from whatever
            // the frame holds at that time.
            PictureMain.Image = snapshot;// 画像

            // 非表示設定
            ButtonPictureFile.Visible = false;// 画像ファイルボタン

            // 日時/ユーザID
            LabelRegistTime.Text = LabelRegistUser.Text = LabelUpTime.Text = LabelUpUser.Text = "";
        }

        /// <summary>
        /// 車両情報フォーム:画面ロード時
        /// </summary>
        private void FormCarEdit_Load(object sender, EventArgs e)
        {
            try
            {
                //----------
                // 種別リスト取得
                //----------
                foreach(string k in CarFunc.GetKinds()) ComboKind.Items.Add(k);
                // Guarantees at least one item, so setting SelectedIndex to 0 below cannot fail on
                // an empty list.
                if(ComboKind.Items.Count <= 0) ComboKind.Items.Add("標準");
                ComboKind.SelectedIndex = 0;

                //----------
                // 表示初期化
                //----------
                if(Info != null)
                {
                    //----------
                    // 編集時：項目を埋める
                    //----------
                    TextId.Text = Info.Id;
                    TextRegion.Text = Info.Num.Region;
                    TextClass.Text = Info.Num.CarClass;
                    TextKana.Text = Info.Num.Kana;
                    TextSerial.Text = Info.Num.Serial.ToString();
                    // The stored kind may be missing from the list; it is then appended and
                    // selected so saving keeps it instead of silently switching to the first kind.
                    int idx = ComboKind.Items.IndexOf(Info.Kind);
                    if(idx >= 0)
                    {
                        ComboKind.SelectedIndex = idx;
                    }
                    else
                    {
                        ComboKind.Items.Add(Info.Kind);
                        ComboKind.SelectedIndex = ComboKind.Items.Count - 1;
                    }
                    TextCompany.Text = Info.Company;
                    TextName.Text = Info.Name;
                    TextNote.Text = Info.Note;
                    PictureMain.Image = Info.Snapshot;
                    // Times are shown in yyyy/MM/dd HH:mm:ss form.
                    LabelRegistTime.Text = string.Format("登録時刻：{0:yyyy/MM/dd HH:mm:ss}", Info.TmReg);
                    LabelRegistUser.Text = string.Format("登録者：{0}", Info.UserReg);
                    LabelUpTime.Text = string.Format("更新時刻：{0:yyyy/MM/dd HH:mm:ss}", Info.TmUp);
                    LabelUpUser.Text = string.Format("更新者：{0}", Info.UserUp);
                }
                else
                {
                    //----------
                    // 登録時：ID生成
                    //----------
                    int maxId = CarFunc.Cars
                        // 数値変換できるものだけ
                        .Where(c => { int i; return int.TryParse(c.Id, out i); })
                        // 数値
                        .Select(c => int.Parse(c.Id))
                        // 最大値
                        .DefaultIfEmpty(0).Max();
                    // Non-numeric IDs are skipped and the largest number plus one is padded to
                    // eight digits: IDs "00000007", "abc" and "00000012" give "00000013"; with no
                    // numeric IDs DefaultIfEmpty yields 0, so the first ID is "00000001".
                    TextId.Text = (maxId + 1).ToString("D8");
                }
            }
            catch(Exception err)
            {
                // A failure here is reported and the dialog still opens with whatever was filled
                // before it.
                CommonFunc.ShowErrMsgBox(err, "");
            }
        }

        /// <summary>
        /// 車両情報フォーム:画像表示枠クリック
        /// </summary>
        private void PictureMain_Click(object sender, EventArgs e)
        {
            // An empty frame ignores the click; otherwise the current image opens in a modal zoom
            // dialog that is disposed when it closes.
            try
            {
                //----------
                // 未登録
                //----------
                if(PictureMain.Image == null) return;

                //----------
                // 拡大表示
                //----------
                using(FormZoomPicture f = new FormZoomPicture(PictureMain.Image, false))
                {
                    f.ShowDialog();
                }
            }
            catch(Exception err)
            {
                CommonFunc.ShowErrMsgBox(err, "");
            }
        }

        /// <summary>
        /// 車両情報フォーム:画像ファイルボタンクリック
        /// </summary>
        private void ButtonPictureFile_Click(object sender, EventArgs e)
        {
            try
            {
                //----------
                // ファイル選択
                //----------
                using(OpenFileDialog f = new OpenFileDialog())
                {
                    // 初期化
                    f.Title = "画像を選択してください";
                    // Only the listed extensions are offered; a file that still is not a readable
                    // image makes the Bitmap constructor throw, which the catch below reports.
                    f.Filter = "画像ファイル (*.jpg; *.jpeg; *.png; *.bmp; *.gif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif";

                    // ダイアログ表示
                    if(f.ShowDialog().Equals(DialogResult.OK))
                    {
                        // 選択した画像を読み込む（コピーを表示してファイルを開いたままにしない）
                        using (var picture = new System.Drawing.Bitmap(f.FileName))
                        {
                            PictureMain.Image = new System.Drawing.Bitmap(picture);
                        }
                    }
                }
            }
            catch(Exception err)
            {
                CommonFunc.ShowErrMsgBox(err, "");
            }
        }

        /// <summary>
        /// 車両情報フォーム:画像クリアボタンクリック
        /// </summary>
        private void ButtonPictureClear_Click(object sender, EventArgs e)
        {
            try
            {
                // With the frame empty, OK leaves the new record's Snapshot unset.
                PictureMain.Image = null;
            }
            catch(Exception err)
            {
                CommonFunc.ShowErrMsgBox(err, "");
            }
        }

        /// <summary>
        /// 車両情報フォーム：OKボタンクリック
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // When JudgeAdmin returns false the handler returns before any change, and the dialog
            // stays open.
            try
            {
                //----------
                // 管理者確認
                //----------
                if(!UserFunc.JudgeAdmin()) return;

                //----------
                // 前後の空白を除去(データ取得前に編集する)
                //----------
                TextId.Text = TextId.Text.Trim();
                // Trimmed text is written back to the controls so the checks below and the saved
                // record use the same values the user now sees; TextSerial is left as is because
                // int.TryParse accepts surrounding white space.
                TextRegion.Text = TextRegion.Text.Trim();
                TextClass.Text = TextClass.Text.Trim();
                TextKana.Text = TextKana.Text.Trim();
                ComboKind.Text = ComboKind.Text.Trim();
                TextCompany.Text = TextCompany.Text.Trim();
                TextName.Text = TextName.Text.Trim();

                //----------
                // チェック
                //----------
                if(string.IsNullOrEmpty(TextId.Text))
                {
                    // Each check shows one message, moves focus to the offending field and returns
                    // without setting DialogResult, so the dialog stays open and only the first
                    // failure is reported per click.
                    MessageBox.Show("IDを入力してください。",
                        Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TextId.Select();
                    return;
                }
                if(string.IsNullOrWhiteSpace(TextSerial.Text))
                {
                    MessageBox.Show("車両番号を入力してください。",
                        Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TextSerial.Select();
                    return;
                }
                if(string.IsNullOrWhiteSpace(ComboKind.Text))
                {
                    MessageBox.Show("種別を入力してください。",
                        Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ComboKind.Select();
                    return;
                }
                // These two exact, case-sensitive values are refused as a kind.
                if(ComboKind.Text.Equals("全て") || ComboKind.Text.Equals("未登録"))
                {
                    MessageBox.Show(string.Format("種別[{0}]は使用できません。", ComboKind.Text) + "\r\n" +
                        "別の種別を入力してください。", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ComboKind.Select();
                    return;
                }
                if(string.IsNullOrWhiteSpace(TextName.Text))
                {
                    MessageBox.Show("名前を入力してください。",
                        Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TextName.Select();
                    return;
                }
                int serial = -1;
                // Examples: "-1" fails serial < 0, "abc" fails parsing, and "0042" passes and is
                // stored as 42, later shown as "42".
                if(!int.TryParse(TextSerial.Text, out serial) || serial < 0 || serial > 9999)
                {
                    MessageBox.Show("車両番号は0～9999の範囲で指定してください。",
                        Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TextSerial.Select();
                    return;
                }
                // When editing with an unchanged ID the check is skipped so the record does not
                // clash with itself; otherwise any existing record with the same ID, compared
                // exactly, blocks the save.
                if((Info == null || !Info.Id.Equals(TextId.Text)) &&
                    CarFunc.Cars.Any(c => c.Id.Equals(TextId.Text)))
                {
                    MessageBox.Show("IDが重複しています。",
                        Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TextId.Select();
                    return;
                }

                //----------
                // 転記
                //----------
                CarInfo info = new CarInfo();
                info.Id = TextId.Text;
                info.Num.Region = TextRegion.Text;
                info.Num.CarClass = TextClass.Text;
                info.Num.Kana = TextKana.Text;
                info.Num.Serial = serial;
                info.Kind = ComboKind.Text;
                info.Company = TextCompany.Text;
                info.Name = TextName.Text;
                info.Note = TextNote.Text;
                // On edit the original registration time and user are carried over; only the
                // update fields get the current time and user.
                info.TmReg = (Info == null) ? DateTime.Now : Info.TmReg;
                info.UserReg = (Info == null) ? UserFunc.LoginUserID : Info.UserReg;
                info.TmUp = DateTime.Now;
                info.UserUp = UserFunc.LoginUser.Uid;

                //----------
                // 画像
                //----------
                if(PictureMain.Image != null)
                {
                    // A copy is stored so the saved record does not share its Bitmap with the
                    // PictureBox.
                    info.Snapshot = new Bitmap(PictureMain.Image);
                }

                //----------
                // 新規なら追加、編集なら置換
                //----------
                if(Info == null)
                {
                    CarFunc.Cars.Add(info);
                }
                else
                {
                    // Looks up the original ID, not the edited one, so changing the ID replaces
                    // the same entry rather than adding a second.
                    int idx = CarFunc.Cars.FindIndex(c => c.Id.Equals(Info.Id));
                    CarFunc.Cars[idx] = info;
                }
                // The list is already changed before Save; if Save throws, the catch reports it
                // and DialogResult is not set, so the dialog stays open with the in-memory change
                // kept.
                CarFunc.Save();

                //----------
                // 終了
                //----------
                DialogResult = DialogResult.OK;
            }
            catch(Exception err)
            {
                // Any failure in the checks, record building, list update or save is reported
                // here, and the dialog stays open.
                CommonFunc.ShowErrMsgBox(err, "");
            }
        }

        /// <summary>
        /// コンテナが破棄されたときのクリーンアップ
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only when disposing is true are managed components released; the base call then
            // disposes the form and its child controls.
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 画面を初期化する
        /// </summary>
        private void InitializeComponent()
        {
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.LabelRegion = new System.Windows.Forms.Label();
            this.TextId = new System.Windows.Forms.TextBox();
            this.LabelClass = new System.Windows.Forms.Label();
            this.TextRegion = new System.Windows.Forms.TextBox();
            this.ButtonPictureFile = new System.Windows.Forms.Button();
            this.TextClass = new System.Windows.Forms.TextBox();
            this.TextKana = new System.Windows.Forms.TextBox();
            this.TextSerial = new System.Windows.Forms.TextBox();
            this.TextCompany = new System.Windows.Forms.TextBox();
            this.LabelKana = new System.Windows.Forms.Label();
            this.LabelSerial = new System.Windows.Forms.Label();
            this.LabelRegistTime = new System.Windows.Forms.Label();
            this.LabelRegistUser = new System.Windows.Forms.Label();
            this.LabelUpTime = new System.Windows.Forms.Label();
            this.LabelUpUser = new System.Windows.Forms.Label();
            this.LabelId = new System.Windows.Forms.Label();
            this.LabelKind = new System.Windows.Forms.Label();
            this.LabelName = new System.Windows.Forms.Label();
            this.LabelNote = new System.Windows.Forms.Label();
            this.ComboKind = new System.Windows.Forms.ComboBox();
            this.TextNote = new System.Windows.Forms.TextBox();
            this.TextName = new System.Windows.Forms.TextBox();
            this.LabelCompany = new System.Windows.Forms.Label();
            this.PictureMain = new System.Windows.Forms.PictureBox();
            this.ButtonPictureClear = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PictureMain)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(509, 402);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(84, 28);
            this.ButtonCancel.TabIndex = 24;
            this.ButtonCancel.Text = "キャンセル";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ButtonOK.Location = new System.Drawing.Point(597, 402);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(84, 28);
            this.ButtonOK.TabIndex = 25;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // LabelRegion
            // 
            this.LabelRegion.AutoSize = true;
            this.LabelRegion.Location = new System.Drawing.Point(17, 46);
            this.LabelRegion.Name = "LabelRegion";
            this.LabelRegion.Size = new System.Drawing.Size(44, 18);
            this.LabelRegion.TabIndex = 2;
            this.LabelRegion.Text = "地域名";
            // 
            // TextId
            // 
            this.TextId.Location = new System.Drawing.Point(68, 12);
            this.TextId.MaxLength = 10;
            this.TextId.Name = "TextId";
            this.TextId.Size = new System.Drawing.Size(80, 25);
            this.TextId.TabIndex = 1;
            this.TextId.Text = "000001";
            // 
            // LabelClass
            // 
            this.LabelClass.AutoSize = true;
            this.LabelClass.Location = new System.Drawing.Point(9, 77);
            this.LabelClass.Name = "LabelClass";
            this.LabelClass.Size = new System.Drawing.Size(56, 18);
            this.LabelClass.TabIndex = 4;
            this.LabelClass.Text = "分類番号";
            // 
            // TextRegion
            // 
            this.TextRegion.Location = new System.Drawing.Point(68, 43);
            this.TextRegion.MaxLength = 4;
            this.TextRegion.Name = "TextRegion";
            this.TextRegion.Size = new System.Drawing.Size(60, 25);
            this.TextRegion.TabIndex = 3;
            this.TextRegion.Text = "伊勢志摩";
            // 
            // ButtonPictureFile
            // 
            this.ButtonPictureFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonPictureFile.Location = new System.Drawing.Point(505, 243);
            this.ButtonPictureFile.Name = "ButtonPictureFile";
            this.ButtonPictureFile.Size = new System.Drawing.Size(100, 28);
            this.ButtonPictureFile.TabIndex = 18;
            this.ButtonPictureFile.Text = "画像ファイル";
            this.ButtonPictureFile.UseVisualStyleBackColor = true;
            this.ButtonPictureFile.Click += new System.EventHandler(this.ButtonPictureFile_Click);
            // 
            // TextClass
            // 
            this.TextClass.Location = new System.Drawing.Point(67, 74);
            this.TextClass.MaxLength = 4;
            this.TextClass.Name = "TextClass";
            this.TextClass.Size = new System.Drawing.Size(40, 25);
            this.TextClass.TabIndex = 5;
            this.TextClass.Text = "500";
            // 
            // TextKana
            // 
            this.TextKana.Location = new System.Drawing.Point(68, 105);
            this.TextKana.MaxLength = 1;
            this.TextKana.Name = "TextKana";
            this.TextKana.Size = new System.Drawing.Size(20, 25);
            this.TextKana.TabIndex = 7;
            this.TextKana.Text = "あ";
            // 
            // TextSerial
            // 
            this.TextSerial.Location = new System.Drawing.Point(67, 136);
            this.TextSerial.MaxLength = 4;
            this.TextSerial.Name = "TextSerial";
            this.TextSerial.Size = new System.Drawing.Size(40, 25);
            this.TextSerial.TabIndex = 9;
            this.TextSerial.Text = "1234";
            // 
            // TextCompany
            // 
            this.TextCompany.Location = new System.Drawing.Point(67, 199);
            this.TextCompany.MaxLength = 100;
            this.TextCompany.Name = "TextCompany";
            this.TextCompany.Size = new System.Drawing.Size(200, 25);
            this.TextCompany.TabIndex = 13;
            // 
            // LabelKana
            // 
            this.LabelKana.AutoSize = true;
            this.LabelKana.Location = new System.Drawing.Point(30, 108);
            this.LabelKana.Name = "LabelKana";
            this.LabelKana.Size = new System.Drawing.Size(32, 18);
            this.LabelKana.TabIndex = 6;
            this.LabelKana.Text = "かな";
            // 
            // LabelSerial
            // 
            this.LabelSerial.AutoSize = true;
            this.LabelSerial.Location = new System.Drawing.Point(5, 139);
            this.LabelSerial.Name = "LabelSerial";
            this.LabelSerial.Size = new System.Drawing.Size(56, 18);
            this.LabelSerial.TabIndex = 8;
            this.LabelSerial.Text = "車両番号";
            // 
            // LabelRegistTime
            // 
            this.LabelRegistTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LabelRegistTime.AutoSize = true;
            this.LabelRegistTime.Location = new System.Drawing.Point(12, 391);
            this.LabelRegistTime.Name = "LabelRegistTime";
            this.LabelRegistTime.Size = new System.Drawing.Size(190, 18);
            this.LabelRegistTime.TabIndex = 20;
            this.LabelRegistTime.Text = "登録時刻：2024/11/22 11:22:33";
            // 
            // LabelRegistUser
            // 
            this.LabelRegistUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LabelRegistUser.AutoSize = true;
            this.LabelRegistUser.Location = new System.Drawing.Point(208, 391);
            this.LabelRegistUser.Name = "LabelRegistUser";
            this.LabelRegistUser.Size = new System.Drawing.Size(89, 18);
            this.LabelRegistUser.TabIndex = 21;
            this.LabelRegistUser.Text = "登録者：user01";
            // 
            // LabelUpTime
            // 
            this.LabelUpTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LabelUpTime.AutoSize = true;
            this.LabelUpTime.Location = new System.Drawing.Point(12, 410);
            this.LabelUpTime.Name = "LabelUpTime";
            this.LabelUpTime.Size = new System.Drawing.Size(190, 18);
            this.LabelUpTime.TabIndex = 22;
            this.LabelUpTime.Text = "更新時刻：2024/12/31 22:33:44";
            // 
            // LabelUpUser
            // 
            this.LabelUpUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LabelUpUser.AutoSize = true;
            this.LabelUpUser.Location = new System.Drawing.Point(208, 410);
            this.LabelUpUser.Name = "LabelUpUser";
            this.LabelUpUser.Size = new System.Drawing.Size(80, 18);
            this.LabelUpUser.TabIndex = 23;
            this.LabelUpUser.Text = "更新者：山田";
            // 
            // LabelId
            // 
            this.LabelId.AutoSize = true;
            this.LabelId.Location = new System.Drawing.Point(40, 15);
            this.LabelId.Name = "LabelId";
            this.LabelId.Size = new System.Drawing.Size(22, 18);
            this.LabelId.TabIndex = 0;
            this.LabelId.Text = "ID";
            // 
            // LabelKind
            // 
            this.LabelKind.AutoSize = true;
            this.LabelKind.Location = new System.Drawing.Point(29, 170);
            this.LabelKind.Name = "LabelKind";
            this.LabelKind.Size = new System.Drawing.Size(32, 18);
            this.LabelKind.TabIndex = 10;
            this.LabelKind.Text = "種別";
            // 
            // LabelName
            // 
            this.LabelName.AutoSize = true;
            this.LabelName.Location = new System.Drawing.Point(29, 233);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(32, 18);
            this.LabelName.TabIndex = 14;
            this.LabelName.Text = "名前";
            // 
            // LabelNote
            // 
            this.LabelNote.AutoSize = true;
            this.LabelNote.Location = new System.Drawing.Point(30, 264);
            this.LabelNote.Name = "LabelNote";
            this.LabelNote.Size = new System.Drawing.Size(32, 18);
            this.LabelNote.TabIndex = 16;
            this.LabelNote.Text = "備考";
            // 
            // ComboKind
            // 
            this.ComboKind.FormattingEnabled = true;
            this.ComboKind.Location = new System.Drawing.Point(68, 167);
            this.ComboKind.Name = "ComboKind";
            this.ComboKind.Size = new System.Drawing.Size(121, 26);
            this.ComboKind.TabIndex = 11;
            // 
            // TextNote
            // 
            this.TextNote.Location = new System.Drawing.Point(68, 261);
            this.TextNote.MaxLength = 200;
            this.TextNote.Multiline = true;
            this.TextNote.Name = "TextNote";
            this.TextNote.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TextNote.Size = new System.Drawing.Size(200, 100);
            this.TextNote.TabIndex = 17;
            // 
            // TextName
            // 
            this.TextName.Location = new System.Drawing.Point(67, 230);
            this.TextName.MaxLength = 100;
            this.TextName.Name = "TextName";
            this.TextName.Size = new System.Drawing.Size(200, 25);
            this.TextName.TabIndex = 15;
            // 
            // LabelCompany
            // 
            this.LabelCompany.AutoSize = true;
            this.LabelCompany.Location = new System.Drawing.Point(29, 202);
            this.LabelCompany.Name = "LabelCompany";
            this.LabelCompany.Size = new System.Drawing.Size(32, 18);
            this.LabelCompany.TabIndex = 12;
            this.LabelCompany.Text = "会社";
            // 
            // PictureMain
            // 
            this.PictureMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PictureMain.BackColor = System.Drawing.Color.Black;
            this.PictureMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureMain.Location = new System.Drawing.Point(281, 12);
            this.PictureMain.Name = "PictureMain";
            this.PictureMain.Size = new System.Drawing.Size(400, 225);
            this.PictureMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureMain.TabIndex = 16;
            this.PictureMain.TabStop = false;
            this.PictureMain.Click += new System.EventHandler(this.PictureMain_Click);
            // 
            // ButtonPictureClear
            // 
            this.ButtonPictureClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonPictureClear.Location = new System.Drawing.Point(611, 243);
            this.ButtonPictureClear.Name = "ButtonPictureClear";
            this.ButtonPictureClear.Size = new System.Drawing.Size(70, 28);
            this.ButtonPictureClear.TabIndex = 19;
            this.ButtonPictureClear.Text = "クリア";
            this.ButtonPictureClear.UseVisualStyleBackColor = true;
            this.ButtonPictureClear.Click += new System.EventHandler(this.ButtonPictureClear_Click);
            // 
            // FormEditCar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(693, 442);
            this.Controls.Add(this.ButtonPictureClear);
            this.Controls.Add(this.LabelCompany);
            this.Controls.Add(this.TextName);
            this.Controls.Add(this.TextNote);
            this.Controls.Add(this.ComboKind);
            this.Controls.Add(this.LabelNote);
            this.Controls.Add(this.LabelName);
            this.Controls.Add(this.LabelKind);
            this.Controls.Add(this.LabelId);
            this.Controls.Add(this.LabelUpUser);
            this.Controls.Add(this.LabelUpTime);
            this.Controls.Add(this.LabelRegistUser);
            this.Controls.Add(this.LabelRegistTime);
            this.Controls.Add(this.TextCompany);
            this.Controls.Add(this.TextSerial);
            this.Controls.Add(this.TextKana);
            this.Controls.Add(this.TextClass);
            this.Controls.Add(this.ButtonPictureFile);
            this.Controls.Add(this.TextRegion);
            this.Controls.Add(this.LabelSerial);
            this.Controls.Add(this.LabelKana);
            this.Controls.Add(this.LabelClass);
            this.Controls.Add(this.PictureMain);
            this.Controls.Add(this.LabelRegion);
            this.Controls.Add(this.TextId);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEditCar";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FormCarEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
