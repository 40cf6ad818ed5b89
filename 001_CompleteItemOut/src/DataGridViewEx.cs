/*
 * Extends DataGridView so that, when FillWithEmptyRows is on, the space between the last real row
 * and the bottom of the control is filled with blank rows that carry on the grid's columns, back
 * colors, row alternation and grid lines. OnPaint lets the base class paint first, then draws two
 * row-sized bitmaps, one for even and one for odd row positions, and stamps them one under another
 * starting where the data rows end. RrowHeight, when above zero, replaces the template row height
 * for both the bitmap height and the row positions.
 */
using System.Windows.Forms;
using System.Drawing;

namespace CompleteItemOut
{
    class DataGridViewEx:DataGridView
    {
        /// <summary>
        /// Off by default, in which case OnPaint only does the normal base painting.
        /// </summary>
        bool fillWithEmptyRows = false;
        public bool FillWithEmptyRows
        {
            get { return fillWithEmptyRows; }
            set { fillWithEmptyRows = value; }
        }

        int mitnFontSize;
        public int FontSize
        {
            get { return mitnFontSize; }
            set { mitnFontSize = value; }
        }
        /// <summary>
        /// Zero or negative means the blank rows use RowTemplate.Height; a positive value is used
        /// instead.
        /// </summary>
        int minRrowHeight;
        public int RrowHeight
        {
            get { return minRrowHeight; }
            set { minRrowHeight = value; }
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            // The base paint runs first so the blank rows are drawn on top of the finished grid,
            // in the area below the real rows.
            base.OnPaint(e);
            if (!fillWithEmptyRows) return;

            // The left grid line of the first column is drawn at this x, one pixel inside the
            // header's right edge; without row headers the columns start at 0.
            int rowHeaderWidth = this.RowHeadersVisible ? this.RowHeadersWidth - 1 : 0;

            int rowHeight = this.RowTemplate.Height;
            if (minRrowHeight > 0)
            {
                rowHeight = minRrowHeight;
            }
            int columnHeadersHeight = this.ColumnHeadersVisible ? this.ColumnHeadersHeight : 0;

            // Assumes every real row has rowHeight; e.g. headers 23 px high, rows 22 px and 5 rows
            // give top = 23 + 5 * 22 = 133.
            int top = columnHeadersHeight + (rowHeight * (this.RowCount));

            // Bitmap width is the header width minus 1, plus 1, plus every visible column; e.g. a
            // 41 px header and columns of 100 and 80 give 40 + 1 + 180 = 221.
            int left = rowHeaderWidth + 1;
            foreach (DataGridViewColumn c in Columns)
            {
                if (c.Visible)
                {
                    left += c.Width;
                }
            }

            Pen borderPen = new Pen(this.GridColor, 1.0f);
            Bitmap newRowImage = new Bitmap(left, rowHeight);
            Graphics g = Graphics.FromImage(newRowImage);

            // The outer rectangle supplies the top and bottom lines, so it is skipped for styles
            // without horizontal lines; its width is left - 1 because a 1 px outline covers width
            // + 1 pixels.
            if (this.CellBorderStyle != DataGridViewCellBorderStyle.None &&
                this.CellBorderStyle != DataGridViewCellBorderStyle.RaisedVertical &&
                this.CellBorderStyle != DataGridViewCellBorderStyle.SingleVertical &&
                this.CellBorderStyle != DataGridViewCellBorderStyle.SunkenVertical)
            {
                Rectangle r = new Rectangle(0, 0, left - 1, rowHeight);
                g.DrawRectangle(borderPen, r);
            }

            // Cloned after the outer border so both images share it. Both then get the same lines
            // below; columns with the grid's own color get the plain fill in the first image and
            // the alternating fill in the second.
            Bitmap newRowImageDark = (Bitmap)newRowImage.Clone();
            Graphics g2 = Graphics.FromImage(newRowImageDark);

            int x = rowHeaderWidth;
            

            Brush defaultCellBackBrush = new SolidBrush(this.DefaultCellStyle.BackColor);
            // When no alternating back color is set, the second image uses the default color too,
            // so the blank rows then all look the same.
            Brush alternatingCellBackBrush = new SolidBrush(this.AlternatingRowsDefaultCellStyle.BackColor == Color.Empty ?
                this.DefaultCellStyle.BackColor :
                 this.AlternatingRowsDefaultCellStyle.BackColor);


            if (this.RowHeadersVisible)
            {
                g.DrawLine(borderPen, x, 0, x, rowHeight);    //left
                g2.DrawLine(borderPen, x, 0, x, rowHeight);    //left
            }



            for (int i = 0; i < Columns.Count; i++)
            {
           
                if (!Columns[i].Visible) continue;

                int colWidth = Columns[i].Width;

               
                // Columns without their own back color, or with the grid's default one, take part
                // in the alternation; a column with its own color gets that color in both images.
                if (this.Columns[i].DefaultCellStyle.BackColor == Color.Empty ||
                    this.Columns[i].DefaultCellStyle.BackColor == this.DefaultCellStyle.BackColor)
                {
                    g.FillRectangle(defaultCellBackBrush, x, 0, colWidth, rowHeight);
                    g2.FillRectangle(alternatingCellBackBrush, x, 0, colWidth, rowHeight);
                }
                else
                {
                    Brush cellBackBrush = new SolidBrush(this.Columns[i].DefaultCellStyle.BackColor);
                    g.FillRectangle(cellBackBrush, x, 0, colWidth, rowHeight);
                    g2.FillRectangle(cellBackBrush, x, 0, colWidth, rowHeight);
                    cellBackBrush.Dispose();
                }


                // Vertical lines between columns are left out for None and for the horizontal-only
                // styles.
                if (this.CellBorderStyle != DataGridViewCellBorderStyle.None &&
                    this.CellBorderStyle != DataGridViewCellBorderStyle.RaisedHorizontal &&
                    this.CellBorderStyle != DataGridViewCellBorderStyle.SingleHorizontal &&
                    this.CellBorderStyle != DataGridViewCellBorderStyle.SunkenHorizontal
                )
                {
                    g.DrawLine(borderPen, x, 0, x, rowHeight);
                    g2.DrawLine(borderPen, x, 0, x, rowHeight);
                }

                x += colWidth;
            }

            //right-most border
            g.DrawLine(borderPen, x, 0, x, rowHeight);    
            g2.DrawLine(borderPen, x, 0, x, rowHeight);    
            // x is reused as the horizontal draw offset: 1 px in from the edge when the control
            // has a border, so the images sit inside it.
            x = this.BorderStyle==BorderStyle.None?0:1;
            // Number of blank rows that fit; the loop draws one more so the bottom edge is
            // covered. E.g. Height 300, top 133 and rowHeight 22 give 167 / 22 = 7, so 8 images.
            // When top exceeds Height by at least rowHeight, lastRow + 1 is zero or less and
            // nothing is drawn.
            int lastRow=(this.Height - top) / rowHeight;
            
            for (int i = 0; i < lastRow + 1; i++)
            {
                // Parity uses the absolute row index, so alternation continues from the real rows:
                // with 5 rows the first blank row is index 5, which is odd, and gets the
                // alternating image.
                int currentRow=RowCount+i;
                if (currentRow % 2 == 0)
                {
                    e.Graphics.DrawImage(newRowImage, x, top + (i * rowHeight));
                }
                else
                {
                    e.Graphics.DrawImage(newRowImageDark, x, top + (i * rowHeight));
                }
            }

            // Every brush, pen, Graphics and bitmap made in this call is disposed here, after the
            // last DrawImage.
            alternatingCellBackBrush.Dispose();
            defaultCellBackBrush.Dispose();
            borderPen.Dispose();
            g.Dispose();
            g2.Dispose();
            newRowImage.Dispose();
            newRowImageDark.Dispose();
        }
    }
}
