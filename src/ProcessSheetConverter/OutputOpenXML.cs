/*
 * Fills an Excel template with user-entered items and a table of strings, then saves the result
 * under a new path. Save opens the template named in the settings and writes each user item to its
 * named cell. It then copies page-sized row blocks below the template to make room for the table,
 * writes the table page by page, and finally disposes the workbook. One layout repeats the first
 * page block; the other keeps the first page once and repeats a second page block. Workbook and
 * ActiveWorksheet are set only for the duration of one Save call.
 */
using ClosedXML.Excel;
using CommonFunctions;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ProcessSheetConverter
{
    internal class OutputOpenXML
    {
        /// <summary>
        /// Each pair gives a target cell through UserItemData.Cell and the text to put in that
        /// cell.
        /// </summary>
        private IEnumerable<(UserItemData itemData, string value)> UserInputData { get; set; }
        /// <summary>
        /// The first dimension is the table row and the second is the column; every row is written
        /// across all columns.
        /// </summary>
        private string[,] TableData { get; set; }
        private string SavePath { get; set; }
        private IXLWorkbook Workbook { get; set; }
        private IXLWorksheet ActiveWorksheet { get; set; }
        private SheetSetting Setting { get; set; }

        public OutputOpenXML(string path, IEnumerable<(UserItemData itemData, string value)> input, string[,] table, SheetSetting setting)
        {
            SavePath = path;
            UserInputData = input;
            TableData = table;
            Setting = setting;
        }

        public void Save()
        {
            try
            {
                Workbook = new XLWorkbook(Setting.TemplatePath);
                ActiveWorksheet = Workbook.Worksheet(1);
                // User items are written before the pages are copied, so items inside the first
                // page block appear again in every copy. The table is written after copying so
                // that the copies do not duplicate first-page table data.
                WriteUserInputValue();
                if (!Setting.Use2Page)
                {
                    Create1PageType(TableData.GetLength(0));
                    WriteCSV1PageType(TableData);
                }
                else
                {
                    Create2PageType(TableData.GetLength(0));
                    WriteCSV2PageType(TableData);
                }
                if (Setting.PageBreakPreviewSave)
                {
                    ActiveWorksheet.SheetView.View = XLSheetViewOptions.PageBreakPreview;
                }

                Workbook.SaveAs(SavePath);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Runs on success and on failure, so the workbook is disposed even when loading,
                // writing or saving throws.
                ReleaseObject();
            }
        }

        /// <summary>
        /// ユーザ入力項目を書き込む。
        /// </summary>
        private void WriteUserInputValue()
        {
            foreach (var (itemData, value) in UserInputData)
            {
                SetCellValue(itemData.Cell, value);
            }
        }

        /// <summary>
        /// CSV の行数からコピーする回数を出し、
        /// 必要な回数だけコピーを繰り返す。
        /// </summary>
        /// <param name="rowCount">行数</param>
        private void Create1PageType(int rowCount)
        {
            // Example: 25 rows with DataRows1 = 10 gives 2 copies. With PageRows1 = 40, the copies
            // start at rows 41 and 81, and each one copies rows 1 to 40.
            var copyCount = rowCount / Setting.DataRows1; // ショート行を捨てるのでシュランク演算
            var range = ActiveWorksheet.Range($"1:{Setting.PageRows1}");
            for (int i = 0; i < copyCount; i++)
            {
                var cell = ActiveWorksheet.Cell($"A{Setting.PageRows1 * (i + 1) + 1}");
                range.CopyTo(cell);
            }
        }

        /// <summary>
        /// CSV の行数からコピーする回数を出し、
        /// 必要な回数だけコピーを繰り返す。
        /// </summary>
        /// <param name="rowCount">行数</param>
        private void Create2PageType(int rowCount)
        {
            // Rows that fit on the first page are subtracted before dividing by the second-page
            // capacity. If the table is shorter than DataRows1, the count is zero or negative and
            // no copies are made. Each copy repeats the second page block, rows PageRows1+1 to
            // PageRows1+PageRows2, directly after the previous copy.
            var copyCount = (rowCount - Setting.DataRows1) / Setting.DataRows2;
            var range = ActiveWorksheet.Range($"{Setting.PageRows1 + 1}:{Setting.PageRows1 + Setting.PageRows2}");
            for (int i = 0; i < copyCount; i++)
            {
                var cell = ActiveWorksheet.Cell($"A{Setting.PageRows1 + Setting.PageRows2 * (i + 1) + 1}");
                range.CopyTo(cell);
            }
        }

        /// <summary>
        /// CSV テーブルを書き込む。（1 ページ分）
        /// </summary>
        /// <param name="table">CSV テーブル</param>
        private void WriteCSV1PageType(string[,] table)
        {
            var baseCell = ActiveWorksheet.Cell(Setting.DataCell1);
            var baseCount = 1;
            for (int i = 0; i < table.GetLength(0); i++)
            {
                // When row i passes the capacity of the pages filled so far, the base cell moves
                // down by PageRows1 - DataRows1. Because WriteRow1Page also adds i, each page ends
                // up offset by exactly PageRows1. Example: DataCell1 at row 5, DataRows1 = 10 and
                // PageRows1 = 40 put table row 9 at sheet row 14, and table row 10 at 35 + 10 =
                // 45.
                if (i >= Setting.DataRows1 * baseCount)
                {
                    var column = baseCell.Address.ColumnLetter;
                    var row = baseCell.Address.RowNumber + Setting.PageRows1 - Setting.DataRows1;
                    baseCell = ActiveWorksheet.Cell($"{column}{row}");
                    baseCount++;
                }
                WriteRow1Page(table, i, baseCell);
            }
        }
        /// <summary>
        /// CSV テーブルを書き込む。（2 ページまでの短いのピッチの分）
        /// </summary>
        /// <param name="table">CSV テーブル</param>
        private void WriteCSV2PageType(string[,] table)
        {
            //1 Page
            var baseCell = ActiveWorksheet.Cell(Setting.DataCell1);
            for (int i = 0; i < Setting.DataRows1; i++)
            {
                // Ends the whole write when the table runs out inside the first page, so the
                // second-page loop never runs.
                if (i >= table.GetLength(0)) { return; }
                WriteRow1Page(table, i, baseCell);
            }

            //2 Page
            var baseCount = 1;
            baseCell = ActiveWorksheet.Cell(Setting.DataCell2);
            for (int i = Setting.DataRows1; i < table.GetLength(0); i++)
            {
                // Uses the same stepping as the one-page layout, but counts from DataRows1 and
                // uses the second-page sizes.
                if (i >= Setting.DataRows2 * baseCount + Setting.DataRows1)
                {
                    var column = baseCell.Address.ColumnLetter;
                    var row = baseCell.Address.RowNumber + Setting.PageRows2 - Setting.DataRows2;
                    baseCell = ActiveWorksheet.Cell($"{column}{row}");
                    baseCount++;
                }
                WriteRow2Page(table, i, baseCell);
            }
        }

        /// <summary>
        /// CSV テーブルを 1 行書き込む
        /// </summary>
        /// <param name="table">CSV 内容</param>
        /// <param name="row">CSV 内行数</param>
        /// <param name="baseCell">設定の開始位置のセル</param>
        private void WriteRow1Page(string[,] table, int row, IXLCell baseCell)
        {
            for (int i = 0; i < table.GetLength(1); i++)
            {
                var rowNumber = row + baseCell.Address.RowNumber;
                var colNumber = i + baseCell.Address.ColumnNumber;
                SetCellValue(rowNumber, colNumber, table[row, i]);
            }
        }

        /// <summary>
        /// CSV テーブルを 1 行書き込む
        /// </summary>
        /// <param name="table">CSV 内容</param>
        /// <param name="row">CSV 内行数</param>
        /// <param name="baseCell">設定の開始位置のセル</param>
        private void WriteRow2Page(string[,] table, int row, IXLCell baseCell)
        {
            for (int i = 0; i < table.GetLength(1); i++)
            {
                // Subtracting DataRows1 makes table row DataRows1 land on DataCell2's row.
                // Example: DataCell2 at row 45, DataRows1 = 10, DataRows2 = 20 and PageRows2 = 40
                // put table row 10 at 45. Table row 30, whose base cell has moved to 65, lands at
                // 85.
                var rowNumber = row + baseCell.Address.RowNumber - Setting.DataRows1;
                var colNumber = i + baseCell.Address.ColumnNumber;
                SetCellValue(rowNumber, colNumber, table[row, i]);
            }
        }

        /// <summary>
        /// ユーザ入力項目を書き込む
        /// </summary>
        /// <param name="cellName">セル名</param>
        /// <param name="value">書き込み値</param>
        private void SetCellValue(string cellName, string value)
        {
            // Empty strings are skipped unless WriteBlankItem is set, which leaves the template's
            // existing content in that cell.
            if (!Setting.WriteBlankItem && value.Length == 0) { return; }
            SetCellValue(ActiveWorksheet.Cell(cellName), value);
        }

        /// <summary>
        /// ユーザ入力項目を書き込む
        /// </summary>
        /// <param name="row">行番号</param>
        /// <param name="col">列番号</param>
        /// <param name="value">書き込み値</param>
        private void SetCellValue(int row, int col, string value)
        {
            // Applies the same blank rule to each table cell.
            if (!Setting.WriteBlankItem && value.Length == 0) { return; }
            SetCellValue(ActiveWorksheet.Cell(row, col), value);
        }

        /// <summary>
        /// セルに値を書き込む
        /// </summary>
        /// <param name="cell">ワークシートのセル</param>
        /// <param name="value">書き込み内容</param>
        private void SetCellValue(IXLCell cell, string value)
        {
            // Strings that parse as a double are assigned through the Value property. So are
            // strings that match hours:minutes:seconds, such as 123:05:59, with minutes and
            // seconds from 00 to 59 and surrounding spaces ignored. Every other string goes
            // through SetValue.
            if (double.TryParse(value, out _) || Regex.IsMatch(value.Trim(), "^[0-9]+:[0-5][0-9]:[0-5][0-9]$"))
            {
                cell.Value = value;
            }
            else
            {
                cell.SetValue(value);
            }
        }

        /// <summary>
        /// クローズ処理とリソース開放を行う。
        /// </summary>
        private void ReleaseObject()
        {
            ActiveWorksheet = null;
            // The null-conditional call covers a failure in the XLWorkbook constructor. In that
            // case Workbook is still null, because each Save ends by clearing it.
            Workbook?.Dispose();
            Workbook = null;
        }
    }
}
