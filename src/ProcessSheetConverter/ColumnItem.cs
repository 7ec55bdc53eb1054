/*
 * Describes one entry of a column list. It is either a CSV column with its number and text, or a
 * special ID or empty-cell entry marked by a negative number. Static helpers take the letter part
 * of an A1 cell reference and shift a column letter by an offset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using CommonFunctions;

namespace ProcessSheetConverter
{
    class ColumnItem
    {
        public int Number { get; set; }
        public string Value { get; set; }
        public ColumnValueType ColumnType { get; set; }

        public ColumnItem(int num, string value)
        {
            this.Number = num;
            this.Value = value;
            this.ColumnType = ColumnValueType.Value;
        }

        /// <summary>
        /// ID gets -1 and Empty gets -2. Passing Value matches no case and leaves Number 0 and
        /// Value null.
        /// </summary>
        public ColumnItem(ColumnValueType valueType)
        {
            this.ColumnType = valueType;
            switch (valueType)
            {
                case ColumnValueType.ID:
                    this.Number = -1;
                    this.Value = "ID";
                    break;
                case ColumnValueType.Empty:
                    this.Number = -2;
                    this.Value = "<空欄>";
                    break;
            }
        }

        /// <summary>
        /// Returns empty for text not in A1 form; otherwise it strips the digits and keeps the
        /// letters' case, so "c12" gives "c".
        /// </summary>
        public static string GetAlphabetByCellName(string cellName)
        {
            if (!ControlSetting.CheckA1Format(cellName))
            {
                return string.Empty;
            }
            return Regex.Replace(cellName, "[0-9]", string.Empty);
        }

        /// <summary>
        /// Reads col as a base-26 number with A=1 through Z=26, adds offset, and writes the result
        /// back as letters. Characters outside A-Z count as 0, and a total of 0 returns empty. For
        /// example, "AB" is 1*26+2=28; with offset 1, 29 gives remainder 3 ("C") and then 1 ("A"),
        /// which reverses to "AC".
        /// </summary>
        public static string GetColumnNameCell(string col, int offset)
        {
            const string alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            List<int> colList = col.Select((c) => alphabet.IndexOf(c) + 1).ToList();
            double num = 0;
            for (int i = 0; i < colList.Count; i++)
            {
                int exponent = colList.Count - i - 1;
                num += colList[i] * Math.Pow(26, exponent);
            }
            if (num <= 0)
            {
                return string.Empty;
            }
            int n = (int)num + offset;
            string name = string.Empty;
            while (true)
            {
                int mod;
                n = Math.DivRem(n, 26, out mod);
                // A remainder of 0 stands for Z, so one is taken from the quotient. For 52 this
                // gives Z with quotient 2-1=1, then A, which reverses to "AZ".
                if (mod == 0)
                {
                    name = name + alphabet[alphabet.Length - 1];
                    n--;
                }
                else
                {
                    name = name + alphabet[mod - 1];
                }
                if (n <= 0)
                {
                    break;
                }
            }
            // Letters were appended least significant first, so the string is reversed.
            var chars = name.ToCharArray();
            Array.Reverse(chars);
            return new string(chars);
        }

        public enum ColumnValueType
        {
            ID,
            Empty,
            Value,
        }
    }
}
