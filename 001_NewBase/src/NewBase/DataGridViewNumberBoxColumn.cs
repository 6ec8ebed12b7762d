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
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
        }
    }

}
