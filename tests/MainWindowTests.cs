/*
 * Drives the main window as a user would, through its controls or by invoking its private handlers
 * with Raise, then reads the effect from GlobalVar's shared view and paper state. Each test begins
 * with Start, which resets that state, and the tests run one at a time because the state is
 * static.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static BradaBex.Tests.Helpers;

namespace BradaBex.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void WindowReopensWhereItWasClosed()
        {
            Form1 form = Start();
            form.Location = new Point(140, 90);
            form.Close();

            // Reload rereads the stored settings, so the match shows that closing the window saved
            // its Location.
            Properties.Settings.Default.Reload();
            Assert.Equal(new Point(140, 90), Properties.Settings.Default.MyLocation);
            // A fresh window reads MyLocation back at start-up.
            Form1 again = Start();
            Assert.Equal(new Point(140, 90), again.Location);
            Assert.NotNull(again.Icon);
        }

        [Fact]
        public void DrawingATwoLayerEaveFitsItOnThePaper()
        {
            Form1 form = Start();
            Find<ComboBox>(form, "comboBox1").SelectedIndex = 5;   // 1/20
            Find<ComboBox>(form, "comboBox2").SelectedIndex = 2;   // A2横
            Settings(form, 2);
            Click(form, "draw_button");

            // Sakuzu becomes 1 once a drawing is built.
            Assert.Equal(1, GlobalVar.Sakuzu);
            Assert.Same(Data2.LineData2, Lines.lines);
            AssertOnPaper(Lines.lines);
            // Refitted: the window is centred on the origin.
            Assert.Equal(0, GlobalVar.WD_x1 + GlobalVar.WD_x2, 6);
            Assert.Equal(0, GlobalVar.WD_y1 + GlobalVar.WD_y2, 6);
        }

        [Fact]
        public void DrawingWithoutSettingsAsksForThem()
        {
            Form1 form = Start();

            Assert.Equal("軒設定をしてください。", Message(() => Click(form, "draw_button")));
            // A refused draw leaves the drawn flag at 0.
            Assert.Equal(0, GlobalVar.Sakuzu);
        }

        [Fact]
        public void ClickPansWheelZoomsHomeRefitsScrollBarsShift()
        {
            Form1 form = Start();
            Panel panel = Find<Panel>(form, "panel1");
            double fit = GlobalVar.MM_dot;
            // These invert Graph's mapping: pixel = (x - WD_x1) * MM_dot, so x = WD_x1 + px /
            // MM_dot, and y likewise counted down from WD_y2.
            double WorldX(int px) => GlobalVar.WD_x1 + px / GlobalVar.MM_dot;
            double WorldY(int py) => GlobalVar.WD_y2 - py / GlobalVar.MM_dot;

            // A click brings the point under the cursor to the centre.
            Cursor.Position = panel.PointToScreen(new Point(200, 150));
            // The world point under the pixel is taken before the click changes the window.
            double x = WorldX(200), y = WorldY(150);
            Raise(form, "panel1_MouseDown", panel, new MouseEventArgs(MouseButtons.Left, 1, 200, 150, 0));
            Assert.Equal(x, (GlobalVar.WD_x1 + GlobalVar.WD_x2) / 2, 6);
            Assert.Equal(y, (GlobalVar.WD_y1 + GlobalVar.WD_y2) / 2, 6);

            // The wheel zooms by 1.5 and keeps the point under the cursor where it is.
            Cursor.Position = panel.PointToScreen(new Point(300, 100));
            x = WorldX(300);
            y = WorldY(100);
            Raise(form, "Form1_MouseWheel", form, new MouseEventArgs(MouseButtons.None, 0, 300, 100, 120));
            // A notch of +120 multiplies MM_dot by 1.5 and -120 undoes it, e.g. 2 to 3 and back to
            // 2, while the window shifts so the point under the cursor stays put.
            Assert.Equal(fit * 1.5, GlobalVar.MM_dot, 6);
            Assert.Equal(x, WorldX(300), 6);
            Assert.Equal(y, WorldY(100), 6);
            Raise(form, "Form1_MouseWheel", form, new MouseEventArgs(MouseButtons.None, 0, 300, 100, -120));
            Assert.Equal(fit, GlobalVar.MM_dot, 6);
            Assert.Equal(x, WorldX(300), 6);

            // Home fits the paper again, centred on the origin.
            Raise(form, "Form1_KeyDown", form, new KeyEventArgs(Keys.Home));
            // Fitting takes the tighter of the two ratios: a 600 by 600 panel gives min(600/210,
            // 600/297), about 2.02 dots per mm, limited by the paper height.
            Assert.Equal(Math.Min(panel.Width / 210.0, panel.Height / 297.0), GlobalVar.MM_dot, 6);
            Assert.Equal(0, GlobalVar.WD_x1 + GlobalVar.WD_x2, 6);

            // The scroll bars shift the view by a share of half the paper width.
            VScrollBar vs = panel.Controls.OfType<VScrollBar>().Single();
            vs.Value = 50;
            Raise(form, "vScroll", vs, new ScrollEventArgs(ScrollEventType.ThumbPosition, 50));
            // Thumb value 50 shifts the centre by 0.5 times half the paper width, 52.5 mm; upwards
            // for the vertical bar, leftwards for the horizontal one.
            Assert.Equal(210 / 2 * 0.5, (GlobalVar.WD_y1 + GlobalVar.WD_y2) / 2, 6);
            HScrollBar hs = panel.Controls.OfType<HScrollBar>().Single();
            hs.Value = 50;
            Raise(form, "hScroll", hs, new ScrollEventArgs(ScrollEventType.ThumbPosition, 50));
            Assert.Equal(-210 / 2 * 0.5, (GlobalVar.WD_x1 + GlobalVar.WD_x2) / 2, 6);
        }

        [Fact]
        public void ScaleOneTwentiethHalvesTheDrawing()
        {
            Form1 form = Start();
            Find<ComboBox>(form, "comboBox2").SelectedIndex = 0;   // A0横
            Settings(form, 2);
            Click(form, "draw_button");

            Rectangle tenth = Drawn();
            Find<ComboBox>(form, "comboBox1").SelectedIndex = 5;   // 1/20
            // Index 5 of the scale box is 1/20, so Sc is 0.05 and every line is drawn at half its
            // 1/10 length.
            Assert.Equal(0.05, GlobalVar.Sc);
            Rectangle twentieth = Drawn();

            // Three pixels of slack allow for rounding of the float coordinates.
            Assert.InRange(twentieth.Width * 2, tenth.Width - 3, tenth.Width + 3);
            Assert.InRange(twentieth.Height * 2, tenth.Height - 3, tenth.Height + 3);
        }

        /// <summary>
        /// Where GL_ALLDATA draws the current drawing on a bitmap of the panel's size.
        /// </summary>
        static Rectangle Drawn()
        {
            // A new bitmap is transparent, and Ink skips transparent and white pixels, so only
            // drawn lines count.
            using (Bitmap bmp = new Bitmap((int)GlobalVar.Sc_x, (int)GlobalVar.Sc_y))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    Graph.GL_ALLDATA(g);
                }
                return Ink(bmp);
            }
        }

        [Fact]
        public void PaperA3LandscapeThenHomeFitsTheWiderPaper()
        {
            Form1 form = Start();
            Panel panel = Find<Panel>(form, "panel1");

            Find<ComboBox>(form, "comboBox2").SelectedIndex = 3;   // A3横
            Raise(form, "Form1_KeyDown", form, new KeyEventArgs(Keys.Home));

            Assert.Equal(420, GlobalVar.PA_x);
            Assert.Equal(297, GlobalVar.PA_y);
            // Paper index 3 is A3 landscape, 420 by 297 mm, and Home fits with the smaller of
            // width/420 and height/297.
            Assert.Equal(Math.Min(panel.Width / 420.0, panel.Height / 297.0), GlobalVar.MM_dot, 6);
        }

        [Fact]
        public void DxfHoldsOneLineEntityPerLineOnTheThreeLayers()
        {
            Form1 form = Start();
            // Saving before any drawing shows this message.
            Assert.Equal("作図をしてください。", Message(() => Click(form, "SaveDXF_button")));

            Settings(form, 2);
            Click(form, "draw_button");
            string file = Path.GetTempFileName();
            Dxf.SaveDXF(file);

            // Read as Shift_JIS so that the Japanese layer names compare equal to the strings
            // below.
            string[] dxf = File.ReadAllLines(file, Encoding.GetEncoding("Shift_JIS"));
            File.Delete(file);
            // A LINE entity starts with group code 0 on one line and LINE on the next; the layer
            // name is read three lines after the 0, so i stops 3 short of the end.
            var entities = Enumerable.Range(0, dxf.Length - 3).Where(i => dxf[i] == "  0" && dxf[i + 1] == "LINE").ToList();
            Assert.Equal(Lines.lines.Count, entities.Count);
            Assert.Equal(new[] { "一点鎖線", "実線", "破線" }, entities.Select(i => dxf[i + 3]).Distinct().OrderBy(s => s));
            // Every Lay 1 line must land on 一点鎖線, so layers are written in Lay order.
            Assert.Equal(Lines.lines.Count(l => l.Lay == 1), entities.Count(i => dxf[i + 3] == "一点鎖線"));
        }
    }
}
