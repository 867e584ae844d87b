/*
 * Prints the 1/50 drawing onto a 300-dpi A4 bitmap through the form's print handler and checks
 * that the ink's left, right and top edges fall within 2 pixels of where paper millimetres put
 * them, with the world origin at the page centre.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static BradaBex.Tests.Helpers;

namespace BradaBex.Tests
{
    public class PrintTests
    {
        [Fact]
        public void OnePaperMillimetrePrintsAsOneMillimetreCentredOnThePage()
        {
            Form1 form = Start();
            Find<ComboBox>(form, "comboBox1").SelectedIndex = 7;   // 1/50
            Settings(form, 2);
            Click(form, "draw_button");

            // An A4 page at 300 dpi, the printer that stubs/gdi32.c answers for, handed to
            // pd_PrintPage as a PrintDocument hands it its page.
            Bitmap page = new Bitmap(2480, 3508);
            page.SetResolution(300, 300);
            using (Graphics g = Graphics.FromImage(page))
                Raise(form, "pd_PrintPage", null, new PrintPageEventArgs(g, Rectangle.Empty, Rectangle.Empty, null));

            // 300 / 25.4 is about 11.81 dots per mm and (1240, 1754) is the page centre; a line
            // end at x = 1000 mm is 20 paper mm, about 236 dots, so 1476 px.
            double dots = 300 / 25.4, sc = 0.02;
            double left = Lines.lines.Min(l => Math.Min(l.P1, l.P3)) * sc * dots + 1240;
            double right = Lines.lines.Max(l => Math.Max(l.P1, l.P3)) * sc * dots + 1240;
            // y is flipped: the highest line end gives the topmost ink.
            double top = 1754 - Lines.lines.Max(l => Math.Max(l.P2, l.P4)) * sc * dots;
            Rectangle ink = Ink(page);
            Assert.InRange(ink.Left, left - 2, left + 2);
            Assert.InRange(ink.Right, right - 2, right + 2);
            Assert.InRange(ink.Top, top - 2, top + 2);
        }
    }
}
