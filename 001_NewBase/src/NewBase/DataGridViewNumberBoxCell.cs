using System;
using System.Windows.Forms;

namespace NorreBex.XCtrl
{
    /// <summary>
    /// 数字列
    /// </summary>
    public class DataGridViewNumberBoxCell : DataGridViewTextBoxCell
    {
        private DataGridViewColumn ownerColumn;
        private DataGridViewNumberBoxEditingControl editingDateGridView;
        private DataGridViewNumberBoxColumn parentColumn;

        public DataGridViewNumberBoxCell()
        {
        }


        private void editingDateGridView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            parentColumn.dataGridViewNumberColumn_KeyDown(sender, e);
        }

        public override object DefaultNewRowValue
        {
            get
            {
                return "";
            }
        }

        public override Type EditType
        {
            get
            {
                // 返回编辑此单元所用的自定义控件的类型（返回上边自定义控件的类型就可以了）
                return typeof(DataGridViewNumberBoxEditingControl);
            }
        }

        public override Type ValueType
        {
            get
            {
                // Return the type of the value that DataGridViewNumberCell contains.
                return typeof(string);
            }
        }

    }

}
