/*
 * Main window of a converter that reads a CSV file, shows it rearranged by a selected profile, and
 * writes it with user-entered values into an OpenXML workbook built from the profile's template
 * through OutputOpenXML. Profiles come from SaveData.Ins, which MainForm_Load loads and
 * MainForm_FormClosing saves together with the selected index and the open-after-output flag.
 * Reading a file, at startup or through BtnOpenCSV_Click, stores a CSVData in the CSV property,
 * and CreateTable lays it out by the profile's ColumnSequence. Changing the profile rebuilds the
 * user items and the table from that same CSVData. BtnSave_Click reads its output back from both
 * grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonFunctions;
using Microsoft.Win32;

namespace ProcessSheetConverter
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Appended to the window title in the constructor.
        /// </summary>
        private const string VERSION = " v1.00b";

        /// <summary>
        /// Holds the last CSV that was read and stays null until a file is read;
        /// CmbProfile_SelectedIndexChanged and ShowSettingDialog take it from here.
        /// </summary>
        private CSVData CSV { get; set; }

        #region 初期化

        public MainForm()
        {
            InitializeComponent();

            // データグリッドの再描画処理を改善するためにダブルバッファリングを有効に設定
            ControlSetting.SetDgvDoubleBuffered(this.dgvInputItem);
            ControlSetting.SetDgvDoubleBuffered(this.dgvCSV);
            // The combo box shows each SheetSetting through its Name property, while SelectedItem
            // still returns the whole SheetSetting that the handlers cast back.
            this.cmbProfile.ComboBox.DisplayMember = nameof(SheetSetting.Name);
            // Mono draws no text in a drop-down list whose font is taller than the tool strip row.
            this.cmbProfile.Font = this.Font;
            this.ActiveControl = this.label1;
            this.Text += VERSION;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Settings must be loaded before the profile list and the checkbox are filled from
            // them below.
            SaveData.Ins.LoadSettings();

            var settings = SaveData.Ins.Settings;
            // The handler is detached while the list is refilled so that clearing and selecting do
            // not run it; the selected profile's user items are set up explicitly further down
            // instead.
            this.cmbProfile.SelectedIndexChanged -= this.CmbProfile_SelectedIndexChanged;
            this.cmbProfile.Items.Clear();
            // Example for the selection below: a stored index of 5 with three profiles is out of
            // range and gives Math.Min(0, 2) = 0; with no profiles, Math.Min(0, -1) = -1 leaves
            // nothing selected, so setting is null.
            this.cmbProfile.Items.AddRange(settings.SheetSettings.ToArray());
            // 保存されている番目の位置が存在しなければ0にする（プロファイルが無ければ未選択）
            this.cmbProfile.SelectedIndex = settings.ProfileIndex < 0 || settings.ProfileIndex >= this.cmbProfile.Items.Count ? Math.Min(0, this.cmbProfile.Items.Count - 1) : settings.ProfileIndex;
            this.cmbProfile.SelectedIndexChanged += this.CmbProfile_SelectedIndexChanged;
            this.chkOpenSavedFile.Checked = settings.OpenSavedFile;

            // Null when there are no profiles; the user items then stay empty and no CSV is read
            // at startup.
            var setting = (SheetSetting)this.cmbProfile.SelectedItem;
            if (setting != null)
            {
                this.InitUserInputItem(setting);
            }

            // Both startup steps share one handler: a CommonErrorException shows only its message,
            // and any other exception also shows its stack trace.
            try
            {
                // Excel側にて直前に表示していたファイルがあれば開く
                var last_csv = (string)Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\VB and VBA Program Settings\ExcelCall\SettingFile", "CSVfile", string.Empty);
                // Registry.GetValue returns the empty default when the value is missing and null
                // when the key is missing; both cases skip this step.
                if (!string.IsNullOrWhiteSpace(last_csv))
                {
                    // The path only seeds the open dialog, and it is read at startup only if the
                    // check below passes.
                    this.dlgOpen.FileName = last_csv.Trim();
                }

                // 第一引数にCSVファイル名が与えられていれば開く
                // ただしダブルクリック等ではなくデバッグ実行で引数があると起こるので要注意
                if (setting != null && Environment.GetCommandLineArgs().Length >= 2 && File.Exists(this.dlgOpen.FileName))
                {
                    // GetCommandLineArgs counts the program itself, so Length >= 2 means at least
                    // one argument was given; the file read is still the path held in
                    // dlgOpen.FileName, not the argument's value.
                    this.CSV = new CSVData(this.dlgOpen.FileName, setting);

                    //CSVデータをデータグリッドに表示
                    this.CreateTable(this.CSV, setting);
                }
            }
            catch (CommonErrorException x)
            {
                MessageBox.Show(this, x.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception x)
            {
                MessageBox.Show(this, $"{x.Message}{Environment.NewLine}{x.StackTrace}", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The current selection and checkbox state are written into the shared settings before
            // SaveSettings persists them.
            var settings = SaveData.Ins.Settings;
            // The index is stored as is, even -1; the load code selects the first profile for an
            // index that does not exist.
            settings.ProfileIndex = this.cmbProfile.SelectedIndex;
            settings.OpenSavedFile = this.chkOpenSavedFile.Checked;

            SaveData.Ins.SaveSettings();
        }

        /// <summary>
        /// ユーザー項目
        /// </summary>
        /// <param name="setting"></param>
        private void InitUserInputItem(in SheetSetting setting)
        {
            // Rows are rebuilt in UserInputDataList order, one per item with its default value;
            // GetUserInputData relies on this order to pair the values back to their items.
            this.dgvInputItem.Rows.Clear();
            setting.UserInputDataList.ForEach(d => this.dgvInputItem.Rows.Add(d.Name, d.DefaultValue));
        }

        #region ファイル入出力

        /// <summary>
        /// CSVファイル読み込み
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnOpenCSV_Click(object sender, EventArgs e)
        {
            try
            {
                // Checked before the dialog opens, so a file is never read without a profile to
                // parse it with.
                var setting = (SheetSetting)this.cmbProfile.SelectedItem;
                if (setting == null)
                {
                    throw new CommonErrorException("プロファイルが選択されていません");
                }

                //読み込み
                if (!string.IsNullOrWhiteSpace(this.dlgOpen.FileName))
                {
                    // Splitting the remembered path makes the dialog open in that file's folder
                    // with only its name filled in.
                    this.dlgOpen.InitialDirectory = Path.GetDirectoryName(this.dlgOpen.FileName);
                    this.dlgOpen.FileName = Path.GetFileName(this.dlgOpen.FileName);
                }

                if (this.dlgOpen.ShowDialog(this) == DialogResult.OK)
                {
                    // CSV is replaced only after the constructor succeeds; if reading throws, the
                    // earlier data and table stay in place.
                    this.CSV = new CSVData(this.dlgOpen.FileName, setting);

                    //CSVデータをデータグリッドに表示
                    this.CreateTable(this.CSV, setting);
                }
            }
            catch (CommonErrorException x)
            {
                MessageBox.Show(this, x.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception x)
            {
                MessageBox.Show(this, $"{x.Message}{Environment.NewLine}{x.StackTrace}", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 取り込んだCSVデータをグリッドビューに表示する
        /// </summary>
        /// <param name="csv"></param>
        /// <param name="setting"></param>
        private void CreateTable(in CSVData csv, in SheetSetting setting)
        {
            // Nothing is redrawn for missing or empty data, so any earlier table stays visible.
            if (setting == null || csv == null || csv.Datas.Count <= 0)
            {
                return;
            }
            // The first CSV row sets the expected column count; the other rows are not checked
            // against it here.
            var columnCount = csv.Datas[0].Count;
            // An empty sequence is filled in on the profile object itself, so later displays reuse
            // it. For example, a 4-column CSV gets [0, 1, 2, 3].
            if (setting.ColumnSequence.Count <= 0)
            {
                //CSV項目順をそのまま設定値にする
                setting.ColumnSequence = Enumerable.Range(0, columnCount).ToList();
            }

            this.dgvCSV.Columns.Clear();
            this.dgvCSV.Rows.Clear();
            // Only non-negative entries refer to CSV columns; -1 (row number) and -2 (blank) are
            // extra columns. Example: [-1, 2, 0, 1, -2] counts 3 and passes for a 3-column CSV,
            // but a 4-column CSV gets the single error column instead.
            if (setting.ColumnSequence.Count(sq => sq >= 0) != columnCount)
            {
                // CSV項目数が異なっていたらエラーメッセージ
                var index = this.dgvCSV.Columns.Add("Err", $"CSV項目数が列表示設定の内容と異なります(項目数:{columnCount})");
                this.dgvCSV.Columns[index].Width = 400;
                this.dgvCSV.Columns[index].SortMode = DataGridViewColumnSortMode.NotSortable;
                return;
            }

            this.CreateTableColumn(csv, setting);
            this.CreateTableRow(csv, setting);
        }

        /// <summary>
        /// No, セル番作成
        /// </summary>
        /// <param name="csv"></param>
        /// <param name="setting"></param>
        private void CreateTableColumn(in CSVData csv, in SheetSetting setting)
        {
            var alphabet = ColumnItem.GetAlphabetByCellName(setting.DataCell1);
            var alphabet2 = ColumnItem.GetAlphabetByCellName(setting.DataCell2);
            // Headers get a cell label only with one page, or with two pages whose data cells give
            // the same GetAlphabetByCellName result.
            var samelist = !setting.Use2Page || (setting.Use2Page && alphabet == alphabet2);

            foreach (var sq in setting.ColumnSequence)
            {
                int index;
                if (sq == -1)
                {
                    // Code -1 adds a right-aligned running-number column and -2 a blank column;
                    // CreateTableRow handles the same codes.
                    index = this.dgvCSV.Columns.Add("ID", "No.");
                    this.dgvCSV.Columns[index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else if (sq == -2)
                {
                    index = this.dgvCSV.Columns.Add("Empty", "<空欄>");
                }
                else if (csv.Datas[0].Count > sq)
                {
                    // The header is the CSV's first row when UseColumnName is set, else a 1-based
                    // label: sq 2 becomes 項目 3.
                    index = this.dgvCSV.Columns.Add($"{sq}", setting.UseColumnName ? csv.Datas[0][sq] : $"項目 {sq + 1}");
                }//ここに来ない筈だけど
                else
                {
                    index = this.dgvCSV.Columns.Add("Error", "<Error>");
                }

                if (index > -1)
                {
                    this.dgvCSV.Columns[index].SortMode = DataGridViewColumnSortMode.NotSortable;
                    this.dgvCSV.Columns[index].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    if (samelist)
                    {
                        // The label is derived from the grid column index, not the CSV column, so
                        // it follows the displayed order.
                        var columnName = ColumnItem.GetColumnNameCell(alphabet, index);
                        this.dgvCSV.Columns[index].HeaderText = columnName + Environment.NewLine + this.dgvCSV.Columns[index].HeaderText;
                    }
                }
            }
        }

        /// <summary>
        /// データ作成
        /// </summary>
        /// <param name="csv"></param>
        /// <param name="setting"></param>
        private void CreateTableRow(in CSVData csv, in SheetSetting setting)
        {
            var no = 1;

            // With UseColumnName the first CSV row already serves as headers and is skipped; the
            // No. counter still starts at 1 on the first data row.
            for (var i = setting.UseColumnName ? 1 : 0; i < csv.Datas.Count; i++)
            {
                var arr = new List<string>();
                foreach (var sq in setting.ColumnSequence)
                {
                    if (sq == -1)
                    {
                        // The counter advances once per -1 entry, so a sequence holding -1 twice
                        // would put two consecutive numbers in one row.
                        arr.Add($"{no++}");
                    }
                    else if (sq == -2)
                    {
                        arr.Add(string.Empty);
                    }
                    else if (csv.Datas[i].Count > sq)
                    {
                        arr.Add(csv.Datas[i][sq]);
                    }//ここに来ない筈だけど
                    else
                    {
                        // A row with fewer fields than sq gets this marker instead of throwing.
                        arr.Add("!Error");
                    }
                }
                this.dgvCSV.Rows.Add(arr.ToArray());
            }
            // Sizing runs once, after all rows are added, fitting each column to its widest cell.
            this.dgvCSV.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// ファイル出力
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            // With no rows (nothing read, a header-only CSV, or only the error column) nothing is
            // written and no message is shown.
            if (this.dgvCSV.Rows.Count <= 0)
            {
                return;
            }

            try
            {
                var setting = (SheetSetting)this.cmbProfile.SelectedItem;
                if (setting == null)
                {
                    throw new CommonErrorException("プロファイルが選択されていません");
                }

                // The template must exist before the save dialog is shown.
                var fileName = setting.TemplatePath;

                if (!File.Exists(fileName))
                {
                    throw new CommonErrorException("指定した雛型ファイルが存在しません");
                }

                // The extension check is case-insensitive through ToLower; answering anything but
                // Yes leaves without writing.
                if (Path.GetExtension(fileName).ToLower() == ".xls" &&
                    MessageBox.Show(this, "拡張子がxlsの雛型ファイルが指定されています。" + Environment.NewLine +
                                    "この形式は対応していませんが、続行しますか？", string.Empty,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }

                // 物凄く手間…でも必要な処理
                this.dgvInputItem.EndEdit();

                //保存
                if (!string.IsNullOrWhiteSpace(this.dlgSave.FileName))
                {
                    // Only the file name of the previous output is kept as the suggestion.
                    this.dlgSave.FileName = Path.GetFileName(this.dlgSave.FileName);
                }
                // FilterIndex is 1-based: 2 selects the macro-enabled .xlsm entry to match an
                // .xlsm template, and 1 selects the .xlsx entry otherwise.
                this.dlgSave.FilterIndex = Path.GetExtension(fileName).ToLower() == ".xlsm" ? 2 : 1;
                // EndEdit above has already committed any user item cell still in edit mode, so
                // the values read after this dialog include the latest typing.
                if (this.dlgSave.ShowDialog(this) == DialogResult.OK)
                {
                    // The chosen path and the template path are compared as strings; the name is
                    // cut back before throwing so that the next dialog suggests only the file
                    // name.
                    if (this.dlgSave.FileName == fileName)
                    {
                        this.dlgSave.FileName = Path.GetFileName(this.dlgSave.FileName);
                        throw new CommonErrorException("雛型ファイルと同じファイルには保存できません");
                    }

                    // ユーザー項目取得
                    var userInputData = this.GetUserInputData(setting);
                    // テーブルデータ取得
                    var tableData = this.GetTableData();

                    // 書き込み実行
                    var ox = new OutputOpenXML(this.dlgSave.FileName, userInputData, tableData, setting);
                    // The output path, user values, table text and profile all go to
                    // OutputOpenXML, and the file is written when Save is called.
                    ox.Save();

                    MessageBox.Show(this, $"{this.dlgSave.FileName} に出力しました", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    if (this.chkOpenSavedFile.Checked)
                    {
                        // Process.Start with a file path opens the file with the program the shell
                        // associates with its extension.
                        Process.Start(this.dlgSave.FileName);
                    }
                }
            }
            catch (CommonErrorException x)
            {
                MessageBox.Show(this, x.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception x)
            {
                MessageBox.Show(this, $"{x.Message}{Environment.NewLine}{x.StackTrace}", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// ユーザー項目取得
        /// </summary>
        /// <returns></returns>
        private IEnumerable<(UserItemData userItem, string inputValue)> GetUserInputData(in SheetSetting setting)
        {
            var ret = new List<(UserItemData userItem, string inputValue)>();

            // ここまで来たことで項目数は一致している筈なので同じ順番で取得可能
            for (var i = 0; i < this.dgvInputItem.RowCount; i++)
            {
                // Column 1 holds the output value; row i pairs with UserInputDataList[i] because
                // InitUserInputItem added the rows in that order.
                ret.Add((setting.UserInputDataList[i], this.dgvInputItem[1, i].Value.ToString()));
            }
            return ret;
        }

        /// <summary>
        /// テーブルデータ取得
        /// </summary>
        /// <returns></returns>
        private string[,] GetTableData()
        {
            // Copies every displayed cell as text, including the row-number and blank columns;
            // header texts are not part of the array.
            var ret = new string[this.dgvCSV.RowCount, this.dgvCSV.ColumnCount];

            for (var row = 0; row < this.dgvCSV.RowCount; row++)
            {
                for (var col = 0; col < this.dgvCSV.ColumnCount; col++)
                {
                    ret[row, col] = this.dgvCSV[col, row].Value.ToString();
                }
            }
            return ret;
        }
        #endregion

        /// <summary>
        /// 設定ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSetting_Click(object sender, EventArgs e)
        {
            // The argument picks the dialog's starting tab, passed on to SettingForm; the column
            // button passes 1.
            this.ShowSettingDialog(0);
        }

        private void BtnColumnSetting_Click(object sender, EventArgs e)
        {
            this.ShowSettingDialog(1);
        }

        /// <summary>
        /// CSVを表示した状態で開く
        /// </summary>
        /// <param name="tabIndex"></param>
        private void ShowSettingDialog(int tabIndex)
        {
            try
            {
                // The dialog receives the current CSV, which may be null, and the profile index;
                // on OK the profile list is reloaded from SaveData.Ins.
                using (var dlg = new SettingForm(this.CSV, this.cmbProfile.SelectedIndex, tabIndex))
                {
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        this.cmbProfile.Items.Clear();
                        this.cmbProfile.Items.AddRange(SaveData.Ins.Settings.SheetSettings.ToArray());
                        // The handler stays attached here, so the new selection runs
                        // CmbProfile_SelectedIndexChanged, which rebuilds the user items and the
                        // table; an index past the end falls back to 0.
                        this.cmbProfile.SelectedIndex = dlg.Index >= this.cmbProfile.Items.Count ? 0 : dlg.Index;
                    }
                }
            }
            catch (CommonErrorException x)
            {
                // On failure the table is emptied before the message is shown.
                this.dgvCSV.Columns.Clear();
                this.dgvCSV.Rows.Clear();
                MessageBox.Show(this, x.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception x)
            {
                this.dgvCSV.Columns.Clear();
                this.dgvCSV.Rows.Clear();
                MessageBox.Show(this, $"{x.Message}{Environment.NewLine}{x.StackTrace}", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnOpenSettingFolder_Click(object sender, EventArgs e)
        {
            // A folder under the user's roaming application data; it is created when missing so
            // that there is a folder to open.
            var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                                    "Pritazo Japan", "ProcessSheetConverter");

            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }

            if (Directory.Exists(folder))
            {
                Process.Start(folder);
            }
        }

        private void CmbProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            var setting = (SheetSetting)this.cmbProfile.SelectedItem;
            // Null while the list is being cleared or is empty; nothing changes then.
            if (setting == null)
            {
                return;
            }
            this.InitUserInputItem(setting);
            // When no CSV has been read, only the user items change.
            if (this.CSV == null)
            {
                return;
            }
            // The held CSV is rebuilt for the new profile and then redrawn with that profile's
            // column sequence.
            this.CSV.CreateCSVData(setting);

            // CSVデータをデータグリッドに表示
            this.CreateTable(this.CSV, setting);
        }
    }
}
