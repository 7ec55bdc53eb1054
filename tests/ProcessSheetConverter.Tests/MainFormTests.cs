/*
 * Drives MainForm through Probe, reading its private controls and calling its private methods. It
 * checks CSV loading, profile switching, start-up from the registry and writing the process sheet
 * from the template. Every test starts from deleted settings, because xUnit builds a new instance,
 * and so runs the constructor, for each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ClosedXML.Excel;
using CommonFunctions;
using Microsoft.Win32;
using Xunit;

namespace ProcessSheetConverter.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// The registry location read at start-up for the CSV path; a test writes the CSVfile value
        /// there and deletes it afterwards.
        /// </summary>
        private const string ExcelCallKey = @"HKEY_CURRENT_USER\SOFTWARE\VB and VBA Program Settings\ExcelCall\SettingFile";

        /// <summary>
        /// A header record, the column-name line, two data rows and a footer, so the default
        /// profile yields two grid rows.
        /// </summary>
        private static readonly string[] Machining = { "加工データ,2026/12/13", "工程,工具名,回転数,加工時間", "荒加工,FEM10,3000, 0: 5: 7", "仕上げ,BEM3,8000,1:02:03", "合計" };

        public MainFormTests()
        {
            Probe.ResetSettings();
        }

        [Fact]
        public void ReadCsvTypeItemsAndWriteTheProcessSheet()
        {
            using (var form = Probe.OpenMainForm())
            {
                Probe.OpenCsv(form, Probe.WriteCsv(Machining));
                var grid = Probe.Get<DataGridView>(form, "dgvCSV");
                Assert.Equal(2, grid.RowCount);
                // Headers join the column letter and the name taken from the column-name row.
                Assert.Equal("A" + Environment.NewLine + "工程", grid.Columns[0].HeaderText);
                Assert.Equal("0:05:07", grid[3, 0].Value);

                // The grid is EditOnEnter: the 出力値 cell is edited once it is current, and BtnSave_Click
                // ends the edit before saving.
                var items = Probe.Get<DataGridView>(form, "dgvInputItem");
                items.CurrentCell = items[1, 0];
                Assert.True(items.IsCurrentCellInEditMode);
                items.EditingControl.Text = "DWG-001";
                items.EndEdit();

                var setting = (SheetSetting)Probe.Get<ToolStripComboBox>(form, "cmbProfile").SelectedItem;
                setting.TemplatePath = Probe.Template;
                var output = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
                // GetUserInputData pairs each user item with its value and GetTableData builds the
                // table; calling them directly skips the save dialog.
                var input = (IEnumerable<(UserItemData, string)>)Probe.Call(form, "GetUserInputData", setting);
                new OutputOpenXML(output, input, (string[,])Probe.Call(form, "GetTableData"), setting).Save();

                using (var book = new XLWorkbook(output))
                {
                    var sheet = book.Worksheet(1);
                    // A3 is the first user item's cell, A2 keeps the template's label, and data
                    // rows start at row 7 with 3000 stored as a number.
                    Assert.Equal("DWG-001", sheet.Cell("A3").GetString());
                    Assert.Equal("図面番号", sheet.Cell("A2").GetString());
                    Assert.Equal("荒加工", sheet.Cell("A7").GetString());
                    Assert.Equal(3000, sheet.Cell("C7").GetDouble());
                    Assert.Equal("仕上げ", sheet.Cell("A8").GetString());
                }
            }
        }

        [Fact]
        public void StartFromExcelOpensTheStoredCsv()
        {
            Registry.SetValue(ExcelCallKey, "CSVfile", Probe.WriteCsv(Machining));
            try
            {
                // The test runner's command line has an argument, as the macro's start has.
                using (var form = Probe.OpenMainForm())
                {
                    Assert.Equal(2, Probe.Get<DataGridView>(form, "dgvCSV").RowCount);
                }
            }
            finally
            {
                // Deleting the value keeps later starts from opening this CSV.
                Registry.CurrentUser.OpenSubKey(@"SOFTWARE\VB and VBA Program Settings\ExcelCall\SettingFile", true).DeleteValue("CSVfile");
            }
        }

        [Fact]
        public void SwitchingProfileParsesAgainAndTheChoiceComesBackAtTheNextStart()
        {
            // Start row 3 skips the column-name line, so data begins at 荒加工 and headers fall back
            // to 項目 n.
            var plain = new SheetSetting() { Name = "見出しなし", CSVDataStartRow = 3, UseColumnName = false };
            plain.UserInputDataList = new List<UserItemData>() { new UserItemData("担当", "A3") };
            SaveData.Ins.Settings.SheetSettings.Add(plain);

            using (var form = Probe.OpenMainForm())
            {
                Probe.OpenCsv(form, Probe.WriteCsv(Machining));
                Probe.Get<ToolStripComboBox>(form, "cmbProfile").SelectedIndex = 1;
                // The input grid now lists the single user item of the new profile.
                Assert.Equal(1, Probe.Get<DataGridView>(form, "dgvInputItem").RowCount);
                var grid = Probe.Get<DataGridView>(form, "dgvCSV");
                Assert.Equal("A" + Environment.NewLine + "項目 1", grid.Columns[0].HeaderText);
                Assert.Equal("荒加工", grid[0, 0].Value);
                Probe.Get<CheckBox>(form, "chkOpenSavedFile").Checked = true;
                form.Close();
            }

            // Settings are reloaded from the file, so the profile and checkbox seen next are the
            // ones stored when the first form closed.
            SaveData.Ins.Settings = new SettingData();
            using (var form = Probe.OpenMainForm())
            {
                Assert.Equal("見出しなし", Probe.Get<ToolStripComboBox>(form, "cmbProfile").Text);
                Assert.True(Probe.Get<CheckBox>(form, "chkOpenSavedFile").Checked);
            }
        }

        [Fact]
        public void StartWithAStoredIndexOfNoProfileSelectsTheFirstOrNothing()
        {
            // An index of -1 falls back to the first profile, whose ten user items fill the input
            // grid.
            SaveData.Ins.Settings.ProfileIndex = -1;
            using (var form = Probe.OpenMainForm())
            {
                Assert.Equal(0, Probe.Get<ToolStripComboBox>(form, "cmbProfile").SelectedIndex);
                Assert.Equal(10, Probe.Get<DataGridView>(form, "dgvInputItem").RowCount);
            }

            // With no profiles there is nothing to select and no input rows.
            SaveData.Ins.Settings.SheetSettings.Clear();
            SaveData.Ins.Settings.ProfileIndex = 0;
            using (var form = Probe.OpenMainForm())
            {
                Assert.Equal(-1, Probe.Get<ToolStripComboBox>(form, "cmbProfile").SelectedIndex);
                Assert.Equal(0, Probe.Get<DataGridView>(form, "dgvInputItem").RowCount);
            }
        }

        [Fact]
        public void CsvWhoseColumnCountDiffersShowsOnlyTheErrorColumn()
        {
            // With this sequence the grid shows no data rows, only one header column carrying the
            // CSV's item count of 4.
            SaveData.Ins.Settings.SheetSettings[0].ColumnSequence = new List<int>() { -1, 0, -2, 1 };
            using (var form = Probe.OpenMainForm())
            {
                Probe.OpenCsv(form, Probe.WriteCsv(Machining));
                var grid = Probe.Get<DataGridView>(form, "dgvCSV");
                Assert.Equal(1, grid.ColumnCount);
                Assert.Equal(0, grid.RowCount);
                Assert.Contains("(項目数:4)", grid.Columns[0].HeaderText);
            }
        }
    }
}
