/*
 * Edits copies of the saved sheet profiles in a modal dialog and hands them back to SaveData only
 * when OK passes validation. Changing the profile selection first stores the screen into the
 * profile shown so far (Current), then fills the screen from the newly selected copy. The loading
 * flag keeps control events raised during that filling from writing half-shown values back. Output
 * columns are arranged by moving items between a source list and an output list, whose item
 * numbers become ColumnSequence. CreateColumnItem reads -1 there as the No. item and -2 as a blank
 * column. On OK each profile is checked in list order, and the first one with an error is shown
 * while the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonFunctions;

namespace ProcessSheetConverter
{
    public partial class SettingForm : Form
    {
        /// <summary>
        /// ダイアログを閉じた時に選択されているプロファイルの位置
        /// </summary>
        public int Index { get; private set; }

        /// <summary>
        /// The CSV open in the main window, used only to name and count the selectable columns;
        /// when it is null, only the No. and blank items are offered.
        /// </summary>
        private CSVData CSV { get; set; }

        /// <summary>
        /// 表示中のプロファイル（編集用のコピー）
        /// </summary>
        private SheetSetting Current { get; set; }

        /// <summary>
        /// 画面に値を表示している間は、入力内容をプロファイルに書き戻さない
        /// </summary>
        private bool loading;

        #region 初期化

        /// <summary>
        /// index chooses the profile shown first and tabIndex the tab opened; Index keeps the given
        /// index unless OK succeeds, so a cancelled dialog reports the caller's own choice back.
        /// </summary>
        public SettingForm(CSVData csv, int index, int tabIndex)
        {
            InitializeComponent();

            ControlSetting.SetDgvDoubleBuffered(this.dgvUserItem);
            // The lists draw these properties as text, which is why a renamed profile has to be
            // put back into its list slot before the new name shows.
            this.lstProfile.DisplayMember = nameof(SheetSetting.Name);
            this.lstColumnSource.DisplayMember = nameof(ColumnItem.Value);
            this.lstColumnOutput.DisplayMember = nameof(ColumnItem.Value);
            this.CSV = csv;
            this.Index = index;
            this.tabSetting.SelectedIndex = tabIndex;

            // コピーを編集するので、キャンセルすれば元のプロファイルは変わらない
            this.lstProfile.Items.AddRange(SaveData.Ins.Settings.SheetSettings.Select(s => s.Copy()).ToArray());
            // Current is still null here, so the first LstProfile_SelectedIndexChanged to run
            // returns from StoreSetting without writing anything and then shows the selected copy.
            ControlSetting.AutoSelectItem(this.lstProfile, index);
        }
        #endregion

        #region 画面とプロファイルの受け渡し

        /// <summary>
        /// Fills every control from Current. The No. item goes to the source list only if
        /// ColumnSequence does not already hold -1, while a blank item is always offered there.
        /// Example: ColumnSequence {-1, 2, -2, 0} with four CSV columns and no column names gives
        /// output No., 項目 3, &lt;空欄&gt;, 項目 1 and source &lt;空欄&gt;, 項目 2, 項目 4.
        /// </summary>
        private void ShowSetting()
        {
            var setting = this.Current;
            if (setting == null)
            {
                return;
            }
            // A fresh SheetSetting supplies the default value handed to SetNumericValue next to
            // each stored number.
            var defaultSetting = new SheetSetting();

            // Setting the text box and the lists below raises their change handlers, which check
            // this flag so they neither rename the profile nor store the screen while it is half
            // filled.
            this.loading = true;
            this.txtName.Text = setting.Name;
            ControlSetting.SetNumericValue(this.numCSVDataStartRow, setting.CSVDataStartRow, defaultSetting.CSVDataStartRow);
            this.chkUseColumnName.Checked = setting.UseColumnName;
            this.txtTemplatePath.Text = setting.TemplatePath;
            ControlSetting.SetNumericValue(this.numPageRows1, setting.PageRows1, defaultSetting.PageRows1);
            this.txtDataCell1.Text = setting.DataCell1;
            ControlSetting.SetNumericValue(this.numDataRows1, setting.DataRows1, defaultSetting.DataRows1);
            this.chkUse2Page.Checked = setting.Use2Page;
            ControlSetting.SetNumericValue(this.numPageRows2, setting.PageRows2, defaultSetting.PageRows2);
            this.txtDataCell2.Text = setting.DataCell2;
            ControlSetting.SetNumericValue(this.numDataRows2, setting.DataRows2, defaultSetting.DataRows2);
            this.chkWriteBlankItem.Checked = setting.WriteBlankItem;
            this.chkPageBreakPreviewSave.Checked = setting.PageBreakPreviewSave;

            // The grid is rebuilt from the list each time, so rows from the previous profile never
            // carry over.
            this.dgvUserItem.Rows.Clear();
            setting.UserInputDataList.ForEach(d => this.dgvUserItem.Rows.Add(d.Name, d.Cell, d.DefaultValue));

            // 出力する列は ColumnSequence の順、出力しない列は No.、<空欄>、残りの CSV 項目
            this.lstColumnOutput.Items.Clear();
            this.lstColumnOutput.Items.AddRange(setting.ColumnSequence.Select(sq => this.CreateColumnItem(setting, sq)).ToArray());
            this.lstColumnSource.Items.Clear();
            if (!setting.ColumnSequence.Contains(-1))
            {
                this.lstColumnSource.Items.Add(new ColumnItem(ColumnItem.ColumnValueType.ID));
            }
            this.lstColumnSource.Items.Add(new ColumnItem(ColumnItem.ColumnValueType.Empty));
            // The column count comes from the first parsed row; with no CSV it is 0 and the loop
            // adds nothing.
            var columnCount = this.CSV?.Datas[0].Count ?? 0;
            for (var i = 0; i < columnCount; i++)
            {
                if (!setting.ColumnSequence.Contains(i))
                {
                    this.lstColumnSource.Items.Add(this.CreateColumnItem(setting, i));
                }
            }
            this.loading = false;
        }

        /// <summary>
        /// 列の表示名は MainForm の見出しと同じく、CSV の先頭データ行の内容か項目番号
        /// </summary>
        private ColumnItem CreateColumnItem(SheetSetting setting, int sq)
        {
            // -1 and -2 are the No. and blank markers stored in ColumnSequence; any other number
            // is a CSV column index.
            if (sq == -1)
            {
                return new ColumnItem(ColumnItem.ColumnValueType.ID);
            }
            if (sq == -2)
            {
                return new ColumnItem(ColumnItem.ColumnValueType.Empty);
            }
            // A name is taken only if the setting asks for names and the first row has that
            // column, so a sequence number past the CSV's width still gets a label: sq 0 without
            // names gives 項目 1.
            var useName = setting.UseColumnName && this.CSV != null && this.CSV.Datas[0].Count > sq;
            return new ColumnItem(sq, useName ? this.CSV.Datas[0][sq] : $"項目 {sq + 1}");
        }

        /// <summary>
        /// Writes every control back into Current, the inverse of ShowSetting; grid cells go
        /// through string interpolation, so an empty cell's null value is stored as an empty
        /// string.
        /// </summary>
        private void StoreSetting()
        {
            var setting = this.Current;
            if (setting == null)
            {
                return;
            }
            // Commits the cell being edited so its text is in the row values read below; without
            // it the last typed value would be lost.
            this.dgvUserItem.EndEdit();

            setting.Name = this.txtName.Text;
            // NumericUpDown values are decimal and are truncated to int here.
            setting.CSVDataStartRow = (int)this.numCSVDataStartRow.Value;
            setting.UseColumnName = this.chkUseColumnName.Checked;
            setting.TemplatePath = this.txtTemplatePath.Text;
            setting.PageRows1 = (int)this.numPageRows1.Value;
            setting.DataCell1 = this.txtDataCell1.Text;
            setting.DataRows1 = (int)this.numDataRows1.Value;
            setting.Use2Page = this.chkUse2Page.Checked;
            setting.PageRows2 = (int)this.numPageRows2.Value;
            setting.DataCell2 = this.txtDataCell2.Text;
            setting.DataRows2 = (int)this.numDataRows2.Value;
            setting.WriteBlankItem = this.chkWriteBlankItem.Checked;
            setting.PageBreakPreviewSave = this.chkPageBreakPreviewSave.Checked;

            // Copy() は UserItemData を元のプロファイルと共有しているので、書き換えずにグリッドから作り直す
            setting.UserInputDataList = this.dgvUserItem.Rows.Cast<DataGridViewRow>()
                .Select(r => new UserItemData($"{r.Cells[0].Value}", $"{r.Cells[1].Value}", $"{r.Cells[2].Value}")).ToList();
            // The output list order becomes the column order, with each blank kept as its own
            // entry.
            setting.ColumnSequence = this.lstColumnOutput.Items.Cast<ColumnItem>().Select(c => c.Number).ToList();
        }

        /// <summary>
        /// 入力内容の誤りを返す。誤りがなければ空文字
        /// </summary>
        private static string CheckSetting(SheetSetting setting)
        {
            // Checks run in this order and the first failure is returned: the profile name, every
            // user item name, then every cell reference in A1 form. The two data start cells are
            // checked before the user items' cells, and the page 2 cell is checked even when
            // Use2Page is off.
            if (string.IsNullOrWhiteSpace(setting.Name))
            {
                return "プロファイル名が入力されていません";
            }
            // Each cell is paired with a label so the message can say which field holds the bad
            // reference.
            var cells = new List<(string name, string cell)>() { ("1ページ目のデータ開始セル", setting.DataCell1), ("2ページ目のデータ開始セル", setting.DataCell2) };
            foreach (var item in setting.UserInputDataList)
            {
                if (string.IsNullOrWhiteSpace(item.Name))
                {
                    return $"{setting.Name} : ユーザー項目の項目名が入力されていません";
                }
                cells.Add((item.Name, item.Cell));
            }
            foreach (var (name, cell) in cells)
            {
                if (!ControlSetting.CheckA1Format(cell))
                {
                    return $"{setting.Name} : {name} のセル名 \"{cell}\" が正しくありません";
                }
            }
            return string.Empty;
        }
        #endregion

        #region プロファイル

        private void LstProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-setting a list item in TxtName_TextChanged and filling the screen both run with
            // loading set, so selection events raised then neither store nor reload.
            if (this.loading)
            {
                return;
            }
            // The screen still holds the previous profile, so storing before switching keeps its
            // edits in that copy; when nothing is selected, Current becomes null and ShowSetting
            // returns without touching the controls.
            this.StoreSetting();
            this.Current = (SheetSetting)this.lstProfile.SelectedItem;
            this.ShowSetting();
        }

        private void TxtName_TextChanged(object sender, EventArgs e)
        {
            var index = this.lstProfile.SelectedIndex;
            // index is -1 when no profile is selected, so there is no list slot to refresh.
            if (this.loading || index < 0)
            {
                return;
            }
            // 一覧の表示名を入力に合わせる
            this.Current.Name = this.txtName.Text;
            // Putting the same object back into its slot makes the list redraw the name; loading
            // keeps any selection event this raises from storing and reloading the screen while
            // the user types.
            this.loading = true;
            this.lstProfile.Items[index] = this.Current;
            this.loading = false;
        }

        private void BtnAddProfile_Click(object sender, EventArgs e)
        {
            // Add returns the new item's position; selecting it stores the profile being shown and
            // then shows the new one with its default values.
            this.lstProfile.SelectedIndex = this.lstProfile.Items.Add(new SheetSetting() { Name = "新しい設定" });
        }

        private void BtnCopyProfile_Click(object sender, EventArgs e)
        {
            if (this.Current == null)
            {
                return;
            }
            // Stores first so the copy includes edits that are still only on screen.
            this.StoreSetting();
            var setting = this.Current.Copy();
            setting.Name += " のコピー";
            this.lstProfile.SelectedIndex = this.lstProfile.Items.Add(setting);
        }

        private void BtnRemoveProfile_Click(object sender, EventArgs e)
        {
            // MainForm は常にプロファイルを 1 つ必要とする
            if (this.lstProfile.Items.Count <= 1)
            {
                MessageBox.Show(this, "最後のプロファイルは削除できません", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ControlSetting.RemoveItem(this, this.lstProfile, true);
        }

        private void BtnUpProfile_Click(object sender, EventArgs e)
        {
            ControlSetting.MoveUPItem(this.lstProfile);
        }

        private void BtnDownProfile_Click(object sender, EventArgs e)
        {
            ControlSetting.MoveDownItem(this.lstProfile);
        }
        #endregion

        #region 書式設定

        private void BtnTemplatePath_Click(object sender, EventArgs e)
        {
            ControlSetting.InitOpenFileDialog(this.txtTemplatePath, this.dlgTemplate);
            // The path changes only when the dialog is answered with OK.
            if (this.dlgTemplate.ShowDialog(this) == DialogResult.OK)
            {
                this.txtTemplatePath.Text = this.dlgTemplate.FileName;
            }
        }

        private void BtnAddUserItem_Click(object sender, EventArgs e)
        {
            // Making the new row's first cell current lets the user type the item name at once.
            var index = this.dgvUserItem.Rows.Add(string.Empty, string.Empty, string.Empty);
            this.dgvUserItem.CurrentCell = this.dgvUserItem[0, index];
            this.dgvUserItem.Focus();
        }

        private void BtnUpUserItem_Click(object sender, EventArgs e)
        {
            // Commits any open edit before the rows are reordered.
            this.dgvUserItem.EndEdit();
            ControlSetting.MoveUPDataGridViewRow(this.dgvUserItem);
        }

        private void BtnDownUserItem_Click(object sender, EventArgs e)
        {
            this.dgvUserItem.EndEdit();
            ControlSetting.MoveDownDataGridViewRow(this.dgvUserItem);
        }

        private void BtnRemoveUserItem_Click(object sender, EventArgs e)
        {
            this.dgvUserItem.EndEdit();
            ControlSetting.RemoveDataGridViewRow(this.dgvUserItem);
        }
        #endregion

        #region 列表示設定

        private void BtnAddColumn_Click(object sender, EventArgs e)
        {
            // Only the blank item is copied rather than moved; every other item, the No. item
            // included, leaves the source list so it can be output once.
            if (this.lstColumnSource.SelectedItem is ColumnItem item && item.ColumnType == ColumnItem.ColumnValueType.Empty)
            {
                // <空欄> は何度でも出力できるので、出力しない列にも残す
                this.lstColumnOutput.SelectedIndex = this.lstColumnOutput.Items.Add(new ColumnItem(ColumnItem.ColumnValueType.Empty));
                return;
            }
            ControlSetting.AddItemListToList(this.lstColumnSource, this.lstColumnOutput);
        }

        private void BtnRemoveColumn_Click(object sender, EventArgs e)
        {
            // A blank is deleted instead of moved back, since the source list already keeps its
            // own blank.
            if (this.lstColumnOutput.SelectedItem is ColumnItem item && item.ColumnType == ColumnItem.ColumnValueType.Empty)
            {
                ControlSetting.RemoveItem(this, this.lstColumnOutput, false);
                return;
            }
            ControlSetting.AddItemListToList(this.lstColumnOutput, this.lstColumnSource);
        }

        private void BtnUpColumn_Click(object sender, EventArgs e)
        {
            ControlSetting.MoveUPItem(this.lstColumnOutput);
        }

        private void BtnDownColumn_Click(object sender, EventArgs e)
        {
            ControlSetting.MoveDownItem(this.lstColumnOutput);
        }
        #endregion

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Only the profile on screen can hold unstored edits; the others were stored when the
            // selection left them.
            this.StoreSetting();
            for (var i = 0; i < this.lstProfile.Items.Count; i++)
            {
                // Profiles are checked in list order, so the error shown is the first one from the
                // top.
                var message = CheckSetting((SheetSetting)this.lstProfile.Items[i]);
                if (message.Length > 0)
                {
                    // 誤りのあるプロファイルを表示して、ダイアログは閉じない
                    this.lstProfile.SelectedIndex = i;
                    MessageBox.Show(this, message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // The edited copies replace the whole saved list, including its order, removals and
            // additions.
            SaveData.Ins.Settings.SheetSettings = this.lstProfile.Items.Cast<SheetSetting>().ToList();
            // Index now points into the new list, so the caller can select the same profile.
            this.Index = this.lstProfile.SelectedIndex;
            this.DialogResult = DialogResult.OK;
        }
    }
}
