/*
 * Shows the shared CarFunc.Cars collection in a list, filtered by substring on each field, and
 * lets the user edit, add, delete, import and export cars. Every change to the collection is
 * followed by UpdateListView, which rebuilds the rows from the current filter boxes and stores
 * each CarInfo in its row's Tag, so the edit, delete and history handlers can read the selection
 * back. Import reads the first sheet of an .xlsx file with the Open XML SDK and pairs pictures
 * anchored in the tenth column with their rows. It then merges the accepted rows into the
 * collection after resolving blank or clashing IDs. Export writes the same column layout with
 * ClosedXML, so an exported file can be imported again.
 */
using AIBoxCarNumViewer.Properties;
using ClosedXML.Excel;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using Image = System.Drawing.Image;

namespace AIBoxCarNumViewer
{
    /// <summary>
    /// 車両リスト編集ウィンドウ
    /// </summary>
    public partial class FormCarList : Form
    {
        // コンストラクタ宣言部 ----->

        /// <summary>
        /// 車両リスト編集ウィンドウのコンストラクタ
        /// </summary>
        public FormCarList()
        {
            // InitializeComponent must run first, because it creates ListViewMain and the other
            // controls that the rest of the constructor and the handlers use.
            InitializeComponent();

            // The column order must match the order UpdateListView fills each row. The ID is the
            // item text, and the nine columns after it come from SubItems in the same sequence,
            // ending with the registration time.
            ListViewMain.Columns.Add("ID", 80);
            ListViewMain.Columns.Add("地域名", 60);
            ListViewMain.Columns.Add("分類番号", 60);
            ListViewMain.Columns.Add("かな", 40);
            ListViewMain.Columns.Add("車両番号", 60);
            ListViewMain.Columns.Add("種別", 80);
            ListViewMain.Columns.Add("会社", 150);
            ListViewMain.Columns.Add("名前", 100);
            ListViewMain.Columns.Add("備考", 300);
            ListViewMain.Columns.Add("登録日時", 150);
        }

        // <-------- コンストラクタ宣言部



        // イベント処理部 ----->

        /// <summary>
        /// 初期表示イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormCarList_Load(object sender, EventArgs e)
        {
            try
            {
                // The blank first entry means no kind filter, because UpdateListView skips the
                // kind test when the trimmed combo text is empty. Selecting index 0 makes the
                // first listing show every kind.
                ComboKind.Items.Add("");
                foreach (string kind in CarFunc.GetKinds())
                {
                    ComboKind.Items.Add(kind);
                }
                ComboKind.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // A failure while loading kinds is reported, but the list below is still filled
                // using whatever combo items were added before the failure.
                CommonFunc.ShowErrMsgBox(ex, "");
            }

            // 一覧表示
            ButtonFilter_Click(null, null);
        }

        /// <summary>
        /// 絞り込みボタンクリックイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonFilter_Click(object sender, EventArgs e)
        {
            try
            {
                // Load and the other handlers call this directly with null arguments, so it must
                // not use sender or e. Any exception from UpdateListView is turned into an error
                // box.
                UpdateListView();
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        /// <summary>
        /// ListView選択変更イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListViewMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Edit and history act on SelectedItems[0], so they need exactly one row. Delete
                // works on every selected row, so one or more is enough. With nothing selected,
                // all three stay disabled, as they are at design time.
                ButtonHistory.Enabled = ListViewMain.SelectedItems.Count == 1;
                ButtonEdit.Enabled = ListViewMain.SelectedItems.Count == 1;
                ButtonDel.Enabled = ListViewMain.SelectedItems.Count > 0;
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        /// <summary>
        /// ListViewダブルクリックイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListViewMain_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The double-click forwards to the edit handler only when exactly one row is
                // selected, which is the precondition ButtonEdit_Click relies on when it reads
                // SelectedItems[0].
                if (ListViewMain.SelectedItems.Count.Equals(1))
                {
                    ButtonEdit_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, this.Text);
            }
        }

