/*
 * Tests CSV parsing, column letter arithmetic and the settings file round trip, using CSV files
 * written by Probe and the shared SaveData instance.
 */
using System.Collections.Generic;
using CommonFunctions;
using Xunit;

namespace ProcessSheetConverter.Tests
{
    public class CSVDataTests
    {
        [Fact]
        public void HeaderAndFooterRecordsAreLeftOutAndTimesArePadded()
        {
            var path = Probe.WriteCsv("加工データ,2026/12/13", "工程,加工時間", "荒加工, 1: 5: 7", "\"中仕上げ,R3\",12:30:00", "合計");
            var csv = new CSVData(path, new SheetSetting());

            Assert.Equal(3, csv.Datas.Count);
            Assert.Equal(new List<string>() { "工程", "加工時間" }, csv.Datas[0]);
            Assert.Equal("1:05:07", csv.Datas[1][1]);
            Assert.Equal("中仕上げ,R3", csv.Datas[2][0]);

            // Parsing again from row 4 starts at the fourth file line, so the 中仕上げ record becomes
            // the first row.
            csv.CreateCSVData(new SheetSetting() { CSVDataStartRow = 4 });
            Assert.Equal(new List<string>() { "中仕上げ,R3", "12:30:00" }, csv.Datas[0]);
        }

        [Fact]
        public void MissingFileAndFileWithoutDataRowAreUserErrors()
        {
            var missing = Assert.Throws<CommonErrorException>(() => new CSVData("/nonexistent/data.csv", new SheetSetting()));
            Assert.Equal("指定したファイル /nonexistent/data.csv が存在しません", missing.Message);

            // With only a header and a footer, the default start row 2 has no data.
            var empty = Assert.Throws<CommonErrorException>(() => new CSVData(Probe.WriteCsv("加工データ", "合計"), new SheetSetting()));
            Assert.Equal("指定した行 2 にデータがありません", empty.Message);
        }

        [Fact]
        public void ColumnLettersCarryPastZ()
        {
            // The number is added to the column letters with carry: Z + 1 = AA, A + 51 = AZ, AZ +
            // 1 = BA.
            Assert.Equal("AA", ColumnItem.GetColumnNameCell("Z", 1));
            Assert.Equal("AZ", ColumnItem.GetColumnNameCell("A", 51));
            Assert.Equal("BA", ColumnItem.GetColumnNameCell("AZ", 1));
            Assert.Equal("AB", ColumnItem.GetAlphabetByCellName("AB12"));
        }

        [Fact]
        public void SettingsComeBackFromTheFile()
        {
            Probe.ResetSettings();
            var setting = SaveData.Ins.Settings.SheetSettings[0];
            setting.Use2Page = true;
            setting.ColumnSequence = new List<int>() { -1, 2, -2, 0 };
            setting.UserInputDataList[0].DefaultValue = "DWG-";
            SaveData.Ins.Settings.SheetSettings.Add(new SheetSetting() { Name = "二番目" });
            SaveData.Ins.Settings.ProfileIndex = 1;
            SaveData.Ins.SaveSettings();

            // A blank SettingData is loaded over, so every assertion below reads what came back
            // from the file.
            SaveData.Ins.Settings = new SettingData();
            SaveData.Ins.LoadSettings();

            var loaded = SaveData.Ins.Settings;
            Assert.Equal(1, loaded.ProfileIndex);
            Assert.Equal("二番目", loaded.SheetSettings[1].Name);
            Assert.True(loaded.SheetSettings[0].Use2Page);
            Assert.Equal(new List<int>() { -1, 2, -2, 0 }, loaded.SheetSettings[0].ColumnSequence);
            Assert.Equal("DWG-", loaded.SheetSettings[0].UserInputDataList[0].DefaultValue);
            // The test never sets this cell, so A3 comes from the profile that a fresh SettingData
            // starts with.
            Assert.Equal("A3", loaded.SheetSettings[0].UserInputDataList[0].Cell);
        }
    }
}
