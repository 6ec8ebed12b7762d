/*
 * Provides helpers that host a grid in a visible form and render it to a bitmap. Tests then read
 * single pixels to check how merged columns and grouped column headers are painted. Test
 * parallelization is turned off for the whole assembly, so forms are created and shown one test at
 * a time.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NorreBex.XCtrl;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorreBex.Tests
{
    public class XDataGridViewTests
    {
        internal static T Shown<T>(T grid) where T : DataGridView
        {
            // The form is shown and never closed. Docking makes the grid fill the form's client
            // area, and showing the form creates the handles the other tests use.
            var form = new Form { Width = 500, Height = 300 };
            grid.Dock = DockStyle.Fill;
            form.Controls.Add(grid);
            form.Show();
            return grid;
        }

        static Bitmap Draw(Control control)
        {
            var bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
            return bitmap;
        }

        [Fact]
        public void MergeColumnShadesItsEmptyContinuationCells()
        {
            // Rows 2 and 3 leave GoodsType null, so they continue the "五金" group once the column
            // is named for merging.
            var grid = Shown(new XDataGridView { CellHeight = 22, AllowUserToAddRows = false });
            grid.Columns.Add("GoodsType", "类别");
            grid.Columns.Add("GoodsName", "名称");
            grid.Rows.Add("五金", "螺丝");
            grid.Rows.Add(null, "螺母");
            grid.Rows.Add(null, "垫片");
            grid.MergeColumnNames = new List<string> { "GoodsType" };

            var bitmap = Draw(grid);
            var merged = grid.GetCellDisplayRectangle(0, 2, false);
            var plain = grid.GetCellDisplayRectangle(1, 2, false);
            // The pixel is sampled 5 px in from the left and halfway down the cell in row index 2.
            // The merged column must be GhostWhite there, while the plain column beside it must
            // not be.
            Assert.Equal(Color.GhostWhite.ToArgb(), bitmap.GetPixel(merged.X + 5, merged.Y + merged.Height / 2).ToArgb());
            Assert.NotEqual(Color.GhostWhite.ToArgb(), bitmap.GetPixel(plain.X + 5, plain.Y + plain.Height / 2).ToArgb());
        }

        [Fact]
        public void ColumnTreeDrawsAGroupCaptionOnceAcrossItsColumns()
        {
            var grid = Shown(new XDataGridView { CellHeight = 24, AllowUserToAddRows = false });
            grid.Columns.Add("Quantity", "数量");
            grid.Columns.Add("Price", "单价");
            // Both existing columns are grouped under one parent node, which gives two header
            // levels.
            var group = grid.ColumnTreeViewNode.Nodes.Add("Amount", "金额");
            group.Nodes.Add("Quantity", "数量");
            group.Nodes.Add("Price", "单价");

            var bitmap = Draw(grid);
            // Two header levels of CellHeight 24 each give 48.
            Assert.Equal(48, grid.ColumnHeadersHeight);
            var first = grid.GetCellDisplayRectangle(0, -1, false);
            int divider = first.Right - 1;
            // At y + 2, inside the group caption band, the line between the two columns must be
            // absent because one caption spans both. At y + 26, in the lower band, the grid line
            // must appear.
            Assert.NotEqual(grid.GridColor.ToArgb(), bitmap.GetPixel(divider, first.Y + 2).ToArgb());
            Assert.Equal(grid.GridColor.ToArgb(), bitmap.GetPixel(divider, first.Y + 26).ToArgb());
        }

        class KeyGrid : XDataGridView
        {
            /// <summary>
            /// This exposes the protected OnKeyPress so the test can feed a key straight in.
            /// </summary>
            public void Press(char key) { OnKeyPress(new KeyPressEventArgs(key)); }
        }

        [Fact]
        public void PostKeyPressHandsOnTheKey()
        {
            var grid = Shown(new KeyGrid());
            char got = '\0';
            grid.PostKeyPress += (sender, e) => got = e.KeyChar;
            // The character passed to OnKeyPress must reach PostKeyPress subscribers unchanged.
            grid.Press('7');
            Assert.Equal('7', got);
        }
    }
}