        /// <summary>
        /// 編集ボタンクリックイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // The CarInfo held in the selected row's Tag is handed to the dialog. The list is
                // rebuilt only when the dialog returns OK, so cancelling leaves the current view
                // unchanged.
                using (FormEditCar frmEdit = new FormEditCar((CarInfo)ListViewMain.SelectedItems[0].Tag))
                {
                    if (frmEdit.ShowDialog().Equals(DialogResult.OK))
                    {
                        // The refresh reapplies the current filter boxes, so an edited car that no
                        // longer matches them drops out of the list.
                        UpdateListView();
                        MessageBox.Show(
                            $"車両情報を変更しました。",
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        /// <summary>
        /// 追加ボタンクリックイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // 管理者権限がない場合
                if (!UserFunc.JudgeAdmin()) return;

                // Passing null opens the same dialog for a new car. The list is refreshed and the
                // message shown only when the dialog returns OK.
                using (FormEditCar frmEdit = new FormEditCar(null))
                {
                    if (frmEdit.ShowDialog().Equals(DialogResult.OK))
                    {
                        UpdateListView();
                        MessageBox.Show(
                            $"車両情報を追加しました。",
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        /// <summary>
        /// 削除ボタンクリックイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonDel_Click(object sender, EventArgs e)
        {
            try
            {
                // 管理者権限がない場合
                if (!UserFunc.JudgeAdmin()) return;

                if (MessageBox.Show(
                        $"選択された車両情報を削除します。" +
                        $"\r\nよろしいですか？",
                        this.Text,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question).Equals(DialogResult.Yes))
                {
                    // IDs are gathered from each selected row's Tag before anything is removed.
                    // RemoveAll then drops every car whose ID is in that list, so two cars that
                    // share one ID are both removed even if only one of them was selected.
                    List<string> ids = new List<string>();
                    foreach (ListViewItem item in ListViewMain.SelectedItems)
                    {
                        // A row whose Tag is not a CarInfo is skipped instead of throwing.
                        CarInfo? car = item.Tag as CarInfo;
                        if (car != null)
                        {
                            ids.Add(car.Id);
                        }
                    }
                    CarFunc.Cars.RemoveAll(car => ids.Contains(car.Id));
                    // Save stores the changed shared collection. UpdateListView then rebuilds the
                    // rows from it, discarding the old items whose Tags still point at removed
                    // cars.
                    CarFunc.Save();
                    UpdateListView();

                    MessageBox.Show(
                        $"車両情報を削除しました。",
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information
                    );
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        /// <summary>
        /// 滞在履歴ボタンクリックイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonHistory_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is enabled only when exactly one row is selected, so SelectedItems[0]
                // exists here. The history is looked up by the car's NumberInfo, not by its ID.
                NumberInfo num = ((CarInfo)ListViewMain.SelectedItems[0].Tag!).Num;
                List<EventLog.StayHistory>? histories = EventLog.LoadStayHistory(num);
                // A null result and an empty list are handled alike: both show the no-history
                // message instead of an empty dialog.
                if (histories != null && histories.Count > 0)
                {
                    using (FormStayHistory frmHistory = new FormStayHistory(num, histories))
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        frmHistory.ShowDialog();
                    }
                }
                else
                {
                    MessageBox.Show(
                        $"滞在履歴はありません。",
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        /// <summary>
        /// インポートボタンクリックイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonImport_Click(object sender, EventArgs e)
        {
            try
            {
                // 管理者権限がない場合
                if (!UserFunc.JudgeAdmin()) return;

                // Only .xlsx files are offered, which is the package format ImportCars opens
                // through SpreadsheetDocument.
                OpenFileDialog frmOpen = new OpenFileDialog()
                {
                    Title = "ファイル読み込み",
                    Filter = "Excelファイル (*.xlsx)|*.xlsx",
                    DefaultExt = "xlsx",
                };
                using (frmOpen)
                {
                    if (frmOpen.ShowDialog().Equals(DialogResult.OK))
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        bool bUpdate = false;
                        // ImportCars returns only the rows that passed validation. Rejected rows
                        // are logged and summed up in one warning inside that method, so a partly
                        // valid file still brings in its good rows.
                        List<CarInfo>? imports = ImportCars(frmOpen.FileName);
                        if (imports != null && imports.Count > 0)
                        {
                            // carIds is a snapshot of the IDs present before the import and is not
                            // updated as cars are added or removed below. newIds collects every ID
                            // the import will use, including generated ones.
                            HashSet<string> carIds = CarFunc.Cars.Select(c => c.Id).ToHashSet();
                            HashSet<string> newIds = new HashSet<string>();
                            // The counter for generated IDs starts at the largest existing ID that
                            // parses as an integer. Non-numeric IDs are ignored, and an empty
                            // collection gives 0. For example, existing IDs "00000007" and "A01"
                            // give 7, so the first blank imported ID becomes "00000008".
                            int nMaxId = CarFunc.Cars.Where(c => Int32.TryParse(c.Id, out _)).Select(c => Int32.Parse(c.Id)).DefaultIfEmpty(0).Max();

                            foreach (CarInfo import in imports)
                            {
                                // A blank ID gets the next number, formatted as eight digits with
                                // leading zeros. The loop keeps counting while the candidate
                                // clashes with an existing ID or one already assigned in this
                                // import.
                                if (string.IsNullOrWhiteSpace(import.Id))
                                {
                                    do
                                    {
                                        nMaxId++;
                                        import.Id = nMaxId.ToString("D8");
                                    }
                                    while (carIds.Contains(import.Id) || newIds.Contains(import.Id));
                                }
                                // Every import ID, whether read from the file or generated, is
                                // recorded so that later generated IDs cannot reuse it.
                                newIds.Add(import.Id);
                            }

                            // The option dialog appears only if an ID repeats within the file or
                            // matches a car already stored. Otherwise the else branch appends all
                            // rows unchanged.
                            if (imports.GroupBy(c => c.Id).Any(g => g.Count() > 1) ||
                                imports.Any(nc => CarFunc.Cars.Any(ec => ec.Id == nc.Id)))
                            {
                                // Cancelling this dialog leaves bUpdate false, so nothing is added
                                // or saved and the interrupted message is shown.
                                using (FormDuplicateCarIdOption dlg = new FormDuplicateCarIdOption())
                                {
                                    if (dlg.ShowDialog().Equals(DialogResult.OK))
                                    {
                                        HashSet<string> importedIds = new HashSet<string>();

                                        // A car clashes when its ID was stored before the import
                                        // or appeared earlier in this file. importedIds.Add
                                        // returns false on the second occurrence, so for a
                                        // repeated ID that was not already stored, the first copy
                                        // goes in as new and only later copies get the chosen
                                        // handling.
                                        foreach (CarInfo newCar in imports)
                                        {
                                            // IDが重複しているか、importsの中で重複していたら対応を行う
                                            if (carIds.Contains(newCar.Id) || !importedIds.Add(newCar.Id))
                                            {
                                                // Each accepted row is added to CarFunc.Cars inside
                                                // this loop. As a result, Overwrite on an ID
                                                // repeated within the file removes the copy added
                                                // from an earlier row, not a car that was stored
                                                // before the import.
                                                switch (dlg.Selected)
                                                {
                                                    case FormDuplicateCarIdOption.Selection.Ignore:
                                                        // 登録をスキップ
                                                        continue;
                                                    case FormDuplicateCarIdOption.Selection.Overwrite:
                                                        // 既存登録を削除して登録
                                                        CarInfo? existing = CarFunc.Cars.FirstOrDefault(c => c.Id == newCar.Id);
                                                        // FirstOrDefault finds only one match. If the
                                                        // collection already held several cars with this ID,
                                                        // the others remain.
                                                        if (existing != null)
                                                        {
                                                            CarFunc.Cars.Remove(existing);
                                                        }
                                                        break;
                                                    case FormDuplicateCarIdOption.Selection.Renumber:
                                                        // 重複しないIDを採番
                                                        do
                                                        {
                                                            // Renumbering continues the same counter used for
                                                            // blank IDs, so generated IDs stay distinct across
                                                            // both paths. The new ID is then added to newIds so
                                                            // later checks see it.
                                                            nMaxId++;
                                                            newCar.Id = nMaxId.ToString("D8");
                                                        }
                                                        while (carIds.Contains(newCar.Id) || newIds.Contains(newCar.Id));
                                                        newIds.Add(newCar.Id);
                                                        break;
                                                }
                                            }
                                            // This line is reached for rows that do not clash and
                                            // for the Overwrite and Renumber cases. Only Ignore
                                            // bypasses it, because its continue moves on to the
                                            // next car in the foreach.
                                            CarFunc.Cars.Add(newCar);
                                        }
                                        // The collection is saved once, after the whole loop, not
                                        // once per row.
                                        CarFunc.Save();
                                        bUpdate = true;
                                    }
                                }
                            }
                            else
                            {
                                CarFunc.Cars.AddRange(imports);
                                CarFunc.Save();
                                bUpdate = true;
                            }
                        }
                        // bUpdate is false both when the file yields no accepted rows and when the
                        // duplicate dialog is cancelled. Both cases end in the interrupted
                        // message.
                        if (bUpdate)
                        {
                            // The kind list is rebuilt because imported cars may bring kinds that
                            // were not offered before. The blank first entry again means no
                            // filter.
                            ComboKind.Items.Clear();
                            ComboKind.Items.Add("");
                            foreach (string kind in CarFunc.GetKinds())
                            {
                                ComboKind.Items.Add(kind);
                            }
                            ComboKind.SelectedIndex = 0;

                            // 検索条件クリアして入れ替えたデータを表示
                            TextId.Text = TextRegion.Text = TextClass.Text = TextKana.Text =
                                TextSerial.Text = TextCompany.Text = TextName.Text = TextNote.Text = "";
                            // The filter boxes were cleared just above, so this refresh lists the
                            // whole collection, including the newly imported cars.
                            UpdateListView();

                            MessageBox.Show(
                                $"車両情報をインポートしました。",
                                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information
                            );

                        }
                        else
                        {
                            // 変更無しの場合
                            MessageBox.Show(
                                $"処理が中断されました。",
                                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information
                            );
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        /// <summary>
        /// Reads one car per row after the header from the first worksheet, taking columns in the
        /// export layout. A row that fails a check or throws is logged, skipped and flagged, and
        /// one warning is shown at the end if any row was. Accepted rows are stamped with the login
        /// user and the current time. Their IDs are left as read, possibly blank, for the caller to
        /// resolve.
        /// </summary>
        public List<CarInfo>? ImportCars(string file)
        {
            // 何かエラーが出た場合に通知する
            bool error = false;

            List<CarInfo> importedList = new List<CarInfo>();

            // FileShare.ReadWrite lets the file be opened while another program holds it open for
            // writing. The false argument opens the package read-only.
            using (var stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var spreadSheet = SpreadsheetDocument.Open(stream, false))
            {
                var workbookPart = spreadSheet.WorkbookPart;

                // シートパートを取得　※ここでは最初にあるシートを取得
                var sheet = workbookPart.Workbook.Descendants<Sheet>().First();
                // sheet.Id is the relationship ID that links the sheet entry to its worksheet
                // part. First throws if the workbook has no sheets, and that exception reaches the
                // caller's catch.
                var worksheetPart = (WorksheetPart)workbookPart.GetPartById(sheet.Id!);

                // 画像を抜き出しておく
                Dictionary<int, byte[]> images = new Dictionary<int, byte[]>();
                // Pictures are collected before the rows are read, keyed by their zero-based
                // anchor row, so each data row can pick up its image further down.
                if (worksheetPart.DrawingsPart != null)
                {
                    // 画像の位置とパート名の紐づけパネルを作成
                    var drawingsPart = worksheetPart.DrawingsPart;
                    // Only these three anchor kinds are examined. Each one is handled inside its
                    // own try, so one bad drawing is logged and skipped without stopping the rest.
                    foreach (var anchor in drawingsPart.WorksheetDrawing.Descendants<DocumentFormat.OpenXml.OpenXmlCompositeElement>().
                         Where(e =>
                            e is DocumentFormat.OpenXml.Drawing.Spreadsheet.TwoCellAnchor ||
                            e is DocumentFormat.OpenXml.Drawing.Spreadsheet.OneCellAnchor ||
                            e is DocumentFormat.OpenXml.Drawing.Spreadsheet.AbsoluteAnchor))
                    {
                        try
                        {
                            // 画像情報参照コードの取得
                            var blip = anchor.Descendants<DocumentFormat.OpenXml.Drawing.Blip>().FirstOrDefault();
                            // An anchor without a Blip carries no embedded image and is skipped.
                            if (blip == null) continue;
                            var imagePartId = blip.Embed!;

                            // 画像パート名の取得
                            var imagePart = (ImagePart)drawingsPart.GetPartById(imagePartId);

                            // 画像が貼り付けられている位置（シート上の行番号と列番号）の取得
                            int rowId = -1;
                            // The row and column stay at -1 unless a cell-based anchor supplies
                            // them below.
                            int columnId = -1;
                            // Two-cell and one-cell anchors record the cell where the picture
                            // starts through FromMarker. Those marker values are zero-based, so
                            // column 9 is the tenth column and row 1 is the sheet's second row.
                            if (anchor is DocumentFormat.OpenXml.Drawing.Spreadsheet.TwoCellAnchor twoCellAnchor)
                            {
                                rowId = int.Parse(twoCellAnchor.FromMarker.RowId.Text);
                                columnId = int.Parse(twoCellAnchor.FromMarker.ColumnId.Text);
                            }
                            else if (anchor is DocumentFormat.OpenXml.Drawing.Spreadsheet.OneCellAnchor oneCellAnchor)
                            {
                                rowId = int.Parse(oneCellAnchor.FromMarker.RowId.Text);
                                columnId = int.Parse(oneCellAnchor.FromMarker.ColumnId.Text);
                            }
                            else if (anchor is DocumentFormat.OpenXml.Drawing.Spreadsheet.AbsoluteAnchor absoluteAnchor)
                            {
                                // An absolute anchor is positioned without reference to cells, so
                                // it cannot be matched to a row and is skipped.
                                continue;
                            }

                            // 10列目（スナップショット）はイメージが入っているとみなして必要な情報を取得しておく
                            if (columnId == 9)
                            {
                                // The bytes are copied out here because the package is closed once
                                // this method leaves its using block. A later picture that starts
                                // in the same row replaces an earlier one under the same key.
                                using (Stream image = imagePart.GetStream())
                                using (MemoryStream imageBin = new MemoryStream())
                                {
                                    image!.CopyTo(imageBin);
                                    images[rowId] = imageBin.ToArray();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure while reading one picture is logged with the file name
                            // and marks the import as partly failed.
                            SystemLog.WriteError(string.Format("{0} 画像の読み込みに失敗しました。", Path.GetFileName(file)) + "\r\n" + ex);
                            error = true;
                        }
                    }
                }

                // 1セルの値を取得する
                String GetCellValue(Cell cell)
                {
                    // A missing cell yields an empty value, which the required-field checks below
                    // treat as blank.
                    if (cell == null) return "";

                    var value = cell.InnerText;
                    // For a shared-string cell, InnerText holds an index into the workbook's
                    // shared string table, which is resolved here. For example, a cell of that
                    // type with text 3 returns the fourth string item. An index beyond the table
                    // leaves the raw number as the value, and other cells return their InnerText
                    // unchanged.
                    if (cell.DataType != null && cell.DataType!.Value == CellValues.SharedString && int.TryParse(value, out int tableIndex))
                    {
                        var sst = workbookPart.SharedStringTablePart?.SharedStringTable;
                        if (sst != null && tableIndex < sst.Count())
                        {
                            var stringItem = sst.ElementAt(tableIndex);
                            var runs = stringItem.Elements<Run>();
                            // Rich text keeps its pieces in separate runs, so all run texts are
                            // joined. A plain item is read from its Text element, falling back to
                            // InnerText when there is none.
                            if (runs != null && runs.Any())
                            {
                                value = string.Concat(runs.Select(run => run.Text?.Text ?? ""));
                            }
                            else
                            {
                                var text = stringItem!.Elements<Text>().FirstOrDefault();
                                if (text != null)
                                {
                                    value = text.Text;
                                }
                                else
                                {
                                    value = stringItem.InnerText;
                                }
                            }
                        }
                    }
                    return value?.Replace("\r\n", Environment.NewLine).Replace("\n", Environment.NewLine);
                }

                // 車両番号のExcel表から取得
                foreach (var row in worksheetPart.Worksheet.GetFirstChild<SheetData>()!.Elements<Row>().Skip(1))
                {
                    try
                    {
                        // 該当行のセル一覧を取得
                        CarInfo import = new CarInfo();
                        // Values are taken by column: 0 ID, 1 region, 2 class, 3 kana, 4 serial,
                        // 5 kind, 6 company, 7 name, 8 note. This is the same order export writes.
                        // A blank cell may be left out of the row, so each cell is placed at the
                        // column of its reference (A is 0).
                        List<Cell> cells = new List<Cell>();
                        foreach (Cell cell in row.Elements<Cell>())
                        {
                            // The leading letters of the cell reference are taken, so "AB7" yields
                            // "AB". A cell without a reference gives an empty name.
                            string colName = new string((cell.CellReference?.Value ?? "").TakeWhile(char.IsLetter).ToArray());
                            // The letters are read as a base-26 number with A as 1, then shifted
                            // to zero-based. For example, "C" gives 3 minus 1 = 2, and "AB" gives
                            // 1*26+2 minus 1 = 27. A cell without letters simply takes the next
                            // free position.
                            int col = colName.Length == 0 ? cells.Count : colName.Aggregate(0, (n, ch) => n * 26 + ch - 'A' + 1) - 1;
                            while (cells.Count < col) cells.Add(null!);
                            // Gaps left by omitted blank cells were padded with nulls above, so
                            // cells.ElementAtOrDefault(n) finds column n, and GetCellValue reads
                            // each padded slot as empty.
                            cells.Add(cell);
                        }

                        // 名前（必須）
                        import.Name = GetCellValue(cells.ElementAtOrDefault(7))!;
                        // A row without a name is rejected before anything else is read, so a
                        // fully empty row present in the sheet data is also logged and skipped.
                        if (string.IsNullOrWhiteSpace(import.Name))
                        {
                            SystemLog.WriteError(string.Format("{0} {1}行目 名前なし", Path.GetFileName(file), row.RowIndex));
                            error = true;
                            continue;
                        }

                        // ID
                        import.Id = GetCellValue(cells.ElementAtOrDefault(0))!;

                        // 車両番号
                        import.Num = new NumberInfo()
                        {
                            Region = GetCellValue(cells.ElementAtOrDefault(1))!,
                            CarClass = GetCellValue(cells.ElementAtOrDefault(2))!,
                            Kana = GetCellValue(cells.ElementAtOrDefault(3))!
                        };
                        // The serial must parse as an integer from 0 to 9999. For example, "0123"
                        // parses to 123 and is accepted, while "10000" or "12a" rejects the whole
                        // row.
                        if (int.TryParse(GetCellValue(cells.ElementAtOrDefault(4))!, out int serial) && serial >= 0 && serial <= 9999)
                        {
                            import.Num.Serial = serial;
                        }
                        else
                        {
                            SystemLog.WriteError(string.Format("{0} {1}行目 車両番号異常", Path.GetFileName(file), row.RowIndex));
                            error = true;
                            continue;
                        }

                        // 種別
                        import.Kind = GetCellValue(cells.ElementAtOrDefault(5))!;
                        // A blank kind and the two literal values 全て and 未登録 are refused, so
                        // imported cars never carry them as their kind.
                        if (string.IsNullOrWhiteSpace(import.Kind) || import.Kind == "全て" || import.Kind == "未登録")
                        {
                            SystemLog.WriteError(string.Format("{0} {1}行目 不正種別", Path.GetFileName(file), row.RowIndex));
                            error = true;
                            continue;
                        }

                        // 会社
                        import.Company = GetCellValue(cells.ElementAtOrDefault(6))!;

                        // 備考
                        import.Note = GetCellValue(cells.ElementAtOrDefault(8))!;

                        // 登録者と更新者はユーザー設定したログインユーザーになる
                        import.UserReg = import.UserUp = UserFunc.LoginUserID;
                        import.TmReg = import.TmUp = DateTime.Now;

                        // 画像取り出し
                        if (images.TryGetValue((int)row.RowIndex!.Value - 1, out byte[]? imageBin))
                        {
                            // The picture was matched to this row by turning its one-based
                            // RowIndex into the zero-based anchor key: sheet row 2 looks up key 1.
                            using (MemoryStream image = new MemoryStream(imageBin))
                            using (Bitmap picture = new Bitmap(image))
                            {
                                // A copy, so the snapshot does not depend on the closed stream.
                                import.Snapshot = new Bitmap(picture);
                            }
                        }

                        // Only rows that pass every check get here, because each failed check
                        // above uses continue to skip this line.
                        importedList.Add(import);
                    }
                    catch (Exception ex)
                    {
                        // An exception in one row is logged with its row number, and only that row
                        // is lost.
                        SystemLog.WriteError(string.Format("{0} {1}行目の読み込みに失敗しました。", Path.GetFileName(file), row.RowIndex) + "\r\n" + ex);
                        error = true;
                    }
                }
            }

            // One warning covers every logged problem and is shown after the file has been closed.
            // The only return hands back the accepted rows, whether or not anything failed.
            if (error)
            {
                MessageBox.Show(
                    $"一部のデータが正常に読み込めませんでした。" +
                    $"\r\n詳細はシステムログを参照してください。",
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning
                );
            }
            return importedList;
        }

        /// <summary>
        /// エクスポートボタンクリックイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonExport_Click(object sender, EventArgs e)
        {
            try
            {
                // exports refers to the shared collection itself, and this handler only reads it.
                List<CarInfo> exports = CarFunc.Cars;
                // With no cars, the user can export a single sample row, picture included, to get
                // a file in the import layout. Declining ends the handler before the save dialog
                // opens.
                if (CarFunc.Cars.Count <= 0)
                {
                    if (MessageBox.Show(
                        $"車両情報がありません。" +
                        $"\r\nサンプルデータをエクスポートしますか？",
                        this.Text,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question).Equals(DialogResult.Yes))
                    {
                        exports = [new CarInfo() { Id = "00000001", Num = new NumberInfo() { Region = "東京", CarClass = "300", Kana = "あ", Serial = 1234 }, Kind = "サンプル", Company = "株式会社サンプル商事", Name = "山田太郎", Note = "サンプルデータです。" }];
                        exports[0].Snapshot = new Bitmap(Properties.Resources.car_sample);
                    }
                    else
                    {
                        return;
                    }
                }
                // AddExtension together with DefaultExt appends .xlsx when the user types a name
                // without it.
                SaveFileDialog frmSave = new SaveFileDialog()
                {
                    Title = "ファイルを保存",
                    Filter = "Excelファイル (*.xlsx)|*.xlsx",
                    DefaultExt = "xlsx",
                    AddExtension = true,
                };
                using (frmSave)
                {
                    if (frmSave.ShowDialog().Equals(DialogResult.OK))
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        using (var workbook = new XLWorkbook())
                        {
                            var worksheet = workbook.Worksheets.Add();
                            // Header labels go in row 1 and data starts in row 2. The column order
                            // is the one ImportCars reads by position, with the picture in column
                            // 10.
                            worksheet.Cell(1, 1).Value = "ID";
                            worksheet.Cell(1, 2).Value = "地域名";
                            worksheet.Cell(1, 3).Value = "分類番号";
                            worksheet.Cell(1, 4).Value = "かな";
                            worksheet.Cell(1, 5).Value = "車両番号";
                            worksheet.Cell(1, 6).Value = "種別";
                            worksheet.Cell(1, 7).Value = "会社";
                            worksheet.Cell(1, 8).Value = "名前";
                            worksheet.Cell(1, 9).Value = "備考";
                            worksheet.Cell(1, 10).Value = "登録画像";

                            for (int i = 0; i < exports.Count; i++)
                            {
                                worksheet.Cell(i + 2, 1).Value = exports[i].Id;
                                worksheet.Cell(i + 2, 2).Value = exports[i].Num.Region;
                                worksheet.Cell(i + 2, 3).Value = exports[i].Num.CarClass;
                                worksheet.Cell(i + 2, 4).Value = exports[i].Num.Kana;
                                // The serial is written as text without zero padding, so 12
                                // becomes "12". ImportCars parses it back with int.TryParse.
                                worksheet.Cell(i + 2, 5).Value = exports[i].Num.Serial.ToString();
                                worksheet.Cell(i + 2, 6).Value = exports[i].Kind;
                                worksheet.Cell(i + 2, 7).Value = exports[i].Company;
                                worksheet.Cell(i + 2, 8).Value = exports[i].Name;
                                worksheet.Cell(i + 2, 9).Value = exports[i].Note;

                                if (exports[i].Snapshot != null)
                                {
                                    using (var stream = new MemoryStream())
                                    {
                                        // Each snapshot is written as PNG into a memory stream,
                                        // which is rewound so AddPicture reads it from the start.
                                        // The picture name includes the row index so that names
                                        // stay distinct.
                                        exports[i].Snapshot!.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                                        stream.Seek(0, SeekOrigin.Begin);

                                        // The picture is anchored to column 10 of row i + 2, so
                                        // its start marker lands on zero-based column 9 and row i
                                        // + 1, which is where ImportCars looks for it. The Move
                                        // placement lets the picture follow its cell when rows or
                                        // columns shift.
                                        var picture = worksheet.AddPicture(stream, $"Image_{i}");

                                        // 10列目のセルに5pxずらして配置
                                        picture.MoveTo(worksheet.Cell(i + 2, 10), 5, 5)
                                            .WithPlacement(ClosedXML.Excel.Drawings.XLPicturePlacement.Move)
                                            .Scale(1 / 5d, false);  // 画像サイズを5分の1にする
                                    }
                                }
                            }

                            const int HEADER_LINE = 1;
                            const int DATA_LINE = HEADER_LINE + 1;
                            int DATA_COUNT = exports.Count;
                            // The header fills columns 1 to 10, so the last used column is at
                            // least the picture column.
                            int COLUMN_COUNT = worksheet.LastColumnUsed().ColumnNumber();

                            var header = worksheet.Range(HEADER_LINE, 1, HEADER_LINE, COLUMN_COUNT);
                            header.Style
                                .Font.SetFontName("Noto Sans JP")
                                .Font.SetFontSize(11)
                                .Font.SetBold(true)
                                .Font.SetFontColor(XLColor.White);
                            header.Style.Alignment
                                .SetHorizontal(ClosedXML.Excel.XLAlignmentHorizontalValues.Center)
                                .Alignment.SetVertical(ClosedXML.Excel.XLAlignmentVerticalValues.Center);
                            header.Style.Fill.BackgroundColor = XLColor.DarkOrange;
                            header.Style.Border.SetOutsideBorder(XLBorderStyleValues.Thin)
                                .Border.SetInsideBorder(XLBorderStyleValues.Thin);
                            worksheet.Row(HEADER_LINE).Height = 22;

                            // The body spans rows 2 to DATA_COUNT + 1, one row per exported car.
                            // With one car, it is just row 2.
                            var body = worksheet.Range(DATA_LINE, 1, DATA_COUNT + 1, COLUMN_COUNT);
                            body.Style
                                .Font.SetFontName("Noto Sans JP")
                                .Font.SetFontSize(11);
                            body.Style.Alignment
                                .SetVertical(ClosedXML.Excel.XLAlignmentVerticalValues.Center)
                                .Alignment.SetHorizontal(ClosedXML.Excel.XLAlignmentHorizontalValues.Left);
                            body.Style.Border.SetOutsideBorder(XLBorderStyleValues.Thin)
                                .Border.SetInsideBorder(XLBorderStyleValues.Thin);

                            // 車両画像のため行高さ広めに指定しておく
                            for (int i = DATA_LINE; i <= DATA_COUNT + 1; i++)
                            {
                                worksheet.Row(i).Height = 88.5;
                            }

                            // ある程度汎用的な列幅の調整
                            int lastCol = worksheet.LastColumnUsed().ColumnNumber();
                            // Every column except the last is fitted to its contents and widened
                            // by one. The last column, which holds pictures rather than text, gets
                            // a fixed width instead.
                            for (int i = 1; i < lastCol; i++)
                            {
                                worksheet.Column(i).AdjustToContents();

                                // 微妙に小さいので微調整
                                worksheet.Column(i).Width += 1;
                            }
                            worksheet.Column(lastCol).Width = 28.14;

                            // An IOException raised while saving is handled by the catch clauses
                            // below.
                            workbook.SaveAs(frmSave.FileName!);
                        }

                        MessageBox.Show(
                            $"ファイルを保存しました。",
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (IOException ex) when (Marshal.GetHRForException(ex) == -2147024864)
            {
                // Only an IOException whose HRESULT equals the constant in the filter reaches this
                // branch and gets the file-in-use message. Every other failure falls through to
                // the general handler below.
                MessageBox.Show(
                    $"ファイルが使用中のため、保存できませんでした。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                CommonFunc.ShowErrMsgBox(ex, "");
            }
        }

        // <-------- イベント処理部



        // 内部処理宣言部 ----->

        /// <summary>
        /// ListViewを更新
        /// </summary>
        private void UpdateListView()
        {
            // Each filter box is trimmed, and an empty box switches its test off, so with all
            // boxes empty every car is listed.
            string fId = TextId.Text.Trim();
            string fRegion = TextRegion.Text.Trim();
            string fClass = TextClass.Text.Trim();
            string fKana = TextKana.Text.Trim();
            string fSerial = TextSerial.Text.Trim();
            string fKind = ComboKind.Text.Trim();
            string fCompany = TextCompany.Text.Trim();
            string fName = TextName.Text.Trim();
            string fNote = TextNote.Text.Trim();
            // Each non-empty box is a substring test on its field, and all of them must pass. The
            // kind combo is matched by substring too. The serial is compared on its unpadded
            // decimal text, so serial 1234 matches "23", but serial 12 does not match "0012". Rows
            // are ordered by ID as strings.
            List<CarInfo> filteredList = CarFunc.Cars
                .Where(car =>
                    (string.IsNullOrEmpty(fId) || car.Id.Contains(fId)) &&
                    (string.IsNullOrEmpty(fRegion) || car.Num.Region.Contains(fRegion)) &&
                    (string.IsNullOrEmpty(fClass) || car.Num.CarClass.Contains(fClass)) &&
                    (string.IsNullOrEmpty(fKana) || car.Num.Kana.Contains(fKana)) &&
                    (string.IsNullOrEmpty(fSerial) || car.Num.Serial.ToString().Contains(fSerial)) &&
                    (string.IsNullOrEmpty(fKind) || car.Kind.Contains(fKind)) &&
                    (string.IsNullOrEmpty(fCompany) || car.Company.Contains(fCompany)) &&
                    (string.IsNullOrEmpty(fName) || car.Name.Contains(fName)) &&
                    (string.IsNullOrEmpty(fNote) || car.Note.Contains(fNote))
                ).OrderBy(car => car.Id).ToList();

            // The list is rebuilt from scratch, and the earlier items and their Tags are dropped.
            ListViewMain.Items.Clear();
            foreach (CarInfo car in filteredList)
            {
                ListViewItem item = new ListViewItem(car.Id);
                item.SubItems.Add(car.Num.Region);
                item.SubItems.Add(car.Num.CarClass);
                item.SubItems.Add(car.Num.Kana);
                item.SubItems.Add(car.Num.Serial.ToString());
                item.SubItems.Add(car.Kind);
                item.SubItems.Add(car.Company);
                item.SubItems.Add(car.Name);
                item.SubItems.Add(car.Note);
                // The registration time is shown with a fixed 24-hour pattern.
                item.SubItems.Add(car.TmReg.ToString("yyyy/MM/dd HH:mm:ss"));
                // Tag holds the CarInfo object from the shared collection, and the edit, delete
                // and history handlers read the selection back through it.
                item.Tag = car;
                ListViewMain.Items.Add(item);
            }
        }

        // <-------- 内部処理宣言部
    }
}
