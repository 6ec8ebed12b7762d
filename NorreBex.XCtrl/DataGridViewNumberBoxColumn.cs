/*
 * A column whose cell template is DataGridViewNumberBoxCell. It republishes the editor KeyDown
 * events those cells forward as DataGridViewColumnKeyDown, so callers can handle keys for the
 * whole column with one subscription.
 */
using System.Windows.Forms;

namespace NorreBex.XCtrl
{
    /// <summary>
    /// 数字列，实现焦点与光标的转移
    /// </summary>
    public class DataGridViewNumberBoxColumn : DataGridViewColumn
    {
        //当前列的KeyDown事件
        public event KeyEventHandler DataGridViewColumnKeyDown;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DataGridViewNumberBoxColumn()
            : base(new DataGridViewNumberBoxCell())
        {
        }

        /// <summary>
        /// 编辑控件的KeyDown：引发当前列的KeyDown事件
        /// </summary>
        internal void dataGridViewNumberColumn_KeyDown(object sender, KeyEventArgs e)
        {
            // Does nothing when no handler is subscribed; the sender is the editing control, not
            // the column.
            if (DataGridViewColumnKeyDown != null)
                DataGridViewColumnKeyDown(sender, e);
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
        }
    }

}
