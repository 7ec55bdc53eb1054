/*
 * Drives the profile settings dialog through its named controls and checks the effect on the saved
 * settings and the main window. Each test starts from reset settings: a single default profile
 * that has ten user items. Probe finds controls by name and calls form members. Its Answering
 * helper either runs a callback against the dialog that opens or returns the message texts that
 * appear. The tests cover saving with OK, discarding with Cancel, validation messages and the move
 * and remove limits of lists.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonFunctions;
using Xunit;

namespace ProcessSheetConverter.Tests
{
    public class SettingFormTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this reset runs before each test and
        /// keeps edits from leaking between tests.
        /// </summary>
        public SettingFormTests()
        {
            Probe.ResetSettings();
        }

        private static void Click(Form form, string button)
        {
            Probe.Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// GetItemText compares the text the list shows rather than the item objects, which may be
        /// profiles or column entries.
        /// </summary>
        private static IEnumerable<string> Names(ListBox list)
        {
            return list.Items.Cast<object>().Select(list.GetItemText);
        }

        [Fact]
        public void FormatAndUserItemsEditedInTheDialogReachTheSettingsAndTheMainWindow()
        {
            // The item object is captured before the dialog opens. Its name is later checked as
            // unchanged, which shows the dialog edits copies and OK puts new objects in place.
            var shared = SaveData.Ins.Settings.SheetSettings[0].UserInputDataList[0];
            using (var form = Probe.OpenMainForm())
            {
                Probe.Answering(() => Probe.Call(form, "ShowSettingDialog", 0), dialog =>
                {
                    Assert.Equal(0, Probe.Get<TabControl>(dialog, "tabSetting").SelectedIndex);
                    Probe.Get<TextBox>(dialog, "txtName").Text = "二ページ";
                    Probe.Get<NumericUpDown>(dialog, "numDataRows1").Value = 20;
                    Probe.Get<CheckBox>(dialog, "chkUse2Page").Checked = true;
                    var grid = Probe.Get<DataGridView>(dialog, "dgvUserItem");
                    grid[0, 0].Value = "図番";
                    // The default list has rows 0 to 9, so the added item lands at row 10.
                    Click(dialog, "btnAddUserItem");
                    grid[0, 10].Value = "検査";
                    grid[1, 10].Value = "B4";
                    grid[2, 10].Value = "済";
                    Click(dialog, "btnOK");
                });

                var setting = SaveData.Ins.Settings.SheetSettings.Single();
                Assert.Equal("二ページ", setting.Name);
                Assert.Equal(20, setting.DataRows1);
                Assert.True(setting.Use2Page);
                Assert.Equal("図番", setting.UserInputDataList[0].Name);
                Assert.Equal("図面番号", shared.Name);
                var added = setting.UserInputDataList[10];
                Assert.Equal(("検査", "B4", "済"), (added.Name, added.Cell, added.DefaultValue));

                var items = Probe.Get<DataGridView>(form, "dgvInputItem");
                // The main window's input grid mirrors the profile, so it has ten default rows
                // plus the new one, and column 1 shows the default value.
                Assert.Equal(11, items.RowCount);
                Assert.Equal("済", items[1, 10].Value);
            }
        }

        [Fact]
        public void OutputColumnsReorderedInTheDialogBecomeTheColumnSequenceAndTheGrid()
        {
            using (var form = Probe.OpenMainForm())
            {
                Probe.OpenCsv(form, Probe.WriteCsv("加工データ", "工程,工具名,回転数", "荒加工,FEM10,3000"));
                Probe.Answering(() => Probe.Call(form, "ShowSettingDialog", 1), dialog =>
                {
                    var source = Probe.Get<ListBox>(dialog, "lstColumnSource");
                    var output = Probe.Get<ListBox>(dialog, "lstColumnOutput");
                    Assert.Equal(new[] { "工程", "工具名", "回転数" }, Names(output));
                    Assert.Equal(new[] { "ID", "<空欄>" }, Names(source));

                    // Adding ID appends it after the three CSV columns, giving index 3. Four up
                    // clicks lift it to the top, and the fourth click finds it already at the top
                    // and changes nothing.
                    source.SelectedIndex = 0;
                    Click(dialog, "btnAddColumn");
                    for (var i = 0; i < 4; i++)
                    {
                        Click(dialog, "btnUpColumn");
                    }
                    // Index 3 is now 回転数; moving it up gives ID, 工程, 回転数, 工具名. The second add
                    // appends the blank column, which stays in the source list so it can be added
                    // more than once.
                    output.SelectedIndex = 3;
                    Click(dialog, "btnUpColumn");
                    Click(dialog, "btnAddColumn");
                    Assert.Equal(new[] { "<空欄>" }, Names(source));
                    Click(dialog, "btnOK");
                });

                // ID is stored as -1 and the blank column as -2, while CSV columns are stored by
                // their index in the file: 工程 0, 回転数 2, 工具名 1.
                Assert.Equal(new List<int>() { -1, 0, 2, 1, -2 }, SaveData.Ins.Settings.SheetSettings[0].ColumnSequence);
                var grid = Probe.Get<DataGridView>(form, "dgvCSV");
                // Headers may span several lines, so only the last line is compared. The ID column
                // appears as "No.", and its cell holds the row number "1".
                Assert.Equal(new[] { "No.", "工程", "回転数", "工具名", "<空欄>" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText.Split('\n').Last()));
                Assert.Equal(new object[] { "1", "荒加工", "3000", "FEM10", "" }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            }
        }

        [Fact]
        public void CancelLeavesEveryProfileAsItWas()
        {
            using (var form = Probe.OpenMainForm())
            {
                Probe.Answering(() => Probe.Call(form, "ShowSettingDialog", 0), dialog =>
                {
                    Probe.Get<TextBox>(dialog, "txtName").Text = "変更";
                    Probe.Get<DataGridView>(dialog, "dgvUserItem")[0, 0].Value = "変更";
                    Click(dialog, "btnAddProfile");
                    Click(dialog, "btnCancel");
                });
            }
            // The check runs after the main form is disposed, and the earlier edits and the added
            // profile are gone.
            var setting = SaveData.Ins.Settings.SheetSettings.Single();
            Assert.Equal("デフォルト設定", setting.Name);
            Assert.Equal("図面番号", setting.UserInputDataList[0].Name);
        }

        [Fact]
        public void BadCellNameOrEmptyNameSaysWhichAndKeepsTheDialogOpen()
        {
            // The dialog is shown without a modal loop, so after an OK that fails validation the
            // test can keep editing.
            using (var dialog = new SettingForm(null, 0, 0))
            {
                dialog.Show();
                var grid = Probe.Get<DataGridView>(dialog, "dgvUserItem");
                var name = Probe.Get<TextBox>(dialog, "txtName");

                grid[1, 2].Value = "3I";
                // Row 2's cell name "3I" fails and "I3" passes, so the column letter has to come
                // first. Each failed OK reports one message.
                Assert.Equal(new[] { "デフォルト設定 : 管理番号 のセル名 \"3I\" が正しくありません" }, Probe.Answering(() => Click(dialog, "btnOK")));
                grid[1, 2].Value = "I3";
                // A name made only of a space counts as not entered.
                grid[0, 3].Value = " ";
                Assert.Equal(new[] { "デフォルト設定 : ユーザー項目の項目名が入力されていません" }, Probe.Answering(() => Click(dialog, "btnOK")));
                grid[0, 3].Value = "受注先";
                Probe.Get<TextBox>(dialog, "txtDataCell2").Text = "A";
                Assert.Equal(new[] { "デフォルト設定 : 2ページ目のデータ開始セル のセル名 \"A\" が正しくありません" }, Probe.Answering(() => Click(dialog, "btnOK")));
                name.Text = string.Empty;
                Assert.Equal(new[] { "プロファイル名が入力されていません" }, Probe.Answering(() => Click(dialog, "btnOK")));

                // None shows that no failed OK closed the dialog, and the saved name is still the
                // default.
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                Assert.Equal("デフォルト設定", SaveData.Ins.Settings.SheetSettings.Single().Name);
            }
        }

        [Fact]
        public void LastProfileStaysAndMovesStopAtTheEnds()
        {
            SaveData.Ins.Settings.SheetSettings.Add(new SheetSetting() { Name = "二番目" });
            // The dialog opens on the second profile, which is the last one, so moving it down
            // leaves the selection at 1. Of the two up clicks, the second stops at index 0.
            using (var dialog = new SettingForm(null, 1, 0))
            {
                dialog.Show();
                var profiles = Probe.Get<ListBox>(dialog, "lstProfile");
                Click(dialog, "btnDownProfile");
                Assert.Equal(1, profiles.SelectedIndex);
                Click(dialog, "btnUpProfile");
                Click(dialog, "btnUpProfile");
                Assert.Equal(new[] { "二番目", "デフォルト設定" }, Names(profiles));
                Assert.Equal(0, profiles.SelectedIndex);

                // Removing asks for confirmation first. The shrunken list shows the answer given
                // allowed the removal.
                Assert.Equal(new[] { "削除しますか？" }, Probe.Answering(() => Click(dialog, "btnRemoveProfile")));
                Assert.Equal(new[] { "デフォルト設定" }, Names(profiles));
                Assert.Equal(new[] { "最後のプロファイルは削除できません" }, Probe.Answering(() => Click(dialog, "btnRemoveProfile")));
                Assert.Equal(1, profiles.Items.Count);

                var grid = Probe.Get<DataGridView>(dialog, "dgvUserItem");
                // Row 0 cannot move up. Moving it down swaps rows 0 and 1, and the current cell
                // follows to row 1 but moves to column 0.
                grid.CurrentCell = grid[1, 0];
                Click(dialog, "btnUpUserItem");
                Assert.Equal("図面番号", grid[0, 0].Value);
                Click(dialog, "btnDownUserItem");
                Assert.Equal(new object[] { "品名(型名)", "図面番号" }, new[] { grid[0, 0].Value, grid[0, 1].Value });
                Assert.Equal((0, 1), (grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex));
                // Row 9 is the last row, so moving it down changes nothing. Removing it leaves
                // nine rows, with the current cell on the new last row, 8.
                grid.CurrentCell = grid[0, 9];
                Click(dialog, "btnDownUserItem");
                Assert.Equal("作成者", grid[0, 9].Value);
                Click(dialog, "btnRemoveUserItem");
                Assert.Equal(9, grid.RowCount);
                Assert.Equal(8, grid.CurrentCell.RowIndex);
            }
        }
    }
}
