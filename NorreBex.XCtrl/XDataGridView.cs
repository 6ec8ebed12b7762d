/*
 * Extends DataGridView with three drawing behaviours. It draws multi-level column headers from a
 * TreeView whose leaf Names match column names. It visually merges empty cells in the listed
 * columns beneath the values above them. It can also repaint on horizontal scrolling. CellHeight
 * drives both the header band height and the merge offsets. OnPaint sizes the header area, then
 * OnCellPainting sends header cells to PaintColumnHeader and data cells through the merge checks.
 * PostKeyPress lets callers react after the base has processed a key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace NorreBex.XCtrl
{
    /// <summary>
    /// 表格处理完按键后的事件
    /// </summary>
    public delegate void DataGridViewKeyPressEventHandler(object sender, KeyPressEventArgs e);

    public class XDataGridView : DataGridView
    {
        public event DataGridViewKeyPressEventHandler PostKeyPress;

        /// <summary>
        /// Pixel height of one header band, also used as the row height in the merge offset
        /// arithmetic; it is 0 until set.
        /// </summary>
        int cellHeight;
        /// <summary>
        /// 单元格高度
        /// </summary>
        public int CellHeight
        {
            get { return cellHeight; }
            set { cellHeight = value; }
        }

        /// <summary>
        /// 刷新水平方向滚动条
        /// </summary>
        bool refreshAtHscroll;
        public bool RefreshAtHscroll
        {
            get { return refreshAtHscroll; }
            set { refreshAtHscroll = value; }
        }

        /// <summary>
        /// 列结构树
        /// </summary>
        TreeView[] colTreeView = { new TreeView() };
        /// <summary>
        /// A one-element array around a TreeView that serves only as a node container. Its Nodes
        /// hold group nodes, whose titles span their leaves, and leaves named after columns.
        /// </summary>
        public TreeView[] ColumnTreeView
        {
            get { return colTreeView; }
        }
        /// <summary>
        /// 列结构树顶级节点
        /// </summary>
        public TreeView ColumnTreeViewNode
        {
            get { return colTreeView[0]; }
        }

        /// <summary>
        /// 合并列数据用
        /// </summary>
        ArrayList colIndex = new ArrayList();
        int startRow;

        /// <summary>
        /// 需要合并数据的列名称
        /// </summary>
        List<string> mergeColumnNames;
        /// <summary>
        /// Each name is compared exactly with a column's Name in OnCellPainting; null turns merging
        /// off.
        /// </summary>
        public List<string> MergeColumnNames
        {
            set { mergeColumnNames = value; }
            get { return mergeColumnNames; }
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            if (ScrollOrientation.VerticalScroll == e.ScrollOrientation)
            {
                // Vertical scrolls return before the base, so the base Scroll event is not raised
                // for them.
                return;
            }
            base.OnScroll(e);
            // Repaints the whole grid so that group titles, which are drawn a slice per cell, are
            // redrawn together after a horizontal scroll.
            if (refreshAtHscroll)
                this.Invalidate();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Raised after the base, so handlers see the key after the grid's own processing.
            if (PostKeyPress != null)
                PostKeyPress(this, e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            //有列结构树时，列标题每层高CellHeight
            if (ColumnTreeViewNode.Nodes.Count > 0)
                this.ColumnHeadersHeight = cellHeight * (Leaves(ColumnTreeViewNode.Nodes).Max(n => n.Level) + 1);
            base.OnPaint(e);
        }

        /// <summary>
        /// 列结构树中的叶节点（其Name为列名）
        /// </summary>
        IEnumerable<TreeNode> Leaves(TreeNodeCollection nodes)
        {
            // Depth-first; every childless node counts as a leaf, including an empty group node.
            foreach (TreeNode node in nodes)
            {
                if (node.Nodes.Count == 0)
                    yield return node;
                foreach (TreeNode leaf in Leaves(node.Nodes))
                    yield return leaf;
            }
        }

        /// <summary>
        /// 按列结构树分层绘制列标题：组标题跨其下各列只画一次，列自身的标题在最下一层
        /// </summary>
        void PaintColumnHeader(DataGridViewCellPaintingEventArgs e)
        {
            DataGridViewColumn column = this.Columns[e.ColumnIndex];
            List<TreeNode> leaves = Leaves(ColumnTreeViewNode.Nodes).ToList();
            // levels spans the whole tree, so every column gets the same number of bands. Its own
            // HeaderText always goes in the bottom band.
            int levels = leaves.Max(n => n.Level) + 1;
            // null when the column has no leaf in the tree; that column shows only its HeaderText
            // in the bottom band.
            TreeNode leaf = leaves.FirstOrDefault(n => n.Name == column.Name);
            Pen pen = new Pen(this.GridColor);
            Brush brush = new SolidBrush(e.CellStyle.ForeColor);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            using (Brush back = new SolidBrush(e.CellStyle.BackColor))
                e.Graphics.FillRectangle(back, e.CellBounds);
            for (int level = 0; level < levels; level++)
            {
                // Band k starts k × CellHeight below the cell top. With CellHeight 20, band 1
                // covers pixels 20 to 40.
                Rectangle band = new Rectangle(e.CellBounds.X, e.CellBounds.Y + level * cellHeight, e.CellBounds.Width, cellHeight);
                bool bottom = true, right = true;
                if (level == levels - 1)
                {
                    e.Graphics.DrawString(column.HeaderText, e.CellStyle.Font, brush, band, format);
                }
                else if (leaf != null && level < leaf.Level)
                {//组标题的区域跨其下所有可见列，本单元格只画落在自身的部分
                    // Walk up from the leaf to its ancestor at this band's level; that ancestor's
                    // title covers all of its leaves.
                    TreeNode group = leaf;
                    while (group.Level > level)
                        group = group.Parent;
                    Rectangle span = band;
                    // The span widens left for each visible group column displayed before this one
                    // and right for each shown after it. Three 50-pixel columns with this one in
                    // the middle give X−50 and width 150. Any later column also clears right, so
                    // no divider is drawn inside the group.
                    foreach (TreeNode node in Leaves(group.Nodes))
                    {
                        DataGridViewColumn col = this.Columns[node.Name];
                        if (col == null || col == column || !col.Visible)
                            continue;
                        if (col.DisplayIndex < column.DisplayIndex)
                            span.X -= col.Width;
                        else
                            right = false;
                        span.Width += col.Width;
                    }
                    System.Drawing.Drawing2D.GraphicsState state = e.Graphics.Save();
                    // Clipping to the band lets each cell draw only its slice of the shared
                    // centred title, and the slices line up across cells. Restoring the state
                    // removes the clip before the next band.
                    e.Graphics.IntersectClip(band);
                    e.Graphics.DrawString(group.Text, e.CellStyle.Font, brush, span, format);
                    e.Graphics.Restore(state);
                }
                else
                {
                    // No group title at or below this leaf's own level, so the band has no bottom
                    // line and runs into the band beneath.
                    bottom = false;
                }
                if (bottom)
                    e.Graphics.DrawLine(pen, band.Left, band.Bottom - 1, band.Right - 1, band.Bottom - 1);
                if (right)
                    e.Graphics.DrawLine(pen, band.Right - 1, band.Top, band.Right - 1, band.Bottom - 1);
            }
            pen.Dispose();
            brush.Dispose();
            format.Dispose();
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            //在这里添加代码来实现列的合并（这里是清空空格相同的单元格重绘）
            e.PaintBackground(e.ClipBounds, false);

            // Header cells are drawn wholly by PaintColumnHeader. The base call still raises
            // CellPainting, and Handled stops the default header drawing.
            if (e.RowIndex == -1 && e.ColumnIndex >= 0 && ColumnTreeViewNode.Nodes.Count > 0)
            {
                PaintColumnHeader(e);
                base.OnCellPainting(e);
                e.Handled = true;
                return;
            }

            if (this.RowCount <= 0)
            {
                base.OnCellPainting(e);
                return;
            }

            // Row 0 and the row-header column are never merged.
            if (e.RowIndex <= 0 || e.ColumnIndex < 0)
            {//第一行都是空重绘一下
                base.OnCellPainting(e);
                return;
            }

            //获取合并列的索引
            DataGridViewColumn hColumn = this.Columns[e.ColumnIndex];
            bool bHaveCol = false;
            if (mergeColumnNames != null)
            {
                foreach (string colName in mergeColumnNames)
                {
                    if (colName == hColumn.Name)
                    {
                        bHaveCol = true;
                        break;
                    }
                }
            }
            if (!bHaveCol)
            {
                base.OnCellPainting(e);
                return;
            }
            // Columns listed in colIndex paint normally even when they are named in
            // MergeColumnNames.
            if (colIndex.Contains(e.ColumnIndex))
            {
                base.OnCellPainting(e);
                return;
            }

            //判断单元格之上的部分是否需要重绘
            bool bDraw = false;

            DataGridViewRow hRow = this.Rows[e.RowIndex];
            //是否是本行数据
            bool bLoc = false;

            int indexY = 0;
            if (e.RowIndex > 0)
            {
                // bLoc means this cell has a value. bDraw means this cell has a value and the cell
                // above is empty, so it is the first value after an empty run.
                if ((null != hRow.Cells[e.ColumnIndex].Value))
                    bLoc = true;
                if (null != hRow.Cells[e.ColumnIndex].Value)
                {
                    DataGridViewRow gRow = this.Rows[e.RowIndex - 1];
                    if (null == gRow.Cells[e.ColumnIndex].Value)
                        bDraw = true;
                }
            }
            else
            {
                if ((null != hRow.Cells[e.ColumnIndex].Value))
                {
                    bDraw = true;
                    bLoc = true;
                }
            }

            // Finds the nearest row at or above this one with a value and derives the fill's top
            // offset from it. In the bDraw case the loop stops at this row: 0, minus CellHeight
            // for the empty row above, clamped to 0, then plus 10, giving an indexY of 10.
            for (int i = e.RowIndex; i >= 0; i--)
            {//从当前行往上循环
                DataGridViewRow gRow = this.Rows[i];

                if (null != gRow.Cells[e.ColumnIndex].Value)
                {
                    indexY = cellHeight * (e.RowIndex - i);
                    if (e.RowIndex > i)
                    {
                        if (null == hRow.Cells[e.ColumnIndex].Value)
                            indexY -= cellHeight;
                    }

                    if (i > 0)
                    {
                        gRow = this.Rows[i - 1];
                        if (null == gRow.Cells[e.ColumnIndex].Value)
                            indexY -= cellHeight;
                    }

                    if (indexY < 0)
                        indexY = 0;
                    // When the value row is two or more rows up and is not row 0, CellHeight/10 is
                    // added as well; CellHeight 30 adds 3.
                    indexY += 10 + ((e.RowIndex > i && i > 0) ? (i == e.RowIndex - 1) ? 0 : cellHeight / 10 : 0);
                    break;
                }
            }

            if (bDraw)
            {
                // The top indexY pixels keep the background painted earlier, leaving a gap above
                // the value. X shifts by 1, or by 2 near the left edge. The height shrinks by 10
                // when indexY is 10, so the fill ends at the cell bottom.
                e.Graphics.FillRectangle(
                    Brushes.GhostWhite,
                    e.CellBounds.X + ((e.CellBounds.X > 10) ? 1 : 2),
                    e.CellBounds.Y + indexY,
                    e.CellBounds.Width - 1,
                    e.CellBounds.Height - (indexY == 10 ? 10 : 0));

                // Border and content are drawn over the fill. Handled then stops the default
                // painting from covering the gap.
                e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
                e.PaintContent(e.ClipBounds);
                base.OnCellPainting(e);
                e.Handled = true;

                //超过一行画线区隔
                if (indexY > 10)
                {
                    e.Graphics.DrawLine(Pens.LightBlue, e.CellBounds.X, e.CellBounds.Y + 10, e.CellBounds.X + e.CellBounds.Width, e.CellBounds.Y + 10);
                }
            }
            else if (!bLoc)
            {
                // An empty cell gets a fill and a border but no content, so it appears as a blank
                // continuation of the value above.
                e.Graphics.FillRectangle(Brushes.GhostWhite, e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width, e.CellBounds.Height);
                e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
                base.OnCellPainting(e);
                e.Handled = true;
            }
            else
            {
                // A value cell whose upper neighbour also has a value is painted normally.
                base.OnCellPainting(e);
            }
        }
    }

}
