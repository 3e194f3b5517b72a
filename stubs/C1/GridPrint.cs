// Stand-in for the ComponentOne C1FlexGrid control, written from how this program uses it.
// Printing: the grid's one PrintDocument draws the grid page by page (the fixed rows on top of
// every page, shrunk to the page width when wider) and raises the grid's BeginPrint.

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public class GridPrinter
    {
        internal GridPrinter(C1FlexGrid grid)
        {
            PrintDocument = new PrintDocument();
            PrintDocument.BeginPrint += grid.DocumentBeginPrint;
            PrintDocument.PrintPage += grid.DocumentPrintPage;
        }

        // The same document every time, so handlers added to it stay attached.
        public PrintDocument PrintDocument { get; private set; }
    }

    public partial class C1FlexGrid
    {
        private int printRow;
        private string printTitle;

        // Prints the grid with the title above it, through a preview dialog when asked. Returns
        // false when there is no usable printer.
        public bool PrintGrid(string title, PrintGridFlags flags)
        {
            FinishEdit(true);
            PrintDocument document = PrintParameters.PrintDocument;
            printTitle = title;
            document.DocumentName = title;
            try
            {
                if ((flags & PrintGridFlags.ShowPreviewDialog) != 0)
                {
                    using (PrintPreviewDialog dialog = new PrintPreviewDialog())
                    {
                        dialog.Document = document;
                        dialog.ShowDialog(FindForm());
                    }
                }
                else
                {
                    document.Print();
                }
                return true;
            }
            catch (InvalidPrinterException)
            {
                return false;
            }
            finally
            {
                printTitle = null;
            }
        }

        internal void DocumentBeginPrint(object sender, PrintEventArgs e)
        {
            printRow = Math.Min(Rows.Fixed, Rows.Count);
            if (BeginPrint != null)
            {
                BeginPrint(this, e);
            }
        }

        internal void DocumentPrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle margins = e.MarginBounds;
            float top = margins.Top;
            if (!string.IsNullOrEmpty(printTitle))
            {
                using (Font font = new Font(Styles.Normal.Font.FontFamily, Styles.Normal.Font.Size + 2, FontStyle.Bold))
                {
                    g.DrawString(printTitle, font, Brushes.Black, margins.Left, top);
                    top += font.GetHeight(g) + 6;
                }
            }
            int total = 0;
            for (int c = 0; c < Cols.Count; c++)
            {
                total += Cols[c].Visible ? Math.Max(0, Cols[c].Width) : 0;
            }
            float scale = total > margins.Width ? (float)margins.Width / total : 1f;
            int height = RowHeight;
            float room = (margins.Bottom - top) / scale;
            int fixedCount = Math.Min(Rows.Fixed, Rows.Count);
            GraphicsState state = g.Save();
            g.TranslateTransform(margins.Left, top);
            g.ScaleTransform(scale, scale);
            int y = 0;
            for (int r = 0; r < fixedCount; r++, y += height)
            {
                PrintRow(g, r, y, height);
            }
            int first = printRow;
            for (; printRow < Rows.Count && y + height <= room; printRow++, y += height)
            {
                PrintRow(g, printRow, y, height);
            }
            g.Restore(state);
            // A page too small for a single row ends the job instead of printing empty pages.
            e.HasMorePages = printRow < Rows.Count && printRow > first;
        }

        private void PrintRow(Graphics g, int row, int y, int height)
        {
            int x = 0;
            for (int c = 0; c < Cols.Count; c++)
            {
                int width = Cols[c].Visible ? Math.Max(0, Cols[c].Width) : 0;
                if (width > 0)
                {
                    PaintCell(g, row, c, new Rectangle(x, y, width, height), EffectiveStyle(row, c, false), false);
                    x += width;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                PrintParameters.PrintDocument.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
