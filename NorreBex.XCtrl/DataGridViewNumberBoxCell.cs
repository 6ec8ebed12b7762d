/*
 * A string-valued text cell whose editor type is DataGridViewNumberBoxEditingControl. While an
 * edit is active, the cell subscribes to the editor's KeyDown and hands each key event to its
 * DataGridViewNumberBoxColumn. The column then raises it as its own event.
 * InitializeEditingControl adds that handler and DetachEditingControl removes it, so the two calls
 * bracket each edit.
 */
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
        private DataGridViewNumberBoxEditingControl editingNumberBox;
        private DataGridViewNumberBoxColumn parentColumn;

        public DataGridViewNumberBoxCell()
        {
        }


        /// <summary>
        /// 初始化编辑控件，并把编辑控件的KeyDown转给所在列
        /// </summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // The grid creates the editor from EditType before it calls this method, so the cast
            // yields the number editor.
            editingNumberBox = this.DataGridView.EditingControl as DataGridViewNumberBoxEditingControl;
            //Mono的DataGridViewTextBoxCell会把编辑控件换成它自己的文本框，故只在.NET下调用基类，初值由这里填入
            if (Type.GetType("Mono.Runtime") == null)
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // The initial value is assigned here on both runtimes; under .NET this comes after the
            // base initialisation.
            editingNumberBox.EditingControlFormattedValue = initialFormattedValue;
            // Cached so the KeyDown handler can forward through the owning column.
            parentColumn = this.OwningColumn as DataGridViewNumberBoxColumn;
            // The editor instance can be reused across edits. Without the matching removal in
            // DetachEditingControl, each edit would add another handler and keys would be
            // forwarded several times.
            editingNumberBox.KeyDown += editingNumberBox_KeyDown;
        }

        /// <summary>
        /// 结束编辑时不再接收编辑控件的KeyDown
        /// </summary>
        public override void DetachEditingControl()
        {
            // Unsubscribe before the base detaches, while editingNumberBox still refers to the
            // editor that was used.
            editingNumberBox.KeyDown -= editingNumberBox_KeyDown;
            base.DetachEditingControl();
        }

        private void editingNumberBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            parentColumn.dataGridViewNumberColumn_KeyDown(sender, e);
        }

        public override object DefaultNewRowValue
        {
            get
            {
                // A new row starts with an empty string rather than null, matching the string
                // ValueType.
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
