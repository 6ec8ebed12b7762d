using System.Windows.Forms;

namespace NorreBex.XCtrl
{
    /// <summary>
    /// 树列（DataGridViewTreeColumn）所承载的单元格，以文本显示其值
    /// </summary>
    public class DataGridViewTreeCell : DataGridViewTextBoxCell
    {
    }

}
