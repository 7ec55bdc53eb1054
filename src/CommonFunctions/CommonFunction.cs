/*
 * Static helpers for WinForms controls: reorder, remove or transfer the selected item of a
 * ListBox, move or delete the current row of a DataGridView, check A1-style cell references, keep
 * NumericUpDown values in range and prefill an OpenFileDialog from a text box. The list and grid
 * helpers act only on the current selection. After a removal they reselect a neighbour through
 * AutoSelectItem or ChangeActiveCell, so the same button can be pressed again. The file also
 * defines the exception type CSVData throws with a display message.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;

namespace CommonFunctions
{
    class CommonErrorException : Exception
    {
        public CommonErrorException() : base() { }
        public CommonErrorException(string msg) : base(msg) { }
        public CommonErrorException(string msg, Exception exception) : base(msg, exception) { }
    }

    class ControlSetting
    {
        /// <summary>
        /// Moves the selected item up one place by removing it and inserting it again, then
        /// reselects it. Nothing happens when no item is selected (-1) or the first item is
        /// selected (0).
        /// </summary>
        public static void MoveUPItem(ListBox lst)
        {
            int index = lst.SelectedIndex;
            object item = lst.SelectedItem;
            if (index > 0)
            {
                lst.Items.RemoveAt(index);
                lst.Items.Insert((index - 1), item);
                lst.SelectedIndex = index - 1;
            }
        }

        /// <summary>
        /// The index is checked against Count - 1 so the last item cannot move past the end; with 4
        /// items, only indices 0 to 2 move down.
        /// </summary>
        public static void MoveDownItem(ListBox lst)
        {
            int index = lst.SelectedIndex;
            object item = lst.SelectedItem;
            if ((index > -1) && (index < (lst.Items.Count - 1)))
            {
                lst.Items.RemoveAt(index);
                lst.Items.Insert((index + 1), item);
                lst.SelectedIndex = index + 1;
            }
        }

        /// <summary>
        /// When ask is true, a Yes/No box owned by frm is shown with No as the default button, and
        /// answering No leaves the list unchanged.
        /// </summary>
        public static void RemoveItem(Form frm, ListBox lst, bool ask)
        {
            int index = lst.SelectedIndex;
            if (index > -1)
            {
                if (ask && MessageBox.Show(frm, "削除しますか？", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
                lst.Items.RemoveAt(index);
                ControlSetting.AutoSelectItem(lst, index);
            }
        }

        /// <summary>
        /// Selects the item that now sits at the removed position, or the last item if the removed
        /// one was last. Removing index 2 of 3 items leaves 2 items, so index 1 is selected. If the
        /// list became empty, max - 1 is -1, which clears the selection.
        /// </summary>
        public static void AutoSelectItem(ListBox lst, int index)
        {
            if (index > -1)
            {
                int max = lst.Items.Count;
                lst.SelectedIndex = index < max ? index : (max - 1);
            }
        }

        /// <summary>
        /// Appends the selected item to lstTo and selects it there, then removes it from lstFrom
        /// and selects its neighbour, so repeated calls move items one at a time.
        /// </summary>
        public static void AddItemListToList(ListBox lstFrom, ListBox lstTo)
        {
            int index = lstFrom.SelectedIndex;
            if (index > -1)
            {
                lstTo.SelectedIndex = lstTo.Items.Add(lstFrom.SelectedItem);
                lstFrom.Items.RemoveAt(index);
                ControlSetting.AutoSelectItem(lstFrom, index);
            }
        }

        public static void MoveUPDataGridViewRow(DataGridView dgv, int activeColumnIndex = 0)
        {
            DataGridViewCell currentCell = dgv.CurrentCell;
            if (currentCell != null)
            {
                int rowIndex = currentCell.RowIndex - 1;
                if (rowIndex >= 0)
                {
                    ControlSetting.MoveRow(dgv, rowIndex, activeColumnIndex);
                }
            }
        }

        public static void MoveDownDataGridViewRow(DataGridView dgv, int activeColumnIndex = 0)
        {
            DataGridViewCell currentCell = dgv.CurrentCell;
            if (currentCell != null)
            {
                int rowIndex = currentCell.RowIndex + 1;
                if (rowIndex < dgv.RowCount)
                {
                    ControlSetting.MoveRow(dgv, rowIndex, activeColumnIndex);
                }
            }
        }

        /// <summary>
        /// Needs a current cell. rowNumber is the index the row ends at; removing the row first
        /// shifts later rows up, so moving row 3 down removes it and inserts it at 4, after the row
        /// that was at 4. The current cell then goes to activeColumnIndex of the moved row.
        /// </summary>
        public static void MoveRow(DataGridView dgv, int rowNumber, int activeColumnIndex)
        {
            int crIndex = dgv.CurrentCell.RowIndex;
            DataGridViewRow row = dgv.Rows[crIndex];
            dgv.Rows.RemoveAt(crIndex);
            dgv.Rows.Insert(rowNumber, row);
            dgv.CurrentCell = dgv[activeColumnIndex, rowNumber];
        }

        /// <summary>
        /// After the removal the grid chooses its own current cell, and ChangeActiveCell moves it
        /// to activeColumnIndex on that row.
        /// </summary>
        public static void RemoveDataGridViewRow(DataGridView dgv, int activeColumnIndex = 0)
        {
            DataGridViewCell currentCell = dgv.CurrentCell;
            if (currentCell != null)
            {
                dgv.Rows.RemoveAt(currentCell.RowIndex);
                ControlSetting.ChangeActiveCell(dgv, activeColumnIndex);
            }
        }

        private static void ChangeActiveCell(DataGridView dgv, int activeColumnIndex)
        {
            DataGridViewCell currentCell = dgv.CurrentCell;
            if (currentCell != null)
            {
                dgv.CurrentCell = dgv[activeColumnIndex, currentCell.RowIndex];
            }
        }

        /// <summary>
        /// The text is upper-cased first, so lowercase is accepted. The pattern allows one to three
        /// letters and a row of one to seven digits with no leading zero: "ab12" passes and "A0"
        /// fails.
        /// </summary>
        public static bool CheckA1Format(string txt)
        {
            return Regex.IsMatch(txt.ToUpper(), @"^[A-Z][A-Z]?[A-Z]?[1-9]\d?\d?\d?\d?\d?\d?$");
        }

        /// <summary>
        /// A value outside Minimum..Maximum is replaced by defaultValue, which must itself lie in
        /// that range or setting Value throws.
        /// </summary>
        public static void SetNumericValue(NumericUpDown num, decimal value, decimal defaultValue)
        {
            num.Value = ((value < num.Minimum) || (value > num.Maximum)) ? defaultValue : value;
        }

        /// <summary>
        /// The file name is set only when the file exists, but the folder is checked separately, so
        /// a path to a missing file in an existing folder still opens that folder.
        /// </summary>
        public static void InitOpenFileDialog(TextBox tb, OpenFileDialog dlg)
        {
            string txt = tb.Text;
            if (string.IsNullOrWhiteSpace(txt))
            {
                return;
            }
            if (File.Exists(txt))
            {
                dlg.FileName = Path.GetFileName(txt);
            }
            string dir = Path.GetDirectoryName(txt);
            if (Directory.Exists(dir))
            {
                dlg.InitialDirectory = dir;
            }
        }

        /// <summary>
        /// DoubleBuffered is a protected Control property, so it is set through reflection.
        /// </summary>
        public static void SetDgvDoubleBuffered(DataGridView dgv)
        {
            dgv.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(dgv, true);
        }
    }
}
