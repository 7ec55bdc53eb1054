/*
 * Reads a Shift-JIS CSV file and sorts its records into three groups: header lines before the
 * configured start row, data rows with two or more fields, and footer lines with one field.
 * TextFieldParser does the splitting, so quoted fields may contain commas. Only the data rows are
 * exposed, with time values normalised to two-digit minutes and seconds. A missing file or an
 * empty data section raises CommonErrorException with a display message.
 */
using CommonFunctions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace ProcessSheetConverter
{
    public class CSVData
    {
        private string CSVPath { get; set; }
        private IEnumerable<string> AllData { get; set; }

        public List<List<string>> Datas { get; private set; }
        private List<string> Header { get; set; }
        private List<string> Footer { get; set; }

        /// <summary>
        /// CreateCSVData runs here and throws when no data row is found, so a constructed object
        /// has at least one data row.
        /// </summary>
        public CSVData(string path, SheetSetting setting)
        {
            if (!File.Exists(path))
            {
                throw new CommonErrorException("指定したファイル " + path + " が存在しません");
            }
            CSVPath = path;
            CreateCSVData(setting);
        }

        public void CreateCSVData(SheetSetting setting)
        {
            AllData = File.ReadAllLines(CSVPath, Encoding.GetEncoding("shift-jis")).ToList();

            Header = new List<string>();
            Footer = new List<string>();
            Datas = new List<List<string>>();
            // lineNo counts records returned by ReadFields, not physical lines. TextFieldParser
            // skips blank lines, and a quoted field that spans lines counts once.
            int lineNo = 0;

            using (var parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(CSVPath, Encoding.GetEncoding("shift-jis")))
            {
                parser.Delimiters = new string[] { "," };
                parser.HasFieldsEnclosedInQuotes = true;

                while (!parser.EndOfData)
                {
                    lineNo++;

                    var fields = parser.ReadFields();
                    if (fields == null)
                    {
                        continue;
                    }

                    // With CSVDataStartRow 2, record 1 goes to Header and data starts at record 2.
                    if (lineNo < setting.CSVDataStartRow)
                    {
                        Header.Add(string.Join(",", fields));
                    }
                    else
                    {
                        // A record after the start row with one field or none goes to Footer, even
                        // if it sits between data rows.
                        if (fields.Length <= 1)
                        {
                            Footer.Add(string.Join(",", fields));
                        }
                        else
                        {
                            Datas.Add(fields.ToList());
                        }
                    }
                }
            }

            if (Datas.Count <= 0)
            {
                throw new CommonErrorException(string.Format("指定した行 {0} にデータがありません", setting.CSVDataStartRow));
            }

            // Matches h:mm:ss where minutes and seconds may have a space in place of the leading
            // zero, so "12: 5: 3" becomes "12:05:03". Values that are already padded come out
            // unchanged.
            Regex regTime = new Regex(@"^\d+:[\s0-5]\d:[\s0-5]\d$");
            foreach (var line in Datas)
            {
                for (int i = 0; i < line.Count; i++)
                {
                    if (regTime.IsMatch(line[i]))
                    {
                        var times = line[i].Split(':');
                        line[i] = times[0].Trim() + ":" +
                                    times[1].Trim().PadLeft(2, '0') + ":" +
                                    times[2].Trim().PadLeft(2, '0');
                    }
                }
            }
        }
    }
}
