using System.Windows.Forms;

namespace NorreBex.XCtrl
{
    /// <summary>
    /// Represents a DataGridViewColumn that hosts DataGridViewTreeCells.
    /// </summary>
    public class DataGridViewTreeColumn : DataGridViewColumn
    {

        /// <summary>
        /// Constructor.
        /// </summary>
        public DataGridViewTreeColumn()
            : base(new DataGridViewTreeCell())
        {
        }

        /// <summary>
        /// Returns or sets the cell template.
        /// </summary>
        public override DataGridViewCell CellTemplate
        {
            // Only the getter is overridden, so assignments still go through the inherited
            // DataGridViewColumn setter unchanged.
            get
            {
                 // Until replaced, this is the DataGridViewTreeCell passed to the base
                 // constructor.
                 return base.CellTemplate;
            }
        }
    }

}
