/*
 * Checks the eave drawings by geometry alone: rafter centres are the Lay 1 vertical lines sharing
 * the commonest lower end, measured from the longest such line in units of Si. Drawings are built
 * either through the main window or straight through Helpers.Build after Sample has filled Sunpou.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static BradaBex.Tests.Helpers;

namespace BradaBex.Tests
{
    public class DataTests
    {
        [Fact]
        public void DrawingASingleEaveFitsItOnThePaperAndJiWariSetsItsRafters()
        {
            Form1 main = Start();
            Find<ComboBox>(main, "comboBox1").SelectedIndex = 5;   // 1/20
            Find<ComboBox>(main, "comboBox2").SelectedIndex = 2;   // A2横
            Settings(main, 1, ("Ji_wari", "12"));
            Click(main, "draw_button");

            // Lines.lines follows GlobalVar.Data, so being the very same list shows that the draw
            // built the single eave.
            Assert.Same(Data1.LineData1, Lines.lines);
            AssertOnPaper(Lines.lines);
            int twelve = RafterCentres(Lines.lines, 150).Count;

            Settings(main, 1, ("Ji_wari", "10"));
            Click(main, "draw_button");
            // Comparing with the first count rather than a fixed number ties the result only to
            // two fewer divisions giving two fewer centres.
            Assert.Equal(twelve - 2, RafterCentres(Lines.lines, 150).Count);
        }

        /// <summary>
        /// Offsets from the plan's centre line, in Si, of the rafter centre lines of the plan.
        /// </summary>
        static List<double> RafterCentres(List<LineData> lines, double si)
        {
            var vertical = Verticals(lines);
            double centre = CentreLine(lines);
            // They all start at one height below the elevation.
            double foot = vertical.GroupBy(l => Math.Round(Math.Min(l.P2, l.P4), 6)).OrderByDescending(g => g.Count()).First().Key;
            // Lower ends are rounded to 6 decimals, as when foot was chosen, so ends differing
            // only by floating-point noise still match it exactly.
            return vertical.Where(l => Math.Round(Math.Min(l.P2, l.P4), 6) == foot)
                .Select(l => (l.P1 - centre) / si).ToList();
        }

        static List<LineData> Verticals(List<LineData> lines) => lines.Where(l => l.Lay == 1 && l.P1 == l.P3).ToList();

        /// <summary>
        /// x of the plan's centre line, the longest vertical centre line.
        /// </summary>
        static double CentreLine(List<LineData> lines) => Verticals(lines).OrderByDescending(l => Math.Abs(l.P2 - l.P4)).First().P1;

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void TarukiSinPutsAGapOrARafterOnTheCentreLine(int noki)
        {
            Sample(0, 10);
            List<double> tonmaru = RafterCentres(Build(noki), 150);
            Sample(1, 10);
            List<double> chonsen = RafterCentres(Build(noki), 150);

            // With とんまる every offset is a half Si, e.g. -0.5, whose floor is -1, leaving 0.5; with
            // ちょんせん each is whole, so a rafter sits on the centre line.
            Assert.All(tonmaru, d => Assert.Equal(0.5, Math.Abs(d - Math.Floor(d)), 6));
            Assert.All(chonsen, d => Assert.Equal(0, Math.Abs(d - Math.Round(d)), 6));
            Assert.Contains(-0.5, tonmaru.Select(d => Math.Round(d, 6)));
            // Both layouts start from Ji_wari 12, and the half-Si layout yields one more centre
            // than the whole-Si one.
            Assert.Equal(tonmaru.Count - 1, chonsen.Count);
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void TheProfileAtTheBeamEndsOnItsCurve(int noki)
        {
            Sample(0, 10);
            List<LineData> lines = Build(noki);

            // The last curve segment and the closing segment that meets it at the same point.
            int i = Enumerable.Range(0, lines.Count - 1).Last(k => lines[k].Lay == 0 && lines[k + 1].Lay == 0
                && lines[k].P3 == lines[k + 1].P3 && lines[k].P4 == lines[k + 1].P4);
            // Reversing closing makes both vectors point the same way along the line through the
            // shared point, so equal angles within 0.5 degree mean the closing segment continues
            // the curve's last segment straight on.
            LineData curve = lines[i], closing = lines[i + 1];
            double Angle(double dx, double dy) => Math.Atan2(dy, dx) * 180 / Math.PI;
            Assert.Equal(Angle(curve.P3 - curve.P1, curve.P4 - curve.P2), Angle(closing.P1 - closing.P3, closing.P2 - closing.P4), 0.5);
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void WithoutSorimotoOneBayIsDrawnPastTheLastDivision(int noki)
        {
            Sample(0, 0);
            List<LineData> lines = Build(noki);

            // With Sorimoto 0 no coordinate may be NaN, and a horizontal solid line must still end
            // 1.5 Si, 225 mm, right of the centre line.
            Assert.All(lines, l => Assert.DoesNotContain(new[] { l.P1, l.P2, l.P3, l.P4 }, double.IsNaN));
            double centre = CentreLine(lines);
            Assert.Contains(lines, l => l.Lay == 0 && l.P2 == l.P4 && Math.Abs(l.P3 - centre - 1.5 * 150) < 1e-6);
        }
    }
}
