/*
 * Hosts a MaskedTextBox as a DataGridView cell editor. Every text change sets the valueChanged
 * flag and marks the grid's current cell dirty. The formatted value is passed in and out as plain
 * text. Unlike the date editor, this one applies the cell's colours to the text box itself. It
 * honours selectAll when editing starts, and keeps only the horizontal caret keys for itself.
 */
using System;
using System.Windows.Forms;

namespace NorreBex.XCtrl
{
    /// <summary>
    /// 这个类用来定义自定义控件的表现形式和操作（提供表格编辑时使用）
    /// </summary>
    public partial class DataGridViewMaskedBoxEditingControl : MaskedTextBox, IDataGridViewEditingControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DataGridViewMaskedBoxEditingControl()
        {

            // Keeps the editor out of the form's tab order.
            this.TabStop = false;
        }

        protected int rowIndex;
        protected DataGridView dataGridView;
        protected bool valueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // This fires on every change to Text, including the assignment made through
            // EditingControlFormattedValue. The cell can therefore be marked dirty before the user
            // types anything.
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
            get { return this.Text; }
            // Null becomes an empty string. The MaskedTextBox fits the given text to its Mask, so
            // Text afterwards can differ from the value passed in.
            set { this.Text = Convert.ToString(value); }
        }
        /// <summary>
        /// Returns the current value of the editing control
        /// <paramref name="context"/>表示格式化程序跳过的上下文状态
        /// </summary>
        public virtual object GetEditingControlFormattedValue(System.Windows.Forms.DataGridViewDataErrorContexts context)
        {
            // Text follows the TextMaskFormat setting, which decides whether prompt and literal
            // characters are included.
            return this.Text;
        }

        /// <summary>
        /// 进入编辑状态时取得焦点，并按要求全选
        /// </summary>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            this.Focus();
            // The text is selected only when the grid asks for it, for example when editing starts
            // by keyboard.
            if (selectAll)
                this.SelectAll();
        }

        /// <summary>
        /// 当值发生变化时更新
        /// </summary>
        public virtual bool RepositionEditingControlOnValueChange
        {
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
            // Font and both colours are applied to the text box itself.
            this.Font = dataGridViewCellStyle.Font;
            this.ForeColor = dataGridViewCellStyle.ForeColor;
            this.BackColor = dataGridViewCellStyle.BackColor;
        }

        /// <summary>
        /// 左右方向键、Home、End由文本框自己处理，其余按表格的需要
        /// </summary>
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Up, Down, PageUp and PageDown fall to the default branch. The grid can take them for
            // row movement whenever it wants them.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }
        #endregion

        /// <summary>
        /// 标记值已改变，并通知表格当前单元格已修改
        /// </summary>
        protected void NotifyDataGridViewOfValueChange()
        {
            // The flag is set even when no grid is attached yet.
            this.valueChanged = true;
            if (this.dataGridView != null)
                this.dataGridView.NotifyCurrentCellDirty(true);
        }

    }

}
