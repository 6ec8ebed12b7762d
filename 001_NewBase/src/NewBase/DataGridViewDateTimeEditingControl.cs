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
        #endregion
    }

}
