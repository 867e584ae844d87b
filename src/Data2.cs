/*
 * Builds a static list of LineData segments from the dimensions in Form2.Sunpou, laying out
 * several separate views on one sheet. lineData2 samples a curve at quarter-Si steps into the
 * point lists p1 and p2 and reuses them in every view: two blocks drawn from the curve, a group
 * set around the diagonal y = x, the block after 断面, a view turned by 45 degrees, and a block
 * under the rest. Local helpers share the scratch coordinates x1 to y6 and the result xc, yc, so
 * each lookup sets a line, calls a helper and reads xc, yc before the next call overwrites them.
 * Each block is drawn around its own origin and then moved by a loop over the index range it
 * appended. A final pass moves every segment so the sheet is centred.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Math;

namespace BradaBex
{
    /// <summary>
    /// Holds no instance state; its only field is the static list filled by lineData2.
    /// </summary>
    class Data2
    {
        /// <summary>
        /// Shared static output, replaced with a new list at the start of each lineData2 call.
        /// </summary>
        public static List<LineData> LineData2;
        /// <summary>
        /// Reads every input once from Form2.Sunpou into locals, then appends segments block by
        /// block. Order matters: each shift loop moves only the index range added since the
        /// previous one, and several named points keep their unshifted values for use in later
        /// blocks.
        /// </summary>
        public static void lineData2()
        {
            // A fresh list is created so a second call does not append to the output of the first.
            LineData2 = new List<LineData>();

            int a寄 = Form2.Sunpou.Taruki_sin;//垂木芯　左側から　とんまる0　ちょんせん1　
            double Si = Form2.Sunpou.Si;
            double a地角 = Form2.Sunpou.Ji_angle;
            int a地割 = Form2.Sunpou.Ji_wari;
            double a兼角 = Form2.Sunpou.Hien_angle;
            int a兼割 = Form2.Sunpou.Hien_wari;
            double b桁幅 = Form2.Sunpou.Keta_W;
            double b桁成 = Form2.Sunpou.Keta_H;
            double b隅木幅 = Form2.Sunpou.Sumigi_W;
            double b隅木反り = Form2.Sunpou.Kiamari;
            double b垂木幅 = Form2.Sunpou.Taruki_W;
            double b垂木成 = Form2.Sunpou.Taruki_H;
            double b茅負幅 = Form2.Sunpou.Kayaoi_W;
            double b茅負成 = Form2.Sunpou.Kayaoi_H;
            double c木負幅 = Form2.Sunpou.Kioi_W;
            double c木負成 = Form2.Sunpou.Kioi_H;
            double c反り高 = Form2.Sunpou.Sori_H;
            double Tawami = Form2.Sunpou.Tawami;
            int Sorimoto = Form2.Sunpou.Sorimoto;
            double Sorimasi = Form2.Sunpou.Sorimasi;
            //---------------------------------------------
            double Ji_m = a地角;
            // jiMSin and jiMCos are the sine and cosine of the angle whose tangent is a地角. For a地角
            // = 0.5, Sqrt(1.25) = 1.118, giving 0.447 and 0.894; the same is done for a兼角 below.
            double jiMSin = Ji_m / Sqrt(1 + Pow(a地角, 2));
            double jiMCos = 1 / Sqrt(1 + Pow(a地角, 2));

            double Hen_m = a兼角;
            double henMSin = Hen_m / Sqrt(1 + Pow(a兼角, 2));
            double henMCos = 1 / Sqrt(1 + Pow(a兼角, 2));
            //---------------------------------
            double r2 = Sqrt(2);
            // Half of b隅木幅 times Sqrt(2); b隅木幅 = 100 gives 70.71. The lines y = x + sumiHalf and y
            // = x - sumiHalf used later lie this far above and below the diagonal, measured
            // vertically.
            double sumiHalf = b隅木幅 / 2 * r2;
            // Width of the Sorimoto extra spans; blocks are moved right by it, and places that
            // would get 0 when Sorimoto is 0 use Si instead.
            double SoriL = Sorimoto * Si;
            // nEnd counts quarter-Si steps over all spans, so the point lists get nEnd + 1
            // entries. Example: a地割 3, a兼割 2, Sorimoto 1 give nEnd = 24, 25 points, and k0 = 8.
            // Both are multiples of 4, so stepping by 4 from k0 lands exactly on nEnd.
            int nEnd = (a地割 + a兼割 + Sorimoto) * 4;
            int k0 = a兼割 * 4;

            double Temp_W = Si - b垂木幅;
            double Temp_d = 0;
            // Only a寄 values 0 and 1 set Temp_d and Average_d; any other value leaves both at 0.
            // Example with Si = 100, b垂木幅 = 40, a地割 3, a兼割 2, sumiHalf 70.71: a寄 0 gives 30 + 500
            // + 70.71 = 600.71, a寄 1 gives -20 + 500 + 70.71 = 550.71, each then minus c反り高 *
            // henMSin.
            if (a寄 == 0) { Temp_d = Temp_W / 2 + (a地割 + a兼割) * Si - c反り高 * henMSin + sumiHalf; }
            if (a寄 == 1) { Temp_d = -b垂木幅 / 2 + (a地割 + a兼割) * Si - c反り高 * henMSin + sumiHalf; }
            List<double> p1x = new List<double>();
            List<double> p1y = new List<double>();
            List<double> p2x = new List<double>();
            List<double> p2y = new List<double>();

            double Average_d = 0;

            // Average_d places the first sample at x = -Average_d. With the example above and
            // Sorimoto = 1, a寄 0 gives 630 and a寄 1 gives 580, so the last sample, at -Average_d +
            // nEnd * Si / 4, falls at -30 (= -Temp_W / 2) or +20 (= b垂木幅 / 2).
            if (a寄 == 0) { Average_d = (a地割 + a兼割 + Sorimoto) * Si + Temp_W / 2; }
            if (a寄 == 1) { Average_d = (a地割 + a兼割 + Sorimoto) * Si - b垂木幅 / 2; }

            // Shape constant inside Sori; the end values worked out there assume 10.
            double offset = 10;

            // Returns baseY plus a rise that depends only on Abs(px), so the curve is symmetric
            // about x = 0. At px = 0 the root is Sqrt(100) = 10 and the result is baseY. At
            // Abs(px) = Average_d the fraction is 19 * 81 / 81 = 19, the root is 9, and the result
            // is baseY + c反り高 * scale. Tawami goes through Math.Tan, so it is in radians.
            double Sori(double px, double baseY, double scale)
            {
                return baseY + offset * c反り高 * scale - c反り高 * scale * Sqrt(Pow(offset, 2) - (2 * offset - 1) * Pow(1 - offset, 2) * Pow(Abs(px), 2) / Pow(Sqrt(2 * offset - 1) * (Abs(px) - Average_d) * Tan(Tawami) + Average_d * (1 - offset), 2));
            }

            // Scratch state for the local helpers: (x5, y5)-(x6, y6) is the fixed line, (x1,
            // y1)-(x2, y2) is the chord under test, and xc, yc hold the last computed crossing.
            double x1 = 0, y1 = 0, x2 = 0, y2 = 0, x5 = 0, y5 = 0, x6 = 0, y6 = 0, xc = 0, yc = 0;

            // Solves k1 (x - x5) + y5 = k2 (x - x1) + y1 for x and takes y from the first line.
            // The slopes come from coordinate differences, so the loop near the end that needs a
            // vertical line computes xc and yc itself.
            void Intersect()
            {
                double k1 = (y6 - y5) / (x6 - x5), k2 = (y2 - y1) / (x2 - x1);
                xc = (k1 * x5 - y5 - k2 * x1 + y1) / (k1 - k2);
                yc = (y6 - y5) / (x6 - x5) * (xc - x5) + y5;
            }

            // True only when (xc, yc) lies inside the bounding boxes of both segments, edges
            // included, so crossings of the extended lines beyond either segment are rejected.
            bool Inside()
            {
                return !(xc > Max(x5, x6) | xc > Max(x1, x2) | yc > Max(y5, y6) | yc > Max(y1, y2)
                    | xc < Min(x5, x6) | xc < Min(x1, x2) | yc < Min(y5, y6) | yc < Min(y1, y2));
            }

            // Rejects slopes of equal size, which covers parallel chords and also mirrored slopes
            // k and -k. Otherwise Intersect runs and overwrites xc, yc even when the crossing then
            // fails Inside.
            bool TryIntersect()
            {
                double k1 = (y6 - y5) / (x6 - x5), k2 = (y2 - y1) / (x2 - x1);
                if (Abs(k1) != Abs(k2))
                {
                    Intersect();
                    return Inside();
                }
                return false;
            }

            // Chord i joins the curve points at -Average_d - i * Si / 4 and -Average_d - (i +
            // next) * Si / 4. With next = 1 the walk goes left past the first sample; with next =
            // -1 it goes right into the sampled range. It stops at the first chord holding the
            // crossing; if none does, xc, yc keep the last computed crossing.
            void CrossCurve(int first, int last, int next, double baseY, double scale)
            {
                for (int i = first; i <= last; i++)
                {
                    x1 = -Average_d - i * Si / 4;
                    y1 = Sori(x1, baseY, scale);
                    // Sori already returns baseY when c反り高 is 0 unless its root is NaN; this
                    // override makes the chord flat at baseY in every case.
                    if (c反り高 == 0) { y1 = baseY; }
                    x2 = -Average_d - (i + next) * Si / 4;
                    y2 = Sori(x2, baseY, scale);
                    if (c反り高 == 0) { y2 = baseY; }
                    if (TryIntersect()) { break; }
                }
            }

            // Small triangle with its tip at the local origin and a base 20 wide at y =
            // -Sqrt(500), about -22.36. Each call comes just before a shift loop, so the triangle
            // ends up at that block's moved origin.
            void AddMark()
            {
                double xm0 = 0, ym0 = 0, xm1 = -10, ym1 = -Sqrt(500), xm2 = 10, ym2 = -Sqrt(500);
                LineData2.Add(new LineData(0, 0, xm0, ym0, xm1, ym1, 0, 0));
                LineData2.Add(new LineData(0, 0, xm1, ym1, xm2, ym2, 0, 0));
                LineData2.Add(new LineData(0, 0, xm2, ym2, xm0, ym0, 0, 0));
            }

            // Four segments: an upright edge at xa from ya1 to ya2, one at xb from yb1 to yb2, the
            // segment joining their starts, and a segment from (xa, ye1) to (xb, ye2).
            void AddRafter(double xa, double xb, double ya1, double ya2, double yb1, double yb2, double ye1, double ye2)
            {
                LineData2.Add(new LineData(0, 0, xa, ya1, xa, ya2, 0, 0));
                LineData2.Add(new LineData(0, 0, xb, yb1, xb, yb2, 0, 0));
                LineData2.Add(new LineData(0, 0, xa, ya1, xb, yb1, 0, 0));
                LineData2.Add(new LineData(0, 0, xa, ye1, xb, ye2, 0, 0));
            }

            // Slope triangle with run 300 and rise 300 * m at (ox, oy), plus construction lines
            // out to x = 300 * Sqrt(2) + ox. For m = 0.5 the rise is 150, 300 * mSin is 134.2, 300
            // * Sqrt(2) is 424.3, and 300 * Sqrt(2) * m is 212.1.
            void AddAngle(double ox, double oy, double m, double mSin)
            {
                LineData2.Add(new LineData(0, 0, ox, oy, 300 + ox, oy, 0, 0));
                LineData2.Add(new LineData(0, 0, 300 + ox, oy, 300 + ox, 300 * m + oy, 0, 0));
                LineData2.Add(new LineData(0, 0, 300 + ox, 300 * m + oy, ox, oy, 0, 0));
                LineData2.Add(new LineData(0, 2, ox, oy, 300 + ox, 300 * mSin + oy, 0, 0));
                LineData2.Add(new LineData(0, 2, ox, oy, 300 * r2 + ox, 300 * m + oy, 0, 0));
                LineData2.Add(new LineData(0, 2, 300 + ox, oy, 300 * r2 + ox, oy, 0, 0));
                LineData2.Add(new LineData(0, 2, 300 * r2 + ox, 300 * m + oy, 300 * r2 + ox, oy, 0, 0));
                LineData2.Add(new LineData(0, 2, ox, oy, 300 + ox, 300 * r2 * m + oy, 0, 0));
                LineData2.Add(new LineData(0, 2, 300 + ox, 300 * m + oy, 300 + ox, 300 * r2 * m + oy, 0, 0));
            }

            // p1 samples the curve at baseY 0 and scale 1 from x = -Average_d in quarter-Si steps;
            // p2 samples it b垂木幅 further left at each step. Later views index both lists, and
            // every index 4n falls on a whole Si.
            for (int i = 0; i <= nEnd; i++)
            {
                double tx11 = -Average_d + Si * i / 4;
                double ty11 = Sori(tx11, 0, 1);
                p1x.Add(tx11);
                p1y.Add(ty11);

                double tx21 = -Average_d + Si * i / 4 - b垂木幅;
                double ty21 = Sori(tx21, 0, 1);
                p2x.Add(tx21);
                p2y.Add(ty21);
            }

            //垂木外形線の取得--------------------------------
            double xp1 = 0, yp1 = 0, xp2 = -Average_d - 300, yp2 = 0;

            // First block: the axis from the origin leftwards, the p1 polyline, and a closing
            // segment from its last sample to the origin, all around this block's own origin until
            // the shift loop below.
            LineData2.Add(new LineData(0, 1, xp1, yp1, xp2, yp2, 0, 0));
            for (int i = 0; i <= nEnd - 1; i++)
            {
                LineData2.Add(new LineData(0, 0, p1x[i], p1y[i], p1x[i + 1], p1y[i + 1], 0, 0));
            }
            LineData2.Add(new LineData(0, 0, p1x[p1x.Count - 1], p1y[p1x.Count - 1], 0, 0, 0, 0));
            //--------------------------------------

            List<double> p3x = new List<double>();
            List<double> p3y = new List<double>();
            // p3 repeats the sampling at baseY = b茅負成 with the rise scaled by Sorimasi. xc and yc
            // are reused here as temporaries; the next lookup sets them again before they are
            // read.
            for (int i = 0; i <= nEnd; i++)
            {
                xc = -Average_d + i * Si / 4;
                yc = Sori(xc, b茅負成, Sorimasi);
                p3x.Add(xc);
                p3y.Add(yc);
            }
            for (int i = 0; i <= nEnd - 1; i++)
            {
                LineData2.Add(new LineData(0, 0, p3x[i], p3y[i], p3x[i + 1], p3y[i + 1], 0, 0));
            }
            // Joins the curve's last point to (0, b茅負成), the start of this curve's base line.
            LineData2.Add(new LineData(0, 0, p3x[p3x.Count - 1], p3y[p3x.Count - 1], 0, b茅負成, 0, 0));

            // The left ends of the lower and upper curves anchor the slanted end lines drawn next.
            double x88 = p1x[0];//垂木
            double y88 = p1y[0];
            double x81 = p3x[0];
            double y81 = p3y[0];

            // The line from (x88, y88) rises 1000 while moving 1000 * henMSin left. CrossCurve
            // with next = 1 extends the upper curve leftwards until a chord meets it, giving (x4,
            // y4).
            x5 = x88; y5 = y88; x6 = x88 - 1000 * henMSin; y6 = y88 + 1000;
            CrossCurve(0, 20, 1, b茅負成, Sorimasi);
            double x4 = xc, y4 = yc;
            LineData2.Add(new LineData(0, 0, x88, y88, x4, y4, 0, 0));
            LineData2.Add(new LineData(0, 0, x81, y81, x4, y4, 0, 0));

            // xp3 is c反り高 * henMSin right of the first sample, on the axis y = 0.
            double xp3 = -Average_d + c反り高 * henMSin, yp3 = 0;
            LineData2.Add(new LineData(0, 2, xp3, yp3, x88, y88, 0, 0));

            //-------------------
            double x82 = -Average_d + c反り高 * henMSin - sumiHalf;
            double y82 = 0;
            // x82 is sumiHalf left of xp3. The same slanted line from it meets the lower curve,
            // walking right, at (x83, y83), and the upper curve over at most seven chords at (x84,
            // y84).
            x5 = x82; y5 = y82; x6 = x82 - 1000 * henMSin; y6 = y82 + 1000;
            CrossCurve(0, 20, -1, 0, 1);
            double x83 = xc, y83 = yc;
            LineData2.Add(new LineData(0, 2, x82, y82, x83, y83, 0, 0));

            x5 = x82; y5 = y82; x6 = x82 - 1000 * henMSin; y6 = y82 + 1000;
            CrossCurve(0, 6, -1, b茅負成, Sorimasi);
            double x84 = xc, y84 = yc;
            LineData2.Add(new LineData(0, 0, x83, y83, x84, y84, 0, 0));
            LineData2.Add(new LineData(0, 0, x88, y88, x83, y83, 0, 0));
            LineData2.Add(new LineData(0, 0, x4, y4, x84, y84, 0, 0));

            // At every whole Si after the first, a box runs from p1 to p2 and hangs b垂木成 below the
            // curve.
            for (int i = 4; i <= nEnd; i += 4)
            {
                LineData2.Add(new LineData(0, 0, p1x[i], p1y[i], p2x[i], p2y[i], 0, 0));
                LineData2.Add(new LineData(0, 0, p1x[i], p1y[i], p1x[i], p1y[i] - b垂木成, 0, 0));
                LineData2.Add(new LineData(0, 0, p2x[i], p2y[i], p2x[i], p2y[i] - b垂木成, 0, 0));
                LineData2.Add(new LineData(0, 0, p1x[i], p1y[i] - b垂木成, p2x[i], p2y[i] - b垂木成, 0, 0));
            }

            // Two slanted lines, b茅負幅 * henMCos right of xp3 and of x82, are each crossed with the
            // lower and upper curve. Starting at i = -4 begins the walk one Si right of
            // -Average_d. The four heights are only stored here; the rotated view turns them into
            // V1 to V4.
            x5 = xp3 + b茅負幅 * henMCos; y5 = 0; x6 = x5 - 1000 * henMSin; y6 = y5 + 1000;
            CrossCurve(-4, 20, -1, 0, 1);
            double yS1 = yc;
            CrossCurve(-4, 20, -1, b茅負成, Sorimasi);
            double ySc2 = yc;
            x5 = x82 + b茅負幅 * henMCos; y5 = 0; x6 = x5 - 1000 * henMSin; y6 = y5 + 1000;
            CrossCurve(-4, 20, -1, 0, 1);
            double ySc3 = yc;
            CrossCurve(-4, 20, -1, b茅負成, Sorimasi);
            double yS4 = yc;

            AddMark();

            //------
            double xoffset = SoriL, yoffset = -Temp_d - c反り高 * Sorimasi - b茅負成 - 500;

            // Moves everything added so far by (SoriL, yoffset), which lowers the block by Temp_d,
            // the raised curve height and b茅負成, plus 500. x88, xp3, x82 and x83 keep their
            // unshifted values, so later links add xoffset and yoffset to them again.
            int b_c = LineData2.Count();
            for (int i = 0; i < b_c; i++)
            {
                LineData2[i].P1 = LineData2[i].P1 + xoffset;
                LineData2[i].P2 = LineData2[i].P2 + yoffset;
                LineData2[i].P3 = LineData2[i].P3 + xoffset;
                LineData2[i].P4 = LineData2[i].P4 + yoffset;
            }

            //-------------中心線---------
            double xY = 0, yY = 0, xL = -Average_d - 300, yL = 0;
            // Second block begins at index b_c, with its own axis from the origin leftwards.
            LineData2.Add(new LineData(0, 1, xY, yY, xL, yL, 0, 0));
            //--

            double eg = jiMCos * henMCos + jiMSin * henMSin;

            // eg = cos(a - b) for the a地角 and a兼角 angles, since cos a cos b + sin a sin b = cos(a
            // - b). Equal slopes give 1; 0.5 and 1 give 0.632 + 0.316 = 0.948. This block divides
            // curve heights by eg. CrossP1 walks p1 chords downward from first to last, joining i
            // to i + next with add on the heights, and stops at the first hit.
            void CrossP1(int first, int last, int next, double add)
            {
                for (int i = first; i >= last; i--)
                {
                    x1 = p1x[i]; y1 = p1y[i] / eg + add;
                    x2 = p1x[i + next]; y2 = p1y[i + next] / eg + add;
                    if (TryIntersect()) { break; }
                }
            }

            // At k0 the box sits c木負成 above the scaled curve with depth b垂木成; its bottom midpoint
            // (xMid, yMid) starts the slanted lines below.
            double xA0 = p1x[k0], yA0 = p1y[k0] / eg + c木負成 - b垂木成;
            double xB0 = p2x[k0], yB0 = p2y[k0] / eg + c木負成 - b垂木成;
            double xMid = (xA0 + xB0) / 2, yMid = (yA0 + yB0) / 2;
            double xTop = p1x[k0], yTop = p1y[k0] / eg + c木負成;
            double xBot = p1x[k0], yBot = p1y[k0] / eg + c木負成 - b垂木成;
            LineData2.Add(new LineData(0, 0, xTop, yTop, xBot, yBot, 0, 0));
            LineData2.Add(new LineData(0, 0, xBot, yBot, xMid, yMid, 0, 0));

            // Boxes at each whole Si after k0, raised by c木負成 like the one at k0.
            for (int i = (a兼割 + 1) * 4; i <= nEnd; i += 4)
            {
                double tya = p1y[i] / eg + c木負成;
                double tyb = p2y[i] / eg + c木負成;
                double tyc = p1y[i] / eg + c木負成 - b垂木成;
                double tyd = p2y[i] / eg + c木負成 - b垂木成;
                LineData2.Add(new LineData(0, 0, p1x[i], tya, p1x[i], tyc, 0, 0));
                LineData2.Add(new LineData(0, 0, p2x[i], tyb, p2x[i], tyd, 0, 0));
                LineData2.Add(new LineData(0, 0, p1x[i], tyc, p2x[i], tyd, 0, 0));
            }

            // The line from the midpoint goes 1000 * jiMSin right per 1000 down, with slope kA. xc
            // = -(y5 - kA * x5) / kA, written using (x6 - x5) / (y6 - y5) = 1 / kA, is where it
            // meets y = 0, giving xG without a chord search.
            x5 = xMid; y5 = yMid; x6 = xMid + 1000 * jiMSin; y6 = yMid - 1000;
            double kA = (y6 - y5) / (x6 - x5);
            xc = -(y5 - kA * x5) / (y6 - y5) * (x6 - x5);
            double xG = xc;
            double yG = 0;

            x5 = xMid; y5 = yMid; x6 = xMid + 1000 * jiMSin; y6 = yMid - 1000;
            // Crosses that line with the scaled curve, walking from (a兼割 + 1) * 4 down to 0. The
            // opposite direction is then crossed with the curve raised by c木負成, from k0 down to 1,
            // and only its height yT0 is kept.
            CrossP1((a兼割 + 1) * 4, 0, 1, 0);
            double xE = xc, yE = yc;
            LineData2.Add(new LineData(0, 0, xMid, yMid, xE, yE, 0, 0));
            LineData2.Add(new LineData(0, 2, xE, yE, xG, yG, 0, 0));

            x5 = xMid; y5 = yMid; x6 = xMid - 1000 * jiMSin; y6 = yMid + 1000;
            CrossP1(k0, 1, -1, c木負成);
            double yT0 = yc;

            for (int i = k0; i <= nEnd - 1; i++)
            {
                LineData2.Add(new LineData(0, 0, p1x[i], p1y[i] / eg, p1x[i + 1], p1y[i + 1] / eg, 0, 0));
            }
            LineData2.Add(new LineData(0, 0, p1x[p1x.Count - 1], p1y[p1x.Count - 1] / eg, 0, 0, 0, 0));
            LineData2.Add(new LineData(0, 0, p1x[k0], p1y[k0] / eg, xE, yE, 0, 0));
            // Diagonals from each whole-Si p1 point to the p2 point one Si later, at height c木負成.
            // Because k0 and nEnd are multiples of 4, i stops at nEnd - 4 and i + 4 stays in
            // range.
            for (int i = k0; i <= nEnd - 1; i += 4)
            {
                LineData2.Add(new LineData(0, 0, p1x[i], p1y[i] / eg + c木負成, p2x[i + 4], p2y[i + 4] / eg + c木負成, 0, 0));
            }
            // Only a寄 0 closes the raised curve back to (0, c木負成).
            if (a寄 == 0)
            {
                LineData2.Add(new LineData(0, 0, p1x[p2x.Count - 1], p1y[p2x.Count - 1] / eg + c木負成, 0, c木負成, 0, 0));
            }

            // xKi is c木負幅 * jiMCos right of xG. Its slanted line yields yKi1 on the scaled curve
            // and yKi2 on the raised one, both used in the rotated view.
            double xKi = xG + c木負幅 * jiMCos, yKi = 0;
            x5 = xKi; y5 = yKi; x6 = xKi - 1000 * jiMSin; y6 = yKi + 1000;
            CrossP1((a兼割 + 1) * 4, 1, -1, 0);
            double yKi1 = yc;
            x5 = xKi; y5 = yKi; x6 = xKi - 1000 * jiMSin; y6 = yKi + 1000;
            CrossP1((a兼割 + 1) * 4, 1, -1, c木負成);
            double yKi2 = yc;

            AddMark();

            // Moves only indices from b_c to the current count, placing this block 300 below the
            // first.
            double xoffset2 = SoriL, yoffset2 = yoffset - 300;
            int b_c2 = LineData2.Count();
            for (int i = b_c; i < b_c2; i++)
            {
                LineData2[i].P1 = LineData2[i].P1 + xoffset2;
                LineData2[i].P2 = LineData2[i].P2 + yoffset2;
                LineData2[i].P3 = LineData2[i].P3 + xoffset2;
                LineData2[i].P4 = LineData2[i].P4 + yoffset2;
            }

            //---------補助線--------
            double yBottom = yoffset - b桁成 * 2 - b桁幅 - 600;
            // xRight ends 1000 past SoriL, or past Si when Sorimoto is 0 and SoriL would be 0.
            double xRight = SoriL + 1000;
            if (Sorimoto == 0) { xRight = Si + 1000; }
            LineData2.Add(new LineData(0, 1, 0, 450, 0, yBottom, 0, 0));
            LineData2.Add(new LineData(0, 1, -2 * b桁幅 - 150, 0, xRight, 0, 0, 0));
            // (xq1, yq1)-(xq2, yq2) lies on y = x through the origin; later points with equal
            // coordinates, such as (xK1, xK1) and (xS3, yS3), lie on it.
            double xq1 = 300, yq1 = 300, xq2 = -(Temp_d + 300), yq2 = -(Temp_d + 300);
            LineData2.Add(new LineData(0, 1, xq1, yq1, xq2, yq2, 0, 0));

            // Two bands of width b桁幅 centred on the axes: one along x from -2 * b桁幅 to xHalf, one
            // along y from 300 down to -2 * b桁幅.
            double xHalf = SoriL + 0.5 * Si;
            if (Sorimoto == 0) { xHalf = Si + 0.5 * Si; }
            LineData2.Add(new LineData(0, 0, xHalf, -b桁幅 / 2, -2 * b桁幅, -b桁幅 / 2, 0, 0));
            LineData2.Add(new LineData(0, 0, -2 * b桁幅, -b桁幅 / 2, -2 * b桁幅, b桁幅 / 2, 0, 0));
            LineData2.Add(new LineData(0, 0, -2 * b桁幅, b桁幅 / 2, xHalf, b桁幅 / 2, 0, 0));
            LineData2.Add(new LineData(0, 0, b桁幅 / 2, 300, b桁幅 / 2, -2 * b桁幅, 0, 0));
            LineData2.Add(new LineData(0, 0, b桁幅 / 2, -2 * b桁幅, -b桁幅 / 2, -2 * b桁幅, 0, 0));
            LineData2.Add(new LineData(0, 0, -b桁幅 / 2, -2 * b桁幅, -b桁幅 / 2, 300, 0, 0));

            // (xJ, yJ) is at height -Temp_d; the line runs left to (-Temp_d, -Temp_d) on the
            // diagonal.
            double xJ = SoriL, yJ = -Temp_d;
            LineData2.Add(new LineData(0, 1, xJ, yJ, -Temp_d, -Temp_d, 0, 0));

            //---隅木-----
            x5 = 0; y5 = sumiHalf; x6 = -sumiHalf; y6 = 0;
            // This group maps curve heights as y = -p1y * henMSin - Temp_d, with x moved by SoriL.
            // The p1-p2 chord at index 4, lowered by b垂木幅 * henMCos, is crossed with y = x +
            // sumiHalf through (0, sumiHalf) and (-sumiHalf, 0).
            x1 = p1x[4] + SoriL; y1 = -p1y[4] * henMSin - b垂木幅 * henMCos - Temp_d;
            x2 = p2x[4] + SoriL; y2 = -p2y[4] * henMSin - b垂木幅 * henMCos - Temp_d;
            Intersect();
            double xN1 = xc, yN1 = yc;
            // Moving (sumiHalf, -sumiHalf) from N1 lands on y = x - sumiHalf, so N1-N2 spans both
            // lines. N3 and N4 lie on the same two lines at y = 300 and x = 300, and later lookups
            // reuse N2-N4 as the lower line.
            double xN2 = xN1 + sumiHalf, yN2 = yN1 - sumiHalf;
            LineData2.Add(new LineData(0, 0, xN1, yN1, xN2, yN2, 0, 0));
            LineData2.Add(new LineData(0, 2, xN1, yN1, x2, y2, 0, 0));
            double xN3 = 300 - sumiHalf, yN3 = 300;
            double xN4 = 300, yN4 = 300 - sumiHalf;
            LineData2.Add(new LineData(0, 0, xN1, yN1, xN3, yN3, 0, 0));
            LineData2.Add(new LineData(0, 0, xN2, yN2, xN4, yN4, 0, 0));

            // Mapped p1 curve, closed according to a寄: a寄 0 ends at (xJ, yJ), a寄 1 at x = SoriL +
            // 0.5 * Si.
            for (int i = 0; i <= nEnd - 1; i++)
            {
                LineData2.Add(new LineData(0, 0, p1x[i] + SoriL, -p1y[i] * henMSin - Temp_d, p1x[i + 1] + SoriL, -p1y[i + 1] * henMSin - Temp_d, 0, 0));
            }
            if (a寄 == 0)
            {
                LineData2.Add(new LineData(0, 0, xJ, yJ, p1x[p1x.Count - 1] + SoriL, -p1y[p1y.Count - 1] * henMSin - Temp_d, 0, 0));
            }
            if (a寄 == 1)
            {
                LineData2.Add(new LineData(0, 0, xJ, yJ, SoriL + 0.5 * Si, -p1y[p1y.Count - 1] * henMSin - Temp_d, 0, 0));
            }

            double xK0 = p1x[0] + SoriL, yK0 = -p1y[0] * henMSin - Temp_d;
            // yK1 equals xK1, so K1 lies on the diagonal at x83 moved by SoriL.
            double xK1 = x83 + SoriL, yK1 = xK1;
            LineData2.Add(new LineData(0, 0, xK0, yK0, xK1, yK1, 0, 0));

            // Second mapped curve, b茅負幅 * henMCos higher and starting at index 1. Its chord 0 to 1
            // is extended to the diagonal instead to get M2.
            for (int i = 1; i <= nEnd - 1; i++)
            {
                LineData2.Add(new LineData(0, 0, p1x[i] + SoriL, -p1y[i] * henMSin - Temp_d + b茅負幅 * henMCos, p1x[i + 1] + SoriL, -p1y[i + 1] * henMSin - Temp_d + b茅負幅 * henMCos, 0, 0));
            }
            if (a寄 == 0)
            {
                LineData2.Add(new LineData(0, 0, p1x[p1x.Count - 1] + SoriL, -p1y[p1y.Count - 1] * henMSin - Temp_d + b茅負幅 * henMCos, SoriL, -Temp_d + b茅負幅 * henMCos, 0, 0));
            }
            if (a寄 == 1)
            {
                LineData2.Add(new LineData(0, 0, p1x[p1x.Count - 1] + SoriL, -p1y[p1y.Count - 1] * henMSin - Temp_d + b茅負幅 * henMCos, SoriL + 0.5 * Si, -Temp_d + b茅負幅 * henMCos, 0, 0));
            }

            double xM1 = p1x[1] + SoriL, yM1 = -p1y[1] * henMSin - Temp_d + b茅負幅 * henMCos;
            x5 = xq1; y5 = yq1; x6 = xq2; y6 = yq2;
            x1 = p1x[0] + SoriL; y1 = -p1y[0] * henMSin - Temp_d + b茅負幅 * henMCos;
            x2 = p1x[1] + SoriL; y2 = -p1y[1] * henMSin - Temp_d + b茅負幅 * henMCos;
            Intersect();
            double xM2 = xc, yM2 = yc;
            LineData2.Add(new LineData(0, 0, xM1, yM1, xM2, yM2, 0, 0));
            LineData2.Add(new LineData(0, 0, xK1, yK1, xM2, yM2, 0, 0));

            // Links points of the first block to this group; they were stored before that block's
            // shift, so xoffset and yoffset are added here. S2 lies on y = x - sumiHalf and S3 on
            // the diagonal, both at height -Temp_d.
            double xS2 = -Temp_d + sumiHalf, yS2 = -Temp_d;
            LineData2.Add(new LineData(0, 2, xp3 + xoffset, yp3 + yoffset, xS2, yS2, 0, 0));
            LineData2.Add(new LineData(0, 2, x88 + xoffset, y88 + yoffset, xK0, yK0, 0, 0));
            double xS3 = -Temp_d, yS3 = -Temp_d;
            LineData2.Add(new LineData(0, 2, x82 + xoffset, y82 + yoffset, xS3, yS3, 0, 0));
            LineData2.Add(new LineData(0, 2, x83 + xoffset, y83 + yoffset, xK1, yK1, 0, 0));

            // hv is the absolute value of xG - sumiHalf + SoriL, so it is never negative. The next
            // curve maps heights as -p1y / eg * jiMSin - hv from index k0.
            double hv = Abs(xG - sumiHalf + SoriL);
            LineData2.Add(new LineData(0, 1, SoriL, -hv, -hv, -hv, 0, 0));
            for (int i = k0; i < nEnd; i++)
            {
                LineData2.Add(new LineData(0, 0, p1x[i] + SoriL, -p1y[i] / eg * jiMSin - hv, p1x[i + 1] + SoriL, -p1y[i + 1] / eg * jiMSin - hv, 0, 0));
            }
            if (a寄 == 0)
            {
                LineData2.Add(new LineData(0, 0, SoriL, -hv, p1x[p1x.Count - 1] + SoriL, -p1y[p1y.Count - 1] / eg * jiMSin - hv, 0, 0));
            }
            if (a寄 == 1)
            {
                LineData2.Add(new LineData(0, 0, SoriL, -hv, SoriL + 0.5 * Si, -p1y[p1y.Count - 1] / eg * jiMSin - hv, 0, 0));
            }

            // Extends the chord from k0 to k0 - 1 onto y = x - sumiHalf through N2 and N4; index
            // k0 - 1 needs a兼割 of at least 1.
            x5 = xN2; y5 = yN2; x6 = xN4; y6 = yN4;
            x1 = p1x[k0] + SoriL; y1 = -p1y[k0] / eg * jiMSin - hv;
            x2 = p1x[k0 - 1] + SoriL; y2 = -p1y[k0 - 1] / eg * jiMSin - hv;
            Intersect();
            LineData2.Add(new LineData(0, 0, x1, y1, xc, yc, 0, 0));

            // Same curve raised by c木負幅 * jiMCos, from k0 + 4; its chord from k0 + 4 back to k0 is
            // extended to the same line.
            for (int i = k0 + 4; i < nEnd; i++)
            {
                LineData2.Add(new LineData(0, 0, p1x[i] + SoriL, -p1y[i] / eg * jiMSin - hv + c木負幅 * jiMCos, p1x[i + 1] + SoriL, -p1y[i + 1] / eg * jiMSin - hv + c木負幅 * jiMCos, 0, 0));
            }
            if (a寄 == 0)
            {
                LineData2.Add(new LineData(0, 0, p1x[p1x.Count - 1] + SoriL, -p1y[p1y.Count - 1] / eg * jiMSin - hv + c木負幅 * jiMCos, SoriL, -hv + c木負幅 * jiMCos, 0, 0));
            }
            if (a寄 == 1)
            {
                LineData2.Add(new LineData(0, 0, p1x[p1x.Count - 1] + SoriL, -p1y[p1y.Count - 1] / eg * jiMSin - hv + c木負幅 * jiMCos, SoriL + 0.5 * Si, -hv + c木負幅 * jiMCos, 0, 0));
            }

            x5 = xN2; y5 = yN2; x6 = xN4; y6 = yN4;
            x1 = p1x[k0 + 4] + SoriL; y1 = -p1y[k0 + 4] / eg * jiMSin - hv + c木負幅 * jiMCos;
            x2 = p1x[k0] + SoriL; y2 = -p1y[k0] / eg * jiMSin - hv + c木負幅 * jiMCos;
            Intersect();
            LineData2.Add(new LineData(0, 0, x1, y1, xc, yc, 0, 0));

            // Upright lines at x = p1x[i] - b垂木幅 / 2 + SoriL, from yoffset - 400 up to y = x -
            // sumiHalf. a寄 1 leaves out the last whole Si of a兼割 + a地割, and lines in the Sorimoto
            // spans stop at y = 0.
            if (a寄 == 0)
            {
                for (int i = 4; i <= (a兼割 + a地割) * 4; i += 4)
                {
                    LineData2.Add(new LineData(0, 1, p1x[i] - b垂木幅 / 2 + SoriL, yoffset - 400, p1x[i] - b垂木幅 / 2 + SoriL, p1x[i] - b垂木幅 / 2 - sumiHalf + SoriL, 0, 0));
                }
            }
            if (a寄 == 1)
            {
                for (int i = 4; i <= (a兼割 + a地割 - 1) * 4; i += 4)
                {
                    LineData2.Add(new LineData(0, 1, p1x[i] - b垂木幅 / 2 + SoriL, yoffset - 400, p1x[i] - b垂木幅 / 2 + SoriL, p1x[i] - b垂木幅 / 2 - sumiHalf + SoriL, 0, 0));
                }
            }
            for (int i = (a兼割 + a地割 + 1) * 4; i <= nEnd; i += 4)
            {
                LineData2.Add(new LineData(0, 1, p1x[i] - b垂木幅 / 2 + SoriL, yoffset - 400, p1x[i] - b垂木幅 / 2 + SoriL, 0, 0, 0));
            }

            // Boxes per whole Si: up to k0 they run from the mapped curve to y = x - sumiHalf;
            // after k0 from the mapped curve to the a地角 curve; to the end of a地割 also from that
            // curve to y = x - sumiHalf; beyond that down to -b桁幅 / 2. The last edge tilts by b垂木成
            // times the matching sine.
            for (int i = 4; i <= k0; i += 4)
            {
                double tya = -p1y[i] * henMSin - b垂木幅 * henMCos - Temp_d;
                double tyb = -p2y[i] * henMSin - b垂木幅 * henMCos - Temp_d;
                AddRafter(p1x[i] + SoriL, p2x[i] + SoriL, tya, p1x[i] - sumiHalf + SoriL, tyb, p2x[i] - sumiHalf + SoriL, tya + b垂木成 * henMSin, tyb + b垂木成 * henMSin);
            }
            for (int i = (a兼割 + 1) * 4; i <= nEnd; i += 4)
            {
                double tya = -p1y[i] * henMSin - b垂木幅 * henMCos - Temp_d;
                double tyj1 = -p1y[i] / eg * jiMSin - b垂木幅 * jiMCos - hv;
                double tyj2 = -p2y[i] / eg * jiMSin - b垂木幅 * jiMCos - hv;
                AddRafter(p1x[i] + SoriL, p2x[i] + SoriL, tya, tyj1, tya, tyj2, tya + b垂木成 * henMSin, tya + b垂木成 * henMSin);
            }
            for (int i = (a兼割 + 1) * 4; i <= (a地割 + a兼割) * 4; i += 4)
            {
                double tyj1 = -p1y[i] / eg * jiMSin - b垂木幅 * jiMCos - hv;
                double tyj2 = -p2y[i] / eg * jiMSin - b垂木幅 * jiMCos - hv;
                AddRafter(p1x[i] + SoriL, p2x[i] + SoriL, tyj1, p1x[i] - sumiHalf + SoriL, tyj2, p2x[i] - sumiHalf + SoriL, tyj1 + b垂木成 * jiMSin, tyj2 + b垂木成 * jiMSin);
            }
            for (int i = (a地割 + a兼割 + 1) * 4; i <= nEnd; i += 4)
            {
                double tyj1 = -p1y[i] / eg * jiMSin - b垂木幅 * jiMCos - hv;
                double tyj2 = -p2y[i] / eg * jiMSin - b垂木幅 * jiMCos - hv;
                AddRafter(p1x[i] + SoriL, p2x[i] + SoriL, tyj1, -b桁幅 / 2, tyj2, -b桁幅 / 2, tyj1 + b垂木成 * jiMSin, tyj2 + b垂木成 * jiMSin);
            }
            // With Sorimoto 0, SoriL is 0 and the lines above would end at x = 0. These add four
            // horizontal lines out to x = 1.5 * Si and the two boxes at index kE moved right by
            // Si.
            if (Sorimoto == 0)
            {
                LineData2.Add(new LineData(0, 0, xJ, yJ, Si + 0.5 * Si, -Temp_d, 0, 0));
                LineData2.Add(new LineData(0, 0, 0, -Temp_d + b茅負幅 * henMCos, Si + 0.5 * Si, -Temp_d + b茅負幅 * henMCos, 0, 0));
                LineData2.Add(new LineData(0, 0, SoriL, -hv, Si + 0.5 * Si, -hv, 0, 0));
                LineData2.Add(new LineData(0, 0, 0, -hv + c木負幅 * jiMCos, Si + 0.5 * Si, -hv + c木負幅 * jiMCos, 0, 0));

                int kE = (a地割 + a兼割) * 4;
                double tya = -p1y[kE] * henMSin - b垂木幅 * henMCos - Temp_d;
                double tyj1 = -p1y[kE] / eg * jiMSin - b垂木幅 * jiMCos - hv;
                double tyj2 = -p2y[kE] / eg * jiMSin - b垂木幅 * jiMCos - hv;
                AddRafter(p1x[kE] + Si, p2x[kE] + Si, tya, tyj1, tya, tyj2, tya + b垂木成 * henMSin, tya + b垂木成 * henMSin);
                AddRafter(p1x[kE] + Si, p2x[kE] + Si, tyj1, -b桁幅 / 2, tyj2, -b桁幅 / 2, tyj1 + b垂木成 * jiMSin, tyj2 + b垂木成 * jiMSin);
            }

            //---------断面--------
            int startSection = LineData2.Count();
            // Block after 断面, moved only in x at the end. xj0 = b垂木成 / jiMCos starts an outline
            // b桁成 deep and b桁幅 wide.
            double xj0 = b垂木成 / jiMCos;
            LineData2.Add(new LineData(0, 0, xj0, 0, xj0, b桁幅 / 2, 0, 0));
            LineData2.Add(new LineData(0, 0, xj0, b桁幅 / 2, xj0 + b桁成, b桁幅 / 2, 0, 0));
            LineData2.Add(new LineData(0, 0, xj0 + b桁成, b桁幅 / 2, xj0 + b桁成, -b桁幅 / 2, 0, 0));
            LineData2.Add(new LineData(0, 0, xj0 + b桁成, -b桁幅 / 2, xj0 + b桁幅 / 2 * Ji_m, -b桁幅 / 2, 0, 0));

            // T is at (hv * Ji_m, -hv). T1 lies c木負成 back along (jiMCos, jiMSin), and T2 lies c木負幅
            // along the perpendicular (-jiMSin, jiMCos).
            double xT = hv * Ji_m, yT = -hv;
            double xT1 = xT - c木負成 * jiMCos, yT1 = yT - c木負成 * jiMSin;
            double xT2 = xT - c木負幅 * jiMSin, yT2 = yT + c木負幅 * jiMCos;
            LineData2.Add(new LineData(0, 0, xT, yT, xT1, yT1, 0, 0));
            LineData2.Add(new LineData(0, 0, xT, yT, xT2, yT2, 0, 0));

            // R0 sits 300 up on x = -Ji_m * y, R1 is b垂木幅 across from T, and R2 and R3 add b垂木成
            // along the a地角 direction, forming a strip.
            double xR0 = -300 * Ji_m, yR0 = 300;
            double xR1 = xT + b垂木幅 * jiMSin, yR1 = yT - b垂木幅 * jiMCos;
            double xR2 = xR1 + b垂木成 * jiMCos, yR2 = yR1 + b垂木成 * jiMSin;
            double xR3 = xR0 + b垂木成 * jiMCos, yR3 = yR0 + b垂木成 * jiMSin;
            LineData2.Add(new LineData(0, 0, xR0, yR0, xR1, yR1, 0, 0));
            LineData2.Add(new LineData(0, 0, xR1, yR1, xR2, yR2, 0, 0));
            LineData2.Add(new LineData(0, 0, xR2, yR2, xR3, yR3, 0, 0));

            // H drops from T1 by Temp_d + yT1 to y = -Temp_d and moves right Hen_m per unit
            // dropped. Its rectangle has sides b茅負成 along (henMCos, henMSin) and b茅負幅 across.
            double xH = xT1 + (Temp_d + yT1) * Hen_m, yH = -Temp_d;
            double xH1 = xH - b茅負成 * henMCos, yH1 = yH - b茅負成 * henMSin;
            double xH2 = xH - b茅負成 * henMCos - b茅負幅 * henMSin, yH2 = yH - b茅負成 * henMSin + b茅負幅 * henMCos;
            double xH3 = xH - b茅負幅 * henMSin, yH3 = yH + b茅負幅 * henMCos;
            LineData2.Add(new LineData(0, 0, xH, yH, xH1, yH1, 0, 0));
            LineData2.Add(new LineData(0, 0, xH1, yH1, xH2, yH2, 0, 0));
            LineData2.Add(new LineData(0, 0, xH2, yH2, xH3, yH3, 0, 0));
            LineData2.Add(new LineData(0, 0, xH3, yH3, xH, yH, 0, 0));

            // P is b垂木幅 across from H, and P1 adds b垂木成 along the a兼角 direction.
            double xP = xH + b垂木幅 * henMSin, yP = yH - b垂木幅 * henMCos;
            double xP1 = xP + b垂木成 * henMCos, yP1 = yP + b垂木成 * henMSin;
            LineData2.Add(new LineData(0, 0, xP, yP, xT1, yT1, 0, 0));
            LineData2.Add(new LineData(0, 0, xP, yP, xP1, yP1, 0, 0));

            // U is where the line from T2, running back along the a地角 direction, meets line T1-P.
            // The next lookup extends the perpendicular from P1 to line T-T1.
            x5 = xT2; y5 = yT2; x6 = xT2 - 1000 * jiMCos; y6 = yT2 - 1000 * jiMSin;
            x1 = xT1; y1 = yT1; x2 = xP; y2 = yP;
            Intersect();
            double xU = xc, yU = yc;
            LineData2.Add(new LineData(0, 0, xT1, yT1, xU, yU, 0, 0));
            LineData2.Add(new LineData(0, 0, xT2, yT2, xU, yU, 0, 0));

            x5 = xT; y5 = yT; x6 = xT1; y6 = yT1;
            x1 = xP1; y1 = yP1; x2 = xP1 - 1000 * henMSin; y2 = yP1 + 1000 * henMCos;
            Intersect();
            LineData2.Add(new LineData(0, 0, xP1, yP1, xc, yc, 0, 0));

            // For each whole Si up to k0, the line at depth p1y[i] from H is crossed with the
            // horizontal line y = p1x[i] - sumiHalf + SoriL. The chord has slope 0, and the
            // segment runs from the crossing to (x6, y6).
            for (int i = 4; i <= k0; i += 4)
            {
                x5 = xH - p1y[i] * henMCos; y5 = yH - p1y[i] * henMSin;
                x6 = xH - p1y[i] * henMCos + b垂木幅 * henMSin; y6 = yH - p1y[i] * henMSin - b垂木幅 * henMCos;
                x1 = p1x[i] + SoriL; y1 = p1x[i] - sumiHalf + SoriL;
                x2 = xH; y2 = p1x[i] - sumiHalf + SoriL;
                Intersect();
                LineData2.Add(new LineData(0, 0, xc, yc, x6, y6, 0, 0));
            }
            // After k0 the same lines are cut by line T2-U instead.
            for (int i = k0 + 4; i <= nEnd; i += 4)
            {
                x5 = xH - p1y[i] * henMCos; y5 = yH - p1y[i] * henMSin;
                x6 = xH - p1y[i] * henMCos + b垂木幅 * henMSin; y6 = yH - p1y[i] * henMSin - b垂木幅 * henMCos;
                x1 = xT2; y1 = yT2;
                x2 = xU; y2 = yU;
                Intersect();
                LineData2.Add(new LineData(0, 0, xc, yc, x6, y6, 0, 0));
            }
            // Lines measured from T along the a地角 direction. The stop at (a兼割 + a地割 + 10) * 4 cuts
            // the loop short only when Sorimoto exceeds 10, since nEnd is (a地割 + a兼割 + Sorimoto) *
            // 4.
            for (int i = k0 + 4; i <= nEnd; i += 4)
            {
                x5 = xT - p1y[i] / eg * jiMCos; y5 = yT - p1y[i] / eg * jiMSin;
                x6 = xT - p1y[i] / eg * jiMCos + b垂木幅 * jiMSin; y6 = yT - p1y[i] / eg * jiMSin - b垂木幅 * jiMCos;
                x1 = p1x[i] + SoriL; y1 = p1x[i] - sumiHalf + SoriL;
                x2 = xT; y2 = p1x[i] - sumiHalf + SoriL;
                Intersect();
                LineData2.Add(new LineData(0, 0, xc, yc, x6, y6, 0, 0));
                if (i >= (a兼割 + a地割 + 10) * 4) { break; }
            }
            LineData2.Add(new LineData(0, 1, xH, 450, xH, yH - 200, 0, 0));

            // Only P1 and P3 change, so this block keeps its y values and moves right by SoriL +
            // 300, or Si + 300 when Sorimoto is 0.
            double xShift = SoriL + 300;
            if (Sorimoto == 0) { xShift = Si + 300; }
            int endSection = LineData2.Count();
            for (int i = startSection; i < endSection; i++)
            {
                LineData2[i].P1 = LineData2[i].P1 + xShift;
                LineData2[i].P3 = LineData2[i].P3 + xShift;
            }

            //---------隅木展開--------
            int kd = 300;
            // ke = xT - xH and kf = (Temp_d - hv) * Sqrt(2) are added to the u and v of every a地角
            // point in the rotated view. ki and kj place its origin at (-Temp_d - 300 + sumiHalf,
            // -Temp_d + 300).
            double ke = xT - xH;
            double kf = (Temp_d - hv) * r2;
            double kg = r2 / 2;
            double kh = r2 / 2;
            double ki = -Temp_d - kd + sumiHalf;
            double kj = -Temp_d + kd;

            // Turns (a, b) clockwise by 45 degrees, then adds (ki, kj): (1, 0) goes to (0.707,
            // -0.707) and (0, 1) to (0.707, 0.707), so b runs along the diagonal and a across it.
            double RotX(double a, double b) { return a * kg + b * kh + ki; }
            double RotY(double a, double b) { return -a * kh + b * kg + kj; }

            // Axis lines along b; the first is RotX and RotY written out with a = 0.
            LineData2.Add(new LineData(0, 1, (Temp_d * r2 + 300) * kh + ki, (Temp_d * r2 + 300) * kg + kj, -400 * kh + ki, -400 * kg + kj, 0, 0));
            LineData2.Add(new LineData(0, 1, RotX(-a兼割 * Si * Hen_m, a兼割 * Si * r2), RotY(-a兼割 * Si * Hen_m, a兼割 * Si * r2), RotX(500 / r2 * Hen_m, -500), RotY(500 / r2 * Hen_m, -500), 0, 0));

            // Caps Sorimoto at 10 so this axis ends at the same ten extra spans the capped loops
            // below draw.
            int nS = Sorimoto <= 10 ? Sorimoto : 10;
            double xAx = RotX(-(a地割 + nS) * Si * Ji_m + ke, (a地割 + nS) * Si * r2 + kf);
            double yAx = RotY(-(a地割 + nS) * Si * Ji_m + ke, (a地割 + nS) * Si * r2 + kf);
            LineData2.Add(new LineData(0, 1, xAx, yAx, RotX(250 / r2 * Ji_m + ke, -250 + kf), RotY(250 / r2 * Ji_m + ke, -250 + kf), 0, 0));

            // W0 is the rotated origin. W1 and W2 take heights y88 and y4 from the first block as
            // u = -y * henMCos and v = u * Sqrt(2) * Hen_m. W3 to W5 are b隅木幅 / 2 lower in v.
            double xW0 = ki, yW0 = kj;
            double xW1 = RotX(-y88 * henMCos, -y88 * henMCos * r2 * Hen_m), yW1 = RotY(-y88 * henMCos, -y88 * henMCos * r2 * Hen_m);
            double xW2 = RotX(-y4 * henMCos, -y4 * henMCos * r2 * Hen_m), yW2 = RotY(-y4 * henMCos, -y4 * henMCos * r2 * Hen_m);
            LineData2.Add(new LineData(0, 0, xW1, yW1, xW2, yW2, 0, 0));
            double xW3 = -b隅木幅 / 2 * kh + ki, yW3 = -b隅木幅 / 2 * kg + kj;
            double xW4 = RotX(-y83 * henMCos, -(y83 * henMCos * r2 * Hen_m + b隅木幅 / 2)), yW4 = RotY(-y83 * henMCos, -(y83 * henMCos * r2 * Hen_m + b隅木幅 / 2));
            double xW5 = RotX(-y84 * henMCos, -(y84 * henMCos * r2 * Hen_m + b隅木幅 / 2)), yW5 = RotY(-y84 * henMCos, -(y84 * henMCos * r2 * Hen_m + b隅木幅 / 2));
            LineData2.Add(new LineData(0, 2, xW4, yW4, xW5, yW5, 0, 0));
            LineData2.Add(new LineData(0, 2, xW0, yW0, xW1, yW1, 0, 0));
            LineData2.Add(new LineData(0, 2, xW3, yW3, xW4, yW4, 0, 0));
            LineData2.Add(new LineData(0, 2, xW1, yW1, xW4, yW4, 0, 0));
            LineData2.Add(new LineData(0, 2, xW2, yW2, xW5, yW5, 0, 0));
            // Link points S2, K0, S3 and K1 of the diagonal group to their rotated counterparts.
            LineData2.Add(new LineData(0, 2, xS2, yS2, xW0, yW0, 0, 0));
            LineData2.Add(new LineData(0, 2, xK0, yK0, xW1, yW1, 0, 0));
            LineData2.Add(new LineData(0, 2, xS3, yS3, xW3, yW3, 0, 0));
            LineData2.Add(new LineData(0, 2, xK1, yK1, xW4, yW4, 0, 0));

            // V1 to V4 come from the four heights stored before the first shift. u subtracts b茅負幅
            // * henMSin, v adds b茅負幅 * Sqrt(2) / henMCos, and V3 and V4 are also b隅木幅 / 2 lower in
            // v.
            double uV1 = -(yS1 * henMCos + b茅負幅 * henMSin), vV1 = -(yS1 * henMCos + b茅負幅 * henMSin) * r2 * Hen_m + b茅負幅 * r2 / henMCos;
            double uV2 = -(ySc2 * henMCos + b茅負幅 * henMSin), vV2 = -(ySc2 * henMCos + b茅負幅 * henMSin) * r2 * Hen_m + b茅負幅 * r2 / henMCos;
            double xV1 = RotX(uV1, vV1), yV1 = RotY(uV1, vV1);
            double xV2 = RotX(uV2, vV2), yV2 = RotY(uV2, vV2);
            LineData2.Add(new LineData(0, 0, xV1, yV1, xV2, yV2, 0, 0));
            LineData2.Add(new LineData(0, 0, xW2, yW2, xV2, yV2, 0, 0));
            LineData2.Add(new LineData(0, 0, xW1, yW1, xV1, yV1, 0, 0));
            double uV3 = -(ySc3 * henMCos + b茅負幅 * henMSin), vV3 = -(ySc3 * henMCos + b茅負幅 * henMSin) * r2 * Hen_m + b茅負幅 * r2 / henMCos - b隅木幅 / 2;
            double uV4 = -(yS4 * henMCos + b茅負幅 * henMSin), vV4 = -(yS4 * henMCos + b茅負幅 * henMSin) * r2 * Hen_m + b茅負幅 * r2 / henMCos - b隅木幅 / 2;
            double xV3 = RotX(uV3, vV3), yV3 = RotY(uV3, vV3);
            double xV4 = RotX(uV4, vV4), yV4 = RotY(uV4, vV4);
            LineData2.Add(new LineData(0, 2, xV3, yV3, xV4, yV4, 0, 0));
            LineData2.Add(new LineData(0, 2, xW5, yW5, xV4, yV4, 0, 0));
            LineData2.Add(new LineData(0, 2, xW4, yW4, xV3, yV3, 0, 0));
            LineData2.Add(new LineData(0, 2, xV2, yV2, xV4, yV4, 0, 0));
            LineData2.Add(new LineData(0, 2, xV1, yV1, xV3, yV3, 0, 0));

            // lq is the distance from S2 to K0 and shifts every v below.
            double lq = Sqrt(Pow(xK0 - xS2, 2) + Pow(yK0 - yS2, 2));
            double lr = 0;
            int ls = 0;

            // Step(n) is the diagonal length of n quarter steps. HenU and JiU give u for a curve
            // height y at diagonal position s along the a兼角 or a地角 slope; JiU also divides by eg
            // and adds ke.
            double Step(int n) { return r2 * Si / 4 * n; }
            double HenU(double y, double s) { return -y / henMCos - s * Hen_m / r2; }
            double JiU(double y, double s) { return -y / eg / jiMCos - s * Ji_m / r2 + ke; }

            // ls becomes the first index where tuJi is no longer greater than tuHen, or nEnd if
            // that never happens. Drawing switches curves at ls, and lr keeps the last y drawn for
            // centring at the end.
            for (int i = 1; i <= nEnd; i++)
            {
                ls = i;
                double tuJi = JiU(p1y[i], Step(i) - kf - lq);
                double tuHen = HenU(p1y[i], Step(i) - lq);
                if (tuJi - tuHen <= 0) { break; }
            }
            if (ls <= nEnd)
            {
                // a兼角 branch from index 4 up to ls, then the a地角 branch from ls with the same
                // ten-span cap.
                for (int i = 4; i <= ls - 1; i++)
                {
                    double tu1 = HenU(p1y[i], Step(i) - lq), tv1 = Step(i) - lq;
                    double tu2 = HenU(p1y[i + 1], Step(i + 1) - lq), tv2 = Step(i + 1) - lq;
                    lr = RotY(tu2, tv2);
                    LineData2.Add(new LineData(0, 0, RotX(tu1, tv1), RotY(tu1, tv1), RotX(tu2, tv2), RotY(tu2, tv2), 0, 0));
                }
                for (int i = ls; i <= nEnd - 1; i++)
                {
                    double tu1 = JiU(p1y[i], Step(i) - kf - lq), tv1 = Step(i) - lq;
                    double tu2 = JiU(p1y[i + 1], Step(i + 1) - kf - lq), tv2 = Step(i + 1) - lq;
                    lr = RotY(tu2, tv2);
                    LineData2.Add(new LineData(0, 0, RotX(tu1, tv1), RotY(tu1, tv1), RotX(tu2, tv2), RotY(tu2, tv2), 0, 0));
                    if (i >= (a兼割 + a地割 + 10) * 4 - 1) { break; }
                }
            }

            // Joins the a兼角 curve point at index 4 to V1.
            xc = HenU(p1y[4], Step(4) - lq);
            yc = Step(4) - lq;
            LineData2.Add(new LineData(0, 0, RotX(xc, yc), RotY(xc, yc), xV1, yV1, 0, 0));

            // J0 is the origin of the a地角 frame. J1 and J2 use yE and yT0 from the second block
            // the way W1 uses y88.
            double xJ0 = RotX(ke, kf), yJ0 = RotY(ke, kf);
            double xJ1 = RotX(-(yE * jiMCos) + ke, -(yE * jiMCos * r2 * Ji_m) + kf), yJ1 = RotY(-(yE * jiMCos) + ke, -(yE * jiMCos * r2 * Ji_m) + kf);
            double xJ2 = RotX(-(yT0 * jiMCos) + ke, -(yT0 * jiMCos * r2 * Ji_m) + kf), yJ2 = RotY(-(yT0 * jiMCos) + ke, -(yT0 * jiMCos * r2 * Ji_m) + kf);
            LineData2.Add(new LineData(0, 0, xJ1, yJ1, xJ2, yJ2, 0, 0));
            LineData2.Add(new LineData(0, 2, xJ0, yJ0, xJ1, yJ1, 0, 0));

            // B1 and B2 come from yKi1 and yKi2 as V1 and V2 do, using c木負幅 and the a地角 slope. The
            // B1-B2 line is crossed with a兼角 chords from index 4, keeping the last computed
            // crossing if no chord holds it.
            double uB1 = -(yKi1 * jiMCos + c木負幅 * jiMSin) + ke, vB1 = -(yKi1 * jiMCos + c木負幅 * jiMSin) * r2 * Ji_m + c木負幅 * r2 / jiMCos + kf;
            double uB2 = -(yKi2 * jiMCos + c木負幅 * jiMSin) + ke, vB2 = -(yKi2 * jiMCos + c木負幅 * jiMSin) * r2 * Ji_m + c木負幅 * r2 / jiMCos + kf;
            double xB1 = RotX(uB1, vB1), yB1 = RotY(uB1, vB1);
            x5 = xB1; y5 = yB1; x6 = RotX(uB2, vB2); y6 = RotY(uB2, vB2);
            for (int i = 4; i <= nEnd - 1; i++)
            {
                double tu1 = HenU(p1y[i], Step(i) - lq), tv1 = Step(i) - lq;
                double tu2 = HenU(p1y[i + 1], Step(i + 1) - lq), tv2 = Step(i + 1) - lq;
                x1 = RotX(tu1, tv1); y1 = RotY(tu1, tv1);
                x2 = RotX(tu2, tv2); y2 = RotY(tu2, tv2);
                if (TryIntersect()) { break; }
            }
            LineData2.Add(new LineData(0, 0, xB1, yB1, xc, yc, 0, 0));
            LineData2.Add(new LineData(0, 0, xJ1, yJ1, xB1, yB1, 0, 0));

            // Lines from u = -450 at v = Step(i) - lq - b垂木幅 / 2 * Sqrt(2) to the point on y = x -
            // sumiHalf above the matching upright line drawn earlier; a寄 1 leaves out the last
            // whole Si.
            if (a寄 == 0)
            {
                for (int i = 4; i <= (a兼割 + a地割) * 4; i += 4)
                {
                    double tv = Step(i) - lq - b垂木幅 / 2 * r2;
                    LineData2.Add(new LineData(0, 1, RotX(-450, tv), RotY(-450, tv), p1x[i] - b垂木幅 / 2 + SoriL, p1x[i] - b垂木幅 / 2 - sumiHalf + SoriL, 0, 0));
                }
            }
            if (a寄 == 1)
            {
                for (int i = 4; i <= (a兼割 + a地割 - 1) * 4; i += 4)
                {
                    double tv = Step(i) - lq - b垂木幅 / 2 * r2;
                    LineData2.Add(new LineData(0, 1, RotX(-450, tv), RotY(-450, tv), p1x[i] - b垂木幅 / 2 + SoriL, p1x[i] - b垂木幅 / 2 - sumiHalf + SoriL, 0, 0));
                }
            }
            // Cross lines per whole Si, on the a兼角 curve up to k0 and the a地角 curve after, each
            // b垂木成 over the cosine deep. The p2 side sits b垂木幅 * Sqrt(2) further back in v.
            for (int i = 4; i <= k0; i += 4)
            {
                double tu1 = HenU(p1y[i], Step(i) - lq), tv1 = Step(i) - lq;
                double tu2 = tu1 + b垂木成 / henMCos;
                LineData2.Add(new LineData(0, 0, RotX(tu1, tv1), RotY(tu1, tv1), RotX(tu2, tv1), RotY(tu2, tv1), 0, 0));
                double tu3 = HenU(p2y[i], Step(i) - lq - b垂木幅 * r2), tv3 = Step(i) - lq - b垂木幅 * r2;
                double tu4 = tu3 + b垂木成 / henMCos;
                LineData2.Add(new LineData(0, 0, RotX(tu3, tv3), RotY(tu3, tv3), RotX(tu4, tv3), RotY(tu4, tv3), 0, 0));
                LineData2.Add(new LineData(0, 0, RotX(tu2, tv1), RotY(tu2, tv1), RotX(tu4, tv3), RotY(tu4, tv3), 0, 0));
            }
            for (int i = k0 + 4; i <= nEnd; i += 4)
            {
                double tu1 = JiU(p1y[i], Step(i) - kf - lq), tv1 = Step(i) - lq;
                double tu2 = tu1 + b垂木成 / jiMCos;
                double tu3 = JiU(p2y[i], Step(i) - kf - lq - b垂木幅 * r2), tv3 = Step(i) - lq - b垂木幅 * r2;
                double tu4 = tu3 + b垂木成 / jiMCos;
                if (i >= (a兼割 + a地割 + 10) * 4 - 1) { break; }
                LineData2.Add(new LineData(0, 0, RotX(tu1, tv1), RotY(tu1, tv1), RotX(tu2, tv1), RotY(tu2, tv1), 0, 0));
                LineData2.Add(new LineData(0, 0, RotX(tu3, tv3), RotY(tu3, tv3), RotX(tu4, tv3), RotY(tu4, tv3), 0, 0));
                LineData2.Add(new LineData(0, 0, RotX(tu1, tv1), RotY(tu1, tv1), RotX(tu3, tv3), RotY(tu3, tv3), 0, 0));
                LineData2.Add(new LineData(0, 0, RotX(tu2, tv1), RotY(tu2, tv1), RotX(tu4, tv3), RotY(tu4, tv3), 0, 0));
            }
            // Top edge, raised by b垂木成 over the cosine plus b隅木反り. The a兼角 part ends at index (a兼割
            // - 1) * 4 = k0 - 4 and the a地角 part starts at k0 - 2; the segment (uS, vS)-(uE, vE)
            // bridges the gap. With a兼割 below 2 the first loop draws nothing.
            for (int i = 0; i <= (a兼割 - 1) * 4 - 1; i++)
            {
                double tu1 = HenU(p1y[i], Step(i) - lq) + b垂木成 / henMCos + b隅木反り, tv1 = Step(i) - lq;
                double tu2 = HenU(p1y[i + 1], Step(i + 1) - lq) + b垂木成 / henMCos + b隅木反り, tv2 = Step(i + 1) - lq;
                LineData2.Add(new LineData(0, 0, RotX(tu1, tv1), RotY(tu1, tv1), RotX(tu2, tv2), RotY(tu2, tv2), 0, 0));
            }
            for (int i = k0 - 2; i <= nEnd - 1; i++)
            {
                double tu1 = JiU(p1y[i], Step(i) - kf - lq) + b垂木成 / jiMCos + b隅木反り, tv1 = Step(i) - lq;
                double tu2 = JiU(p1y[i + 1], Step(i + 1) - kf - lq) + b垂木成 / jiMCos + b隅木反り, tv2 = Step(i + 1) - lq;
                if (i >= (a兼割 + a地割 + 10) * 4 - 1) { break; }
                LineData2.Add(new LineData(0, 0, RotX(tu1, tv1), RotY(tu1, tv1), RotX(tu2, tv2), RotY(tu2, tv2), 0, 0));
            }
            double uS = HenU(p1y[(a兼割 - 1) * 4], Step((a兼割 - 1) * 4) - lq) + b垂木成 / henMCos + b隅木反り;
            double vS = Step((a兼割 - 1) * 4) - lq;
            double uE = JiU(p1y[k0 - 2], Step(k0 - 2) - kf - lq) + b垂木成 / jiMCos + b隅木反り;
            double vE = Step(k0 - 2) - lq;
            LineData2.Add(new LineData(0, 0, RotX(uS, vS), RotY(uS, vS), RotX(uE, vE), RotY(uE, vE), 0, 0));

            // Links xG of the second block, moved by xoffset2 and yoffset2, through (-hv +
            // sumiHalf, -hv) to J0.
            LineData2.Add(new LineData(0, 2, xG + xoffset2, yG + yoffset2, -hv + sumiHalf, -hv, 0, 0));
            LineData2.Add(new LineData(0, 2, -hv + sumiHalf, -hv, xJ0, yJ0, 0, 0));

            // R is where the top edge's first chord meets line N1-N2.
            x5 = xN1; y5 = yN1; x6 = xN2; y6 = yN2;
            double uO0 = HenU(p1y[0], Step(0) - lq) + b垂木成 / henMCos + b隅木反り, vO0 = Step(0) - lq;
            double uO1 = HenU(p1y[1], Step(1) - lq) + b垂木成 / henMCos + b隅木反り, vO1 = Step(1) - lq;
            x1 = RotX(uO0, vO0); y1 = RotY(uO0, vO0);
            x2 = RotX(uO1, vO1); y2 = RotY(uO1, vO1);
            Intersect();
            double xR = xc, yR = yc;
            LineData2.Add(new LineData(0, 0, xR, yR, x1, y1, 0, 0));
            // The vector (-(1 + Sqrt(2) Hen_m), 1 - Sqrt(2) Hen_m) has length Sqrt(2) * Sqrt(1 + 2
            // Hen_m²). The factor Sqrt(2) / 2 over Sqrt(1 + 2 Hen_m²) makes it unit length, so R4
            // is 1.1 * b隅木幅 from R, then joined to the point one third of the way from W1 to W2.
            double xR4 = xR - 1.1 * b隅木幅 * r2 / 2 * (1 + r2 * Hen_m) / Sqrt(1 + 2 * Pow(Hen_m, 2));
            double yR4 = yR + 1.1 * b隅木幅 * r2 / 2 * (1 - r2 * Hen_m) / Sqrt(1 + 2 * Pow(Hen_m, 2));
            LineData2.Add(new LineData(0, 0, xR, yR, xR4, yR4, 0, 0));
            LineData2.Add(new LineData(0, 0, xR4, yR4, (xW1 * 2 + xW2 * 1) / 3, (yW1 * 2 + yW2 * 1) / 3, 0, 0));

            //---------桁--------
            int startKeta = LineData2.Count();
            // Last block, drawn around its own origin and moved by (mz, na) afterwards; mz is 0,
            // so only y changes.
            double mz = 0;
            double na = yoffset - b桁成 - b桁幅 / 2 - 450;
            double xKe = Sorimoto * Si;
            // xKe is Sorimoto * Si, or 2 * b桁幅 when Sorimoto is below 2.
            if (Sorimoto < 2) { xKe = 2 * b桁幅; }
            LineData2.Add(new LineData(0, 1, -2 * b桁幅, 0, xKe, 0, 0, 0));
            LineData2.Add(new LineData(0, 1, b桁幅 / 2, b桁幅 / 2, -b桁幅 / 2, -b桁幅 / 2, 0, 0));
            double xKeta0 = -2 * b桁幅, yKeta0 = b桁幅 / 2 + b桁成;
            LineData2.Add(new LineData(0, 0, xKeta0, yKeta0, xKe, b桁幅 / 2 + b桁成, 0, 0));
            LineData2.Add(new LineData(0, 0, -2 * b桁幅, b桁幅 / 2, xKe, b桁幅 / 2, 0, 0));
            LineData2.Add(new LineData(0, 0, -2 * b桁幅, -b桁幅 / 2, xKe, -b桁幅 / 2, 0, 0));
            double xKeta1 = -2 * b桁幅, yKeta1 = -b桁幅 / 2 - b桁成;
            LineData2.Add(new LineData(0, 0, xKeta1, yKeta1, xKe, -b桁幅 / 2 - b桁成, 0, 0));
            LineData2.Add(new LineData(0, 0, xKeta0, yKeta0, xKeta1, yKeta1, 0, 0));
            LineData2.Add(new LineData(0, 2, -2 * b桁幅, -b桁幅 / 2 - b桁幅 / 2 * Ji_m, xKe, -b桁幅 / 2 - b桁幅 / 2 * Ji_m, 0, 0));

            // Curve heights divided by eg at x = -Sorimoto * Si - b桁幅 / 2 and + b桁幅 / 2, and at
            // both points moved right by sumiHalf.
            double oe = Sori(-Sorimoto * Si - b桁幅 / 2, 0, 1) / eg;
            double og = Sori(-Sorimoto * Si - b桁幅 / 2 + b隅木幅 * r2 / 2, 0, 1) / eg;
            double oi = Sori(-Sorimoto * Si + b桁幅 / 2, 0, 1) / eg;
            double ok = Sori(-Sorimoto * Si + b桁幅 / 2 + b隅木幅 * r2 / 2, 0, 1) / eg;

            // O1-O2 and O3-O4 are 45-degree lines across the b桁幅 band, sumiHalf left and right of
            // centre. O5 to O8 move their ends by the curve heights, the a地角 slope and b隅木反り.
            double xO1 = b桁幅 / 2 - sumiHalf, yO1 = b桁幅 / 2;
            double xO2 = -b桁幅 / 2 - sumiHalf, yO2 = -b桁幅 / 2;
            LineData2.Add(new LineData(0, 0, xO1, yO1, xO2, yO2, 0, 0));
            double xO3 = b桁幅 / 2 + sumiHalf, yO3 = b桁幅 / 2;
            double xO4 = -b桁幅 / 2 + sumiHalf, yO4 = -b桁幅 / 2;
            LineData2.Add(new LineData(0, 0, xO3, yO3, xO4, yO4, 0, 0));
            double xO5 = -b桁幅 / 2 - sumiHalf, yO5 = -b桁幅 / 2 - b桁幅 / 2 * Ji_m + oe - sumiHalf * Ji_m - b隅木反り;
            double xO6 = -b桁幅 / 2 + sumiHalf, yO6 = -b桁幅 / 2 - b桁幅 / 2 * Ji_m + og - b隅木反り;
            LineData2.Add(new LineData(0, 0, xO2, yO2, xO5, yO5, 0, 0));
            LineData2.Add(new LineData(0, 0, xO4, yO4, xO6, yO6, 0, 0));
            LineData2.Add(new LineData(0, 0, xO5, yO5, xO6, yO6, 0, 0));
            double xO7 = b桁幅 / 2 - sumiHalf, yO7 = b桁幅 / 2 + (b桁幅 / 2 * Ji_m - oi) - (b桁幅 - sumiHalf) * Ji_m + b隅木反り;
            double xO8 = b桁幅 / 2 + sumiHalf, yO8 = b桁幅 / 2 + (b桁幅 / 2 * Ji_m - ok) - b桁幅 * Ji_m + b隅木反り;
            LineData2.Add(new LineData(0, 0, xO1, yO1, xO7, yO7, 0, 0));
            LineData2.Add(new LineData(0, 0, xO3, yO3, xO8, yO8, 0, 0));
            LineData2.Add(new LineData(0, 0, xO7, yO7, xO8, yO8, 0, 0));

            double xQ1 = -b桁幅 / 2, yQ1 = -b桁幅 / 2 - b桁成;
            double xQ2 = -b桁幅 / 2;
            double xQ3 = b桁幅 / 2, yQ3 = -b桁幅 / 2 - b桁成;
            double yQ2 = ((yO5 + yO6) / 2 + yQ1) / 2;
            // en and eo are the slope and intercept of O5-O6, evaluated at xQ3 to place Q4. The
            // same is done with O7-O8 at xQ6 for Q8. Q2 and Q10 sit halfway between an edge height
            // and a midpoint height.
            double en = (yO6 - yO5) / (xO6 - xO5);
            double eo = yO5 - en * xO5;
            yc = en * xQ3 + eo;
            double xQ4 = b桁幅 / 2, yQ4 = yc;
            double xQ5 = (xQ4 + xQ3) / 2, yQ5 = (yQ4 + yQ3) / 2;
            LineData2.Add(new LineData(0, 0, xQ1, yQ1, xQ2, yQ2, 0, 0));
            LineData2.Add(new LineData(0, 0, xQ2, yQ2, xQ5, yQ5, 0, 0));
            LineData2.Add(new LineData(0, 0, xQ5, yQ5, xQ3, yQ3, 0, 0));

            double xQ6 = -b桁幅 / 2, yQ6 = b桁幅 / 2 + b桁成;
            double xQ7 = b桁幅 / 2, yQ7 = b桁幅 / 2 + b桁成;
            en = (yO8 - yO7) / (xO8 - xO7);
            eo = yO7 - en * xO7;
            yc = en * xQ6 + eo;
            double xQ8 = -b桁幅 / 2, yQ8 = yc;
            double xQ9 = (xQ8 + xQ6) / 2, yQ9 = (yQ8 + yQ6) / 2;
            double xQ10 = (xO7 + xO8) / 2, yQ10 = ((yO7 + yO8) / 2 + yQ7) / 2;
            LineData2.Add(new LineData(0, 0, xQ6, yQ6, xQ9, yQ9, 0, 0));
            LineData2.Add(new LineData(0, 0, xQ9, yQ9, xQ10, yQ10, 0, 0));
            LineData2.Add(new LineData(0, 0, xQ10, yQ10, xQ7, yQ7, 0, 0));
            LineData2.Add(new LineData(0, 2, xQ2, yQ2, xQ9, yQ9, 0, 0));
            LineData2.Add(new LineData(0, 2, xQ5, yQ5, xQ10, yQ10, 0, 0));
            LineData2.Add(new LineData(0, 2, xQ8, yQ8, xO7, yO7, 0, 0));
            LineData2.Add(new LineData(0, 2, xQ4, yQ4, xO6, yO6, 0, 0));

            LineData2.Add(new LineData(0, 2, -b桁幅 / 2, b桁幅 / 2 + b桁幅 / 2 * Ji_m - oi, b桁幅 / 2 - sumiHalf, b桁幅 / 2 + b桁幅 / 2 * Ji_m - oi - (b桁幅 - sumiHalf) * Ji_m, 0, 0));
            double xZ1 = b桁幅 / 2, yZ1 = b桁幅 / 2 + b桁幅 / 2 * Ji_m - ok - b桁幅 * Ji_m;
            double xZ2 = b桁幅 / 2 + sumiHalf, yZ2 = b桁幅 / 2 + b桁幅 / 2 * Ji_m - ok - b桁幅 * Ji_m;
            LineData2.Add(new LineData(0, 2, -b桁幅 / 2, b桁幅 / 2 + b桁幅 / 2 * Ji_m - ok, xZ1, yZ1, 0, 0));
            LineData2.Add(new LineData(0, 2, xZ1, yZ1, xZ2, yZ2, 0, 0));
            LineData2.Add(new LineData(0, 2, xZ2, yZ2, xO8, yO8, 0, 0));
            LineData2.Add(new LineData(0, 2, -b桁幅 / 2, -b桁幅 / 2 - b桁幅 / 2 * Ji_m + oe, -b桁幅 / 2 - sumiHalf, -b桁幅 / 2 - b桁幅 / 2 * Ji_m + oe - sumiHalf * Ji_m, 0, 0));

            // Moves only this block's range, starting at startKeta.
            int endKeta = LineData2.Count();
            for (int i = startKeta; i < endKeta; i++)
            {
                LineData2[i].P1 = LineData2[i].P1 + mz;
                LineData2[i].P2 = LineData2[i].P2 + na;
                LineData2[i].P3 = LineData2[i].P3 + mz;
                LineData2[i].P4 = LineData2[i].P4 + na;
            }

            // Finds where the scaled p2 curve crosses x = -2 * b桁幅 - SoriL, which lands on -2 *
            // b桁幅 after the later move by SoriL. Walking down from nEnd, yc is computed on each
            // chord at that x, and Inside accepts it once xc is within the chord's x range.
            // Without a hit, qk ends at 1.
            int qk = 0;
            x5 = -2 * b桁幅 - SoriL; y5 = 1000; x6 = -2 * b桁幅 - SoriL; y6 = -1000;
            for (int i = nEnd; i >= 1; i--)
            {
                x1 = p2x[i]; y1 = p2y[i] / eg;
                x2 = p2x[i - 1]; y2 = p2y[i - 1] / eg;
                xc = -2 * b桁幅 - SoriL;
                yc = (y2 - y1) / (x2 - x1) * (xc - x1) + y1;
                qk = i;
                if (Inside()) { break; }
            }
            double xQl = xc, yQl = yc;
            // Draws the curve only from nEnd down to the crossing, then a segment to the origin
            // and a mark. The move after adds SoriL and lowers these by b桁幅 / 2 + b桁幅 / 2 * Ji_m
            // beyond na.
            for (int i = nEnd; i >= qk + 1; i--)
            {
                LineData2.Add(new LineData(0, 0, p2x[i], p2y[i] / eg, p2x[i - 1], p2y[i - 1] / eg, 0, 0));
            }
            LineData2.Add(new LineData(0, 0, xQl, yQl, p2x[qk], p2y[qk] / eg, 0, 0));
            LineData2.Add(new LineData(0, 0, p2x[p2x.Count - 1], p2y[p2x.Count - 1] / eg, 0, 0, 0, 0));
            AddMark();

            int endKeta2 = LineData2.Count();
            for (int i = endKeta; i < endKeta2; i++)
            {
                LineData2[i].P1 = LineData2[i].P1 + SoriL;
                LineData2[i].P2 = LineData2[i].P2 - b桁幅 / 2 - b桁幅 / 2 * Ji_m + na;
                LineData2[i].P3 = LineData2[i].P3 + SoriL;
                LineData2[i].P4 = LineData2[i].P4 - b桁幅 / 2 - b桁幅 / 2 * Ji_m + na;
            }

            // Added after the last shift loop, so these stay around the sheet origin: y = -x and
            // its parallels y = -x + sumiHalf and y = -x - sumiHalf.
            LineData2.Add(new LineData(0, 2, 0, 0, -500, 500, 0, 0));
            LineData2.Add(new LineData(0, 2, 0 + sumiHalf, 0, -500 + b隅木幅 / 4 * r2, 500 + b隅木幅 / 4 * r2, 0, 0));
            LineData2.Add(new LineData(0, 2, 0, 0 - sumiHalf, -500 - b隅木幅 / 4 * r2, 500 - b隅木幅 / 4 * r2, 0, 0));

            // Slope triangles for a兼角 and a地角 at the heights of the first two blocks, at x = SoriL
            // + 150, or Si + 150 when Sorimoto is 0.
            double xAng = SoriL + 150;
            if (Sorimoto == 0) { xAng = Si + 150; }
            AddAngle(xAng, yoffset, Hen_m, henMSin);
            AddAngle(xAng, yoffset2, Ji_m, jiMSin);

            // Centres the sheet. xCenter is midway between xRight and xW5, yCenter is midway
            // between lr and yBottom, and every segment is moved by minus these. lr stays 0 if no
            // rotated-view chord was drawn.
            double xCenter = (xRight + xW5) / 2;
            double yCenter = (lr + yBottom) / 2;
            for (int i = 0; i < LineData2.Count(); i++)
            {
                LineData2[i].P1 = LineData2[i].P1 - xCenter;
                LineData2[i].P2 = LineData2[i].P2 - yCenter;
                LineData2[i].P3 = LineData2[i].P3 - xCenter;
                LineData2[i].P4 = LineData2[i].P4 - yCenter;
            }
        }
    }
}
