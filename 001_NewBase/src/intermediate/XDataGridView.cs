using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace NorreBex.XCtrl
{
    public class XDataGridView : DataGridView
    {
        public event DataGridViewKeyPressEventHandler PostKeyPress;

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
        TreeView[] colTreeView;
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
        public List<string> MergeColumnNames
        {
            set { mergeColumnNames = value; }
            get { return mergeColumnNames; }
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            if (ScrollOrientation.VerticalScroll == e.ScrollOrientation)
            {
                return;
            }
            base.OnScroll(e);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            //在这里添加代码来实现列的合并（这里是清空空格相同的单元格重绘）
            e.PaintBackground(e.ClipBounds, false);

            if (this.RowCount <= 0)
            {
                base.OnCellPainting(e);
                return;
            }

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
                    indexY += 10 + ((e.RowIndex > i && i > 0) ? (i == e.RowIndex - 1) ? 0 : cellHeight / 10 : 0);
                    break;
                }
            }

            if (bDraw)
            {
                e.Graphics.FillRectangle(
                    new SolidBrush(Color.GhostWhite),
                    e.ClipBounds.X + ((e.ClipBounds.X > 10) ? 1 : 2),
                    e.ClipBounds.Y + indexY,
                    e.ClipBounds.Width - 1,
                    e.ClipBounds.Height - (indexY == 10 ? 10 : 0));

                e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
                base.OnCellPainting(e);

                //超过一行画线区隔
                if (indexY > 10)
                {
                    e.Graphics.DrawLine(new Pen(Color.LightBlue), e.ClipBounds.X, e.ClipBounds.Y + 10, e.ClipBounds.X + e.ClipBounds.Width, e.ClipBounds.Y + 10);
                }
            }
            else if (!bLoc)
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.GhostWhite), e.ClipBounds.X, e.ClipBounds.Y, e.ClipBounds.Width, e.ClipBounds.Height);
                e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
                base.OnCellPainting(e);
            }
            else
            {
                base.OnCellPainting(e);
            }
        }
    }

}
