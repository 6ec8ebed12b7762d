/*
 * Builds a demo window: five goods entities share one unit and two type objects, and their fields
 * are written row by row into an XDataGridView. Quantity and SalePrice are grouped under one
 * header node, and the type column is merged. The two nested cell classes send editing to the
 * library's date and masked-box controls. Rows.Add takes values by position, so each row's values
 * must follow the order the columns are added.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NorreBex.Storage.Common.Entity;
using NorreBex.XCtrl;

namespace NorreBex.Example
{
    /// <summary>
    /// 示例：一个窗口，用XDataGridView显示货品实体，演示各表格控件
    /// </summary>
    static class Program
    {
        // 调用方自己的单元格，用库里的日期、掩码编辑控件编辑。
        // Mono的DataGridViewTextBoxCell.InitializeEditingControl会换上它自己的文本框，故由单元格自己把初值交给编辑控件
        class DateCell : DataGridViewTextBoxCell
        {
            public override Type EditType => typeof(DataGridViewDateTimeEditingControl);
            /// <summary>
            /// The cell is declared to hold DateTime, which matches the item.Created values passed
            /// in each row.
            /// </summary>
            public override Type ValueType => typeof(DateTime);
            /// <summary>
            /// Base is not called, so the raw cell value reaches the editing control without going
            /// through the style's formatting. This assumes the grid's EditingControl already
            /// exists and implements IDataGridViewEditingControl.
            /// </summary>
            public override void InitializeEditingControl(int row, object value, DataGridViewCellStyle style) =>
                ((IDataGridViewEditingControl)DataGridView.EditingControl).EditingControlFormattedValue = value;
        }

        class MaskedCell : DataGridViewTextBoxCell
        {
            public override Type EditType => typeof(DataGridViewMaskedBoxEditingControl);
            public override void InitializeEditingControl(int row, object value, DataGridViewCellStyle style) =>
                ((IDataGridViewEditingControl)DataGridView.EditingControl).EditingControlFormattedValue = value;
        }

        [STAThread]
        static void Main()
        {
            UnitEntity unit = new UnitEntity { UnitName = "个" };
            GoodsTypeEntity hardware = new GoodsTypeEntity { GoodsTypeName = "五金" };
            GoodsTypeEntity tools = new GoodsTypeEntity { GoodsTypeName = "工具" };
            List<GoodsEntity> goods = new List<GoodsEntity>
            {
                new GoodsEntity { GoodsCode = "A-001", GoodsName = "螺丝", GoodsType = hardware, Unit = unit, Quantity = 1200, SalePrice = 0.2m, Created = new DateTime(2026, 3, 1) },
                new GoodsEntity { GoodsCode = "A-002", GoodsName = "螺母", GoodsType = hardware, Unit = unit, Quantity = 800, SalePrice = 0.1m, Created = new DateTime(2026, 3, 2) },
                new GoodsEntity { GoodsCode = "A-003", GoodsName = "垫片", GoodsType = hardware, Unit = unit, Quantity = 500, SalePrice = 0.05m, Created = new DateTime(2026, 4, 8) },
                new GoodsEntity { GoodsCode = "B-001", GoodsName = "扳手", GoodsType = tools, Unit = unit, Quantity = 30, SalePrice = 25m, Created = new DateTime(2026, 5, 6) },
                new GoodsEntity { GoodsCode = "B-002", GoodsName = "钳子", GoodsType = tools, Unit = unit, Quantity = 12, SalePrice = 18.5m, Created = new DateTime(2026, 6, 9) },
            };

            // With AllowUserToAddRows off, the grid shows no blank new-row at the bottom, so it
            // holds only the five goods.
            XDataGridView grid = new XDataGridView { Dock = DockStyle.Fill, CellHeight = 24, RefreshAtHscroll = true, AllowUserToAddRows = false };
            grid.Columns.Add("GoodsType", "类别");
            grid.Columns.Add(new DataGridViewTreeColumn { Name = "GoodsName", HeaderText = "名称" });
            // The MaskedCell instance is the column's cell template, so every cell added under
            // GoodsCode edits through the masked box.
            grid.Columns.Add(new DataGridViewColumn(new MaskedCell()) { Name = "GoodsCode", HeaderText = "编码" });
            grid.Columns.Add("Unit", "单位");
            grid.Columns.Add(new DataGridViewNumberBoxColumn { Name = "Quantity", HeaderText = "数量" });
            grid.Columns.Add("SalePrice", "售价");
            grid.Columns.Add(new DataGridViewColumn(new DateCell()) { Name = "Created", HeaderText = "建档日期", Width = 190 });
            // Only GoodsType is listed, which pairs with the null written for repeated types in
            // the loop below.
            grid.MergeColumnNames = new List<string> { "GoodsType" };
            // The child node keys reuse the column Names Quantity and SalePrice under the Stock
            // node.
            TreeNode stock = grid.ColumnTreeViewNode.Nodes.Add("Stock", "库存");
            stock.Nodes.Add("Quantity", "数量");
            stock.Nodes.Add("SalePrice", "售价");

            // This is compared by reference with each item's type. Trace: hardware, hardware,
            // hardware, tools, tools gives a name on rows 1 and 4 and null on rows 2, 3 and 5. The
            // list must therefore be ordered by type.
            GoodsTypeEntity shown = null;
            foreach (GoodsEntity item in goods)
            {
                //合并列：同一类别只在第一行写出，其下留空
                grid.Rows.Add(item.GoodsType == shown ? null : item.GoodsType.GoodsTypeName, item.GoodsName, item.GoodsCode,
                    item.Unit.UnitName, item.Quantity.ToString(), item.SalePrice, item.Created);
                // This is set after the add, so the next row compares against this row's type.
                shown = item.GoodsType;
            }

            Form form = new Form { Text = "NorreBex Storage 示例", Width = 900, Height = 300 };
            form.Controls.Add(grid);
            // Application.Run blocks until the form is closed.
            Application.Run(form);
        }
    }
}
