/*
 * Hosts a DateTimePicker as a DataGridView cell editor. The grid supplies the owning grid, the row
 * index and the starting formatted value through the IDataGridViewEditingControl members. Each
 * change to the picker's Value sets the valueChanged flag and marks the grid's current cell dirty.
 * The flag is exposed through EditingControlValueChanged. The formatted value goes out as the
 * picker's display text and comes back in by parsing that text.
 */
using System;
using System.Windows.Forms;


namespace NorreBex.XCtrl
{
    /// <summary>
    /// 这个类用来定义自定义控件的表现形式和操作（提供表格编辑时使用）
    /// </summary>
    public partial class DataGridViewDateTimeEditingControl : DateTimePicker, System.Windows.Forms.IDataGridViewEditingControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DataGridViewDateTimeEditingControl()
        {
        }

        protected int rowIndex;
        protected DataGridView dataGridView;
        protected bool valueChanged;

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            // This runs after the base raises ValueChanged. Setting Value through
            // EditingControlFormattedValue therefore marks the cell dirty too, not only user
            // edits.
            NotifyDataGridViewOfValueChange();
        }

        public Cursor EditingPanelCursor
        {
            get { return Cursors.IBeam; }
        }
        public DataGridView EditingControlDataGridView
        {
            get { return this.dataGridView; }
            set { this.dataGridView = value; }
        }

        public object EditingControlFormattedValue
        {
            // Returns the displayed text, which follows the picker's Format setting, rather than
            // the DateTime in Value.
            get { return this.Text; }
            set
            {
                DateTime date;
                // Text that does not parse leaves Value unchanged; null becomes an empty string
                // through Convert.ToString and fails the same way. A parsed date outside
                // MinDate..MaxDate makes the Value setter throw.
                if (DateTime.TryParse(Convert.ToString(value), out date))
                    this.Value = date;
            }
        }
        /// <summary>
        /// Returns the current value of the editing control
        /// <paramref name="context"/>表示格式化程序跳过的上下文状态
        /// </summary>
        public virtual object GetEditingControlFormattedValue(System.Windows.Forms.DataGridViewDataErrorContexts context)
        {
            return this.Text;
        }

        /// <summary>
        /// Called when a cell is set to be in the edit mode, not common, but used when the editor contained richer behavior than we need.
        /// </summary>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // Only focuses the picker; selectAll is not used here.
            this.Focus();
        }

        /// <summary>
        /// 当值发生变化时更新
        /// </summary>
        public virtual bool RepositionEditingControlOnValueChange
        {
            // false means the grid leaves the editor where it is when the value changes.
            get { return false; }
        }

        #region IDataGridViewEditingControl Members


        public int EditingControlRowIndex
        {
            get { return rowIndex; }
            set { rowIndex = value; }
        }

        public bool EditingControlValueChanged
        {
            get { return valueChanged; }
            set { valueChanged = value; }
        }

        /// <summary>
        /// 使用单元格的字体与颜色
        /// </summary>
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            // The cell's colours go to the drop-down calendar's foreground and month background,
            // not to the picker's own text area.
            this.Font = dataGridViewCellStyle.Font;
            this.CalendarForeColor = dataGridViewCellStyle.ForeColor;
            this.CalendarMonthBackground = dataGridViewCellStyle.BackColor;
        }

        /// <summary>
        /// 方向键、Home、End、PageUp、PageDown由日期控件自己处理，其余按表格的需要
        /// </summary>
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Masking with KeyCode drops Shift, Ctrl and Alt, so Shift+Left is kept by the picker
            // just like Left.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                    return true;
                default:
                    // Any other key goes to the picker only when the grid does not want it.
                    return !dataGridViewWantsInputKey;
            }
        }
        #endregion

        /// <summary>
        /// 标记值已改变，并通知表格当前单元格已修改
        /// </summary>
        protected void NotifyDataGridViewOfValueChange()
        {
            // The flag is set before the null check, so it is recorded even when no grid is
            // attached.
            this.valueChanged = true;
            if (this.dataGridView != null)
                this.dataGridView.NotifyCurrentCellDirty(true);
        }
    }

}
