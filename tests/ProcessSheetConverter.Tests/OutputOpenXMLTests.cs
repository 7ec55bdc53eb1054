/*
 * Writes small tables through OutputOpenXML into the bundled template and reads the saved workbook
 * back with ClosedXML to check page layout, cell types and blank handling.
 */
using System;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using CommonFunctions;
using Xunit;

namespace ProcessSheetConverter.Tests
{
    public class OutputOpenXMLTests
    {
        /// <summary>
        /// Every call writes a new temporary .xlsx from the shipped template and returns its first
        /// sheet.
        /// </summary>
        private static IXLWorksheet Save(SheetSetting setting, string[,] table, params (UserItemData, string)[] input)
        {
            setting.TemplatePath = Probe.Template;
            var output = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            new OutputOpenXML(output, input, table, setting).Save();
            return new XLWorkbook(output).Worksheet(1);
        }

        /// <summary>
        /// Row i (counting from 0) holds "i+1" and "工程i+1", so a cell's text shows which row landed
        /// there.
        /// </summary>
        private static string[,] Rows(int count)
        {
            var table = new string[count, 2];
            for (var i = 0; i < count; i++)
            {
                table[i, 0] = $"{i + 1}";
                table[i, 1] = $"工程{i + 1}";
            }
            return table;
        }

        // One page: the whole page 1-39 is copied below itself. Two pages: page 1 stays single and
        // the page-2 block 40-78 is copied; its rows start at A42.
        [Theory]
        [InlineData(false, 33, "A38", "A46", "A40", "加工指示書")]
        [InlineData(true, 65, "A73", "A81", "A79", "加工指示書 (続き)")]
        public void RowsPastAPageEndGoIntoACopiedBlock(bool use2Page, int rowCount, string lastOfBlock, string firstOfCopy, string copiedTitle, string title)
        {
            var sheet = Save(new SheetSetting() { Use2Page = use2Page }, Rows(rowCount));

            Assert.Equal("1", sheet.Cell("A7").GetString());
            Assert.Equal("工程1", sheet.Cell("B7").GetString());
            // Data rows start at A7, so on one page row 32 lands on A38, and row 33 lands on A46,
            // 39 rows below A7 in the copied block, whose title is at A40. With two pages, page 2
            // starts at A42, row 64 lands on A73, and row 65 lands on A81, 39 below A42, with the
            // copied title at A79.
            Assert.Equal($"{rowCount - 1}", sheet.Cell(lastOfBlock).GetString());
            Assert.Equal($"{rowCount}", sheet.Cell(firstOfCopy).GetString());
            Assert.Equal(title, sheet.Cell(copiedTitle).GetString());
            Assert.Equal("加工指示書", sheet.Cell("A1").GetString());
            if (use2Page)
            {
                Assert.Equal("32", sheet.Cell("A38").GetString());
                Assert.Equal("33", sheet.Cell("A42").GetString());
            }
        }

        [Fact]
        public void NumbersAndTimesAreTypedOtherTextStaysText()
        {
            // Plain numbers and an h:mm:ss time are typed; 12a, 0:5:07 and the date stay text as
            // written.
            var table = new string[,] { { "12", "3.5", "1:02:03", "12a", "0:5:07", "2026/12/13" } };
            var sheet = Save(new SheetSetting(), table);

            Assert.Equal(XLDataType.Number, sheet.Cell("A7").DataType);
            Assert.Equal(3.5, sheet.Cell("B7").GetDouble());
            Assert.Equal(XLDataType.TimeSpan, sheet.Cell("C7").DataType);
            Assert.Equal(new TimeSpan(1, 2, 3), sheet.Cell("C7").GetTimeSpan());
            Assert.All(new[] { "D7", "E7", "F7" }, cell => Assert.Equal(XLDataType.Text, sheet.Cell(cell).DataType));
            Assert.Equal("0:5:07", sheet.Cell("E7").GetString());
        }

        [Theory]
        [InlineData(false, "図面番号")]
        [InlineData(true, "")]
        public void WriteBlankItemDecidesWhetherAnEmptyValueClearsTheTemplateText(bool writeBlank, string expected)
        {
            var label = new UserItemData("見出し", "A2");
            // An empty value over a template label keeps 図面番号 unless WriteBlankItem is set, which
            // writes the empty string over it.
            var sheet = Save(new SheetSetting() { WriteBlankItem = writeBlank }, new string[0, 0], (label, string.Empty));

            Assert.Equal(expected, sheet.Cell("A2").GetString());
        }
    }
}
