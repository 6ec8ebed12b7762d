/*
 * Exercises the custom grid editors by hosting each in a shown XDataGridView and starting an edit
 * on its only cell. Values are changed either by setting editor properties directly or by feeding
 * raw keyboard messages through WndProc. Each test then checks either that EndEdit writes the
 * edited value back to the cell, or that the key filter and key events behave as expected.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using NorreBex.XCtrl;
using Xunit;

namespace NorreBex.Tests
{
    public class EditingControlTests
    {
        // Mono's DataGridViewTextBoxCell.InitializeEditingControl puts its own TextBox in place of the cell's EditType,
        // so these cells hand the initial value to the editor themselves
        class DateCell : DataGridViewTextBoxCell
        {
            public override Type EditType => typeof(DataGridViewDateTimeEditingControl);
            /// <summary>
            /// Declaring DateTime as the value type lets the committed value be stored as a
            /// DateTime, not as text.
            /// </summary>
            public override Type ValueType => typeof(DateTime);
            public override void InitializeEditingControl(int row, object value, DataGridViewCellStyle style) =>
                ((IDataGridViewEditingControl)DataGridView.EditingControl).EditingControlFormattedValue = value;
        }

        class MaskedCell : DataGridViewTextBoxCell
        {
            public override Type EditType => typeof(DataGridViewMaskedBoxEditingControl);
            public override void InitializeEditingControl(int row, object value, DataGridViewCellStyle style) =>
                ((IDataGridViewEditingControl)DataGridView.EditingControl).EditingControlFormattedValue = value;
        }

        /// <summary>
        /// With the default new-row placeholder, the grid ends up with the added row plus one empty
        /// row. BeginEdit(false) opens the editor without selecting its text, and the assertion
        /// fails the test if no editor was created.
        /// </summary>
        static DataGridView Grid(DataGridViewColumn column, object value)
        {
            var grid = XDataGridViewTests.Shown(new XDataGridView());
            grid.Columns.Add(column);
            grid.Rows.Add(value);
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Assert.True(grid.BeginEdit(false));
            return grid;
        }

        static void Send(Control control, int message, int key)
        {
            // The key code travels in wParam, as in a real WM_CHAR or WM_KEYDOWN message.
            var args = new object[] { Message.Create(control.Handle, message, (IntPtr)key, IntPtr.Zero) };
            // WndProc is protected, so reflection calls it directly. The key is handled at once
            // without a message loop, running the same OnKeyPress and KeyDown paths as real
            // typing.
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, args);
        }

        [Fact]
        public void DateEditorMarksItsValueChangedAndCommitsTheNewDate()
        {
            var grid = Grid(new DataGridViewColumn(new DateCell()), new DateTime(2020, 1, 1));
            var editor = (DataGridViewDateTimeEditingControl)grid.EditingControl;
            Assert.Equal(new DateTime(2020, 1, 1), editor.Value);
            // Setting Value alone must be enough for the editor to report a change that EndEdit
            // will commit.
            editor.Value = new DateTime(2021, 5, 6);
            Assert.True(editor.EditingControlValueChanged);
            Assert.True(grid.EndEdit());
            Assert.Equal(new DateTime(2021, 5, 6), grid.Rows[0].Cells[0].Value);
        }

        [Fact]
        public void MaskedEditorMarksItsValueChangedAndCommitsItsText()
        {
            var grid = Grid(new DataGridViewColumn(new MaskedCell()), "旧");
            var editor = (DataGridViewMaskedBoxEditingControl)grid.EditingControl;
            Assert.True(editor.Focused);
            Assert.Equal("旧", editor.Text);
            editor.Text = "A-100";
            Assert.True(editor.EditingControlValueChanged);
            Assert.True(grid.EndEdit());
            Assert.Equal("A-100", grid.Rows[0].Cells[0].Value);
        }

        [Fact]
        public void NumberColumnAddsRowsAndTakesAnEditedNumber()
        {
            var grid = Grid(new DataGridViewNumberBoxColumn(), "1");
            // Two rows means the added row plus the placeholder for new rows.
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("1", grid.EditingControl.Text);
            // Setting Text directly skips the OnKeyPress filter, so the full signed decimal goes
            // in at once.
            grid.EditingControl.Text = "-12.5";
            Assert.True(grid.EndEdit());
            Assert.Equal("-12.5", grid.Rows[0].Cells[0].Value);
        }

        [Fact]
        public void NumberEditorRefusesLettersAndTakesDigits()
        {
            var editor = Grid(new DataGridViewNumberBoxColumn(), "").EditingControl;
            // 0x0102 is WM_CHAR. 'a' is swallowed, while '3' is inserted into the empty text.
            Send(editor, 0x0102, 'a');
            Send(editor, 0x0102, '3');
            Assert.Equal("3", editor.Text);
        }

        [Fact]
        public void NumberEditorKeyDownReachesTheColumn()
        {
            var column = new DataGridViewNumberBoxColumn();
            var editor = Grid(column, "1").EditingControl;
            Keys got = Keys.None;
            // The handler is attached after the edit starts, so the column must pick up key events
            // from an editor that already exists.
            column.DataGridViewColumnKeyDown += (sender, e) => got = e.KeyCode;
            Send(editor, 0x0100, (int)Keys.D5);
            Assert.Equal(Keys.D5, got);
        }

        [Fact]
        public void TreeColumnAddsRowsAndShowsTheirValues()
        {
            var grid = XDataGridViewTests.Shown(new XDataGridView());
            grid.Columns.Add(new DataGridViewTreeColumn());
            grid.Rows.Add("仓库");
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("仓库", grid.Rows[0].Cells[0].FormattedValue);
        }
    }
}
