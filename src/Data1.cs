/*
 * Builds the segment list LineData1 from the dimensions held in Form2.Sunpou. The list holds
 * several views: an elevation of the curved rafter and 茅負 lines, a plan, a section, a development
 * of the hip turned through 45°, and a detail at the beam. Curve heights come from the local
 * function Sori, sampled every quarter Si into p1, p2 and p3, and those samples feed the later
 * views. The local helpers share the scratch points x1–y2, x5–y6 and xc, yc, so each line-meeting
 * call must be set up just before it and read just after it. Each view is drawn near its own
 * origin, then moved by adding offsets to P1–P4 over an index range of LineData1, and a last pass
 * centres the whole drawing.
 */
using System.Collections.Generic;
using System.Linq;
using static System.Math;

namespace BradaBex
{
    /// <summary>
    /// The drawing of a single eave (一軒): Data2's views for its one layer of rafters, the 地垂木
    /// (Ji_angle, Ji_wari) carrying the 茅負 at their ends, with nothing of a second layer.
    /// </summary>
    class Data1
    {
        /// <summary>
        /// Static and rebuilt from scratch by each lineData1 call.
        /// </summary>
        public static List<LineData> LineData1;
        /// <summary>
        /// Each call assigns a new list, so a reference taken to the old list keeps the old
        /// drawing. Groups are shifted by index ranges read from LineData1.Count(), so the position
        /// of an Add decides which offsets that segment receives.
        /// </summary>
        public static void lineData1()
        {
            LineData1 = new List<LineData>();

            // Every branch below tests only the values 0 and 1, so any other value leaves Temp_d
            // and Average_d at 0 and skips the layout-specific lines.
            int a寄 = Form2.Sunpou.Taruki_sin;//垂木芯　左側から　とんまる0　ちょんせん1　
            double Si = Form2.Sunpou.Si;
            double a地角 = Form2.Sunpou.Ji_angle;
            int a地割 = Form2.Sunpou.Ji_wari;
            double b桁幅 = Form2.Sunpou.Keta_W;
            double b桁成 = Form2.Sunpou.Keta_H;
            double b隅木幅 = Form2.Sunpou.Sumigi_W;
            double b隅木反り = Form2.Sunpou.Kiamari;
            double b垂木幅 = Form2.Sunpou.Taruki_W;
            double b垂木成 = Form2.Sunpou.Taruki_H;
            double b茅負幅 = Form2.Sunpou.Kayaoi_W;
            double b茅負成 = Form2.Sunpou.Kayaoi_H;
            double c反り高 = Form2.Sunpou.Sori_H;
            double Tawami = Form2.Sunpou.Tawami;
            int Sorimoto = Form2.Sunpou.Sorimoto;
            double Sorimasi = Form2.Sunpou.Sorimasi;
            //---------------------------------------------
            double Ji_m = a地角;
            // jiMSin and jiMCos are the sine and cosine of the angle whose tangent is Ji_m; for
            // Ji_m = 0.5 the root is about 1.118, giving about 0.447 and 0.894.
            double jiMSin = Ji_m / Sqrt(1 + Pow(a地角, 2));
            double jiMCos = 1 / Sqrt(1 + Pow(a地角, 2));
            //---------------------------------
            double r2 = Sqrt(2);
            // Half the hip width measured along an axis at 45° to it; b隅木幅 = 100 gives about 70.7.
            double sumiHalf = b隅木幅 / 2 * r2;
            // SoriL is the run of the Sorimoto divisions and is used below as the x shift that
            // places the plan and the beam drawing.
            double SoriL = Sorimoto * Si;
            // Quarter-Si steps over the Ji divisions and the Sorimoto divisions.
            int nEnd = (a地割 + Sorimoto) * 4;
            // Index of the last rafter that reaches the hip.
            int k0 = a地割 * 4;

            // Temp_W is the clear gap between neighbouring rafters; layout 0 adds half of it,
            // layout 1 subtracts half a rafter width instead.
            double Temp_W = Si - b垂木幅;
            double Temp_d = 0;
            // Temp_d is a地割 bays plus that half-gap or minus half a rafter, less the curve
            // height's horizontal share c反り高·jiMSin, plus sumiHalf.
            if (a寄 == 0) { Temp_d = Temp_W / 2 + a地割 * Si - c反り高 * jiMSin + sumiHalf; }
            if (a寄 == 1) { Temp_d = -b垂木幅 / 2 + a地割 * Si - c反り高 * jiMSin + sumiHalf; }
            // p1 samples the curve at the rafter's line and p2 the same curve one rafter width
            // further left; both get nEnd + 1 points.
            List<double> p1x = new List<double>();
            List<double> p1y = new List<double>();
            List<double> p2x = new List<double>();
            List<double> p2y = new List<double>();

            double Average_d = 0;

            // Worked case: Si = 100, b垂木幅 = 40, a地割 = 3, Sorimoto = 5 gives Average_d = 800 + 30 =
            // 830 for layout 0 and 800 − 20 = 780 for layout 1.
            if (a寄 == 0) { Average_d = (a地割 + Sorimoto) * Si + Temp_W / 2; }
            if (a寄 == 1) { Average_d = (a地割 + Sorimoto) * Si - b垂木幅 / 2; }

            // offset is a fixed shape constant inside Sori; it cancels out at both ends of the
            // curve.
            double offset = 10;

            // Sori returns baseY at px = 0 and baseY + c反り高·scale at |px| = Average_d, where the
            // Tan(Tawami) term vanishes. Trace at |px| = Average_d: the ratio under the root is
            // 2·10 − 1 = 19, √(100 − 19) = 9, and 10·c − 9·c = c. Only |px| is used, so the curve
            // is symmetric about 0.
            double Sori(double px, double baseY, double scale)
            {
                return baseY + offset * c反り高 * scale - c反り高 * scale * Sqrt(Pow(offset, 2) - (2 * offset - 1) * Pow(1 - offset, 2) * Pow(Abs(px), 2) / Pow(Sqrt(2 * offset - 1) * (Abs(px) - Average_d) * Tan(Tawami) + Average_d * (1 - offset), 2));
            }

            // Shared scratch points: x5–y6 is one line, x1–y2 a second, and xc, yc the result. The
            // helpers below read and write these, so a caller sets both lines right before a call
            // and copies xc, yc out before the next call.
            double x1 = 0, y1 = 0, x2 = 0, y2 = 0, x5 = 0, y5 = 0, x6 = 0, y6 = 0, xc = 0, yc = 0;

            // Intersect meets the infinite lines through (x5,y5)–(x6,y6) and (x1,y1)–(x2,y2) by
            // their slopes k1 and k2, so both lines need a finite slope; the point is written to
            // xc, yc.
            void Intersect()
            {
                double k1 = (y6 - y5) / (x6 - x5), k2 = (y2 - y1) / (x2 - x1);
                xc = (k1 * x5 - y5 - k2 * x1 + y1) / (k1 - k2);
                yc = (y6 - y5) / (x6 - x5) * (xc - x5) + y5;
            }

            // Inside is true only when xc, yc lies within the bounding boxes of both segments,
            // which tells a meeting on both segments from one on their extensions. The single |
            // evaluates every comparison, with the same result as ||.
            bool Inside()
            {
                return !(xc > Max(x5, x6) | xc > Max(x1, x2) | yc > Max(y5, y6) | yc > Max(y1, y2)
                    | xc < Min(x5, x6) | xc < Min(x1, x2) | yc < Min(y5, y6) | yc < Min(y1, y2));
            }

            // Lines whose slopes have equal magnitude, parallel ones included, are not met at all
            // and report false.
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

            // CrossCurve walks chords of the Sori curve for the given baseY and scale. Chord i
            // runs from x = −Average_d − i·Si/4 to step i + next, and the walk stops at the first
            // chord the line x5–x6 crosses. next = 1 steps further left and −1 steps right; first
            // = −4 starts one Si to the right of −Average_d. If no chord is crossed, xc, yc keep
            // whatever the last attempt left there.
            void CrossCurve(int first, int last, int next, double baseY, double scale)
            {
                for (int i = first; i <= last; i++)
                {
                    x1 = -Average_d - i * Si / 4;
                    y1 = Sori(x1, baseY, scale);
                    // A zero curve height forces each chord end flat at baseY without relying on
                    // the Sori expression.
                    if (c反り高 == 0) { y1 = baseY; }
                    x2 = -Average_d - (i + next) * Si / 4;
                    y2 = Sori(x2, baseY, scale);
                    if (c反り高 == 0) { y2 = baseY; }
                    if (TryIntersect()) { break; }
                }
            }

            // AddMark draws a small triangle with its apex at the origin and its base 10 to either
            // side at y = −√500 (about −22.4). It is added in local coordinates, so it takes the
            // shift of the group open when it is called.
            void AddMark()
            {
                double xm0 = 0, ym0 = 0, xm1 = -10, ym1 = -Sqrt(500), xm2 = 10, ym2 = -Sqrt(500);
                LineData1.Add(new LineData(0, 0, xm0, ym0, xm1, ym1, 0, 0));
                LineData1.Add(new LineData(0, 0, xm1, ym1, xm2, ym2, 0, 0));
                LineData1.Add(new LineData(0, 0, xm2, ym2, xm0, ym0, 0, 0));
            }

            // AddRafter draws two vertical sides at xa (ya1 to ya2) and xb (yb1 to yb2), the line
            // joining their starts, and a second line from (xa, ye1) to (xb, ye2).
            void AddRafter(double xa, double xb, double ya1, double ya2, double yb1, double yb2, double ye1, double ye2)
            {
                LineData1.Add(new LineData(0, 0, xa, ya1, xa, ya2, 0, 0));
                LineData1.Add(new LineData(0, 0, xb, yb1, xb, yb2, 0, 0));
                LineData1.Add(new LineData(0, 0, xa, ya1, xb, yb1, 0, 0));
                LineData1.Add(new LineData(0, 0, xa, ye1, xb, ye2, 0, 0));
            }

            // AddAngle draws, at (ox, oy), a slope triangle of run 300 and rise 300·m, then type-2
            // construction lines using mSin, a √2 run (300·r2) and a rise of 300·r2·m. For m = 0.5
            // the rise is 150 and the √2 run about 424.
            void AddAngle(double ox, double oy, double m, double mSin)
            {
                LineData1.Add(new LineData(0, 0, ox, oy, 300 + ox, oy, 0, 0));
                LineData1.Add(new LineData(0, 0, 300 + ox, oy, 300 + ox, 300 * m + oy, 0, 0));
                LineData1.Add(new LineData(0, 0, 300 + ox, 300 * m + oy, ox, oy, 0, 0));
                LineData1.Add(new LineData(0, 2, ox, oy, 300 + ox, 300 * mSin + oy, 0, 0));
                LineData1.Add(new LineData(0, 2, ox, oy, 300 * r2 + ox, 300 * m + oy, 0, 0));
                LineData1.Add(new LineData(0, 2, 300 + ox, oy, 300 * r2 + ox, oy, 0, 0));
                LineData1.Add(new LineData(0, 2, 300 * r2 + ox, 300 * m + oy, 300 * r2 + ox, oy, 0, 0));
                LineData1.Add(new LineData(0, 2, ox, oy, 300 + ox, 300 * r2 * m + oy, 0, 0));
                LineData1.Add(new LineData(0, 2, 300 + ox, 300 * m + oy, 300 + ox, 300 * r2 * m + oy, 0, 0));
            }

            // One sample per quarter Si. At i = 0, x = −Average_d, where Sori gives c反り高. At i =
            // nEnd, x = −Average_d + (a地割 + Sorimoto)·Si, which is Temp_W/2 for layout 0 and
            // −b垂木幅/2 for layout 1.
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

            // Elevation group: everything added from here to the first shift loop is drawn in
            // elevation coordinates and later moved by xoffset and yoffset.
            LineData1.Add(new LineData(0, 1, xp1, yp1, xp2, yp2, 0, 0));
            for (int i = 0; i <= nEnd - 1; i++)
            {
                LineData1.Add(new LineData(0, 0, p1x[i], p1y[i], p1x[i + 1], p1y[i + 1], 0, 0));
            }
            // Closes the curve from its last sample back to the origin.
            LineData1.Add(new LineData(0, 0, p1x[p1x.Count - 1], p1y[p1x.Count - 1], 0, 0, 0, 0));
            //--------------------------------------

            //茅負の外形線
            List<double> p3x = new List<double>();
            List<double> p3y = new List<double>();
            for (int i = 0; i <= nEnd; i++)
            {
                // The 茅負 outline is the same curve raised by b茅負成 with its height scaled by
                // Sorimasi; the closing line drops to (0, b茅負成).
                xc = -Average_d + i * Si / 4;
                yc = Sori(xc, b茅負成, Sorimasi);
                p3x.Add(xc);
                p3y.Add(yc);
            }
            for (int i = 0; i <= nEnd - 1; i++)
            {
                LineData1.Add(new LineData(0, 0, p3x[i], p3y[i], p3x[i + 1], p3y[i + 1], 0, 0));
            }
            LineData1.Add(new LineData(0, 0, p3x[p3x.Count - 1], p3y[p3x.Count - 1], 0, b茅負成, 0, 0));

            // x88, y88 is the outer end of the rafter curve and x81, y81 that of the 茅負 curve;
            // both sit at x = −Average_d.
            double x88 = p1x[0];//垂木
            double y88 = p1y[0];
            double x81 = p3x[0];
            double y81 = p3y[0];

            // A line from the rafter end whose x falls 1000·jiMSin for each 1000 of rise.
            // CrossCurve walks outward over 21 chords of the 茅負 curve to find x4, y4 where the
            // line meets it.
            x5 = x88; y5 = y88; x6 = x88 - 1000 * jiMSin; y6 = y88 + 1000;
            CrossCurve(0, 20, 1, b茅負成, Sorimasi);
            double x4 = xc, y4 = yc;
            LineData1.Add(new LineData(0, 0, x88, y88, x4, y4, 0, 0));
            LineData1.Add(new LineData(0, 0, x81, y81, x4, y4, 0, 0));

            // xp3 moves −Average_d right by the curve height's horizontal share; x82 lies sumiHalf
            // further left.
            double xp3 = -Average_d + c反り高 * jiMSin, yp3 = 0;
            LineData1.Add(new LineData(0, 2, xp3, yp3, x88, y88, 0, 0));

            //-------------------
            double x82 = -Average_d + c反り高 * jiMSin - sumiHalf;
            double y82 = 0;
            x5 = x82; y5 = y82; x6 = x82 - 1000 * jiMSin; y6 = y82 + 1000;
            // A line of the same direction from x82 is met first with the rafter curve stepping
            // right (x83, y83), then with the 茅負 curve over 7 chords (x84, y84).
            CrossCurve(0, 20, -1, 0, 1);
            double x83 = xc, y83 = yc;
            LineData1.Add(new LineData(0, 2, x82, y82, x83, y83, 0, 0));

            x5 = x82; y5 = y82; x6 = x82 - 1000 * jiMSin; y6 = y82 + 1000;
            CrossCurve(0, 6, -1, b茅負成, Sorimasi);
            double x84 = xc, y84 = yc;
            LineData1.Add(new LineData(0, 0, x83, y83, x84, y84, 0, 0));
            LineData1.Add(new LineData(0, 0, x88, y88, x83, y83, 0, 0));
            LineData1.Add(new LineData(0, 0, x4, y4, x84, y84, 0, 0));

            //垂木の木口
            for (int i = 4; i <= nEnd; i += 4)
            {
                // The rafter end at every fourth sample, so one per Si from the first full bay: a
                // rectangle b垂木幅 wide between p1 and p2 and b垂木成 deep below the curve.
                LineData1.Add(new LineData(0, 0, p1x[i], p1y[i], p2x[i], p2y[i], 0, 0));
                LineData1.Add(new LineData(0, 0, p1x[i], p1y[i], p1x[i], p1y[i] - b垂木成, 0, 0));
                LineData1.Add(new LineData(0, 0, p2x[i], p2y[i], p2x[i], p2y[i] - b垂木成, 0, 0));
                LineData1.Add(new LineData(0, 0, p1x[i], p1y[i] - b垂木成, p2x[i], p2y[i] - b垂木成, 0, 0));
            }

            // The 茅負's back face met with the curves, for the hip development.
            x5 = xp3 + b茅負幅 * jiMCos; y5 = 0; x6 = x5 - 1000 * jiMSin; y6 = y5 + 1000;
            // Each back-face line is met first with the rafter curve and then with the 茅負 curve.
            // Only the heights are kept: yS1 and ySc2 through xp3, ySc3 and yS4 through x82, for
            // the V points of the development. Starting at −4 begins the search one Si right of
            // the curve end.
            CrossCurve(-4, 20, -1, 0, 1);
            double yS1 = yc;
            CrossCurve(-4, 20, -1, b茅負成, Sorimasi);
            double ySc2 = yc;
            x5 = x82 + b茅負幅 * jiMCos; y5 = 0; x6 = x5 - 1000 * jiMSin; y6 = y5 + 1000;
            CrossCurve(-4, 20, -1, 0, 1);
            double ySc3 = yc;
            CrossCurve(-4, 20, -1, b茅負成, Sorimasi);
            double yS4 = yc;

            // Added before the shift so the mark moves with the elevation.
            AddMark();

            //------
            double xoffset = SoriL, yoffset = -Temp_d - c反り高 * Sorimasi - b茅負成 - 500;

            // Every segment so far is moved right by xoffset and down by yoffset; yoffset clears
            // Temp_d, the raised 茅負 height and a margin of 500. P1 and P3 take the x shift and P2
            // and P4 the y shift. Later segments are in plan coordinates and are not touched by
            // this loop.
            int b_c = LineData1.Count();
            for (int i = 0; i < b_c; i++)
            {
                LineData1[i].P1 = LineData1[i].P1 + xoffset;
                LineData1[i].P2 = LineData1[i].P2 + yoffset;
                LineData1[i].P3 = LineData1[i].P3 + xoffset;
                LineData1[i].P4 = LineData1[i].P4 + yoffset;
            }

            //---------補助線--------
            double yBottom = yoffset - b桁成 * 2 - b桁幅 - 600;
            // xRight and yBottom bound the drawing and are reused for the final centring; with
            // Sorimoto 0, Si replaces SoriL here.
            double xRight = SoriL + 1000;
            if (Sorimoto == 0) { xRight = Si + 1000; }
            LineData1.Add(new LineData(0, 1, 0, 450, 0, yBottom, 0, 0));
            LineData1.Add(new LineData(0, 1, -2 * b桁幅 - 150, 0, xRight, 0, 0, 0));
            double xq1 = 300, yq1 = 300, xq2 = -(Temp_d + 300), yq2 = -(Temp_d + 300);
            // A type-1 line on y = x through (300, 300); the same endpoints are reused later as
            // x5–x6 to find M2.
            LineData1.Add(new LineData(0, 1, xq1, yq1, xq2, yq2, 0, 0));

            double xHalf = SoriL + 0.5 * Si;
            if (Sorimoto == 0) { xHalf = Si + 0.5 * Si; }
            // Beam in plan: lines at ±b桁幅/2 about y = 0 from x = −2·b桁幅 to xHalf, and the matching
            // pair about x = 0 down to y = −2·b桁幅.
            LineData1.Add(new LineData(0, 0, xHalf, -b桁幅 / 2, -2 * b桁幅, -b桁幅 / 2, 0, 0));
            LineData1.Add(new LineData(0, 0, -2 * b桁幅, -b桁幅 / 2, -2 * b桁幅, b桁幅 / 2, 0, 0));
            LineData1.Add(new LineData(0, 0, -2 * b桁幅, b桁幅 / 2, xHalf, b桁幅 / 2, 0, 0));
            LineData1.Add(new LineData(0, 0, b桁幅 / 2, 300, b桁幅 / 2, -2 * b桁幅, 0, 0));
            LineData1.Add(new LineData(0, 0, b桁幅 / 2, -2 * b桁幅, -b桁幅 / 2, -2 * b桁幅, 0, 0));
            LineData1.Add(new LineData(0, 0, -b桁幅 / 2, -2 * b桁幅, -b桁幅 / 2, 300, 0, 0));

            double xJ = SoriL, yJ = -Temp_d;
            // Marks the row y = −Temp_d that the plan curves below are measured from.
            LineData1.Add(new LineData(0, 1, xJ, yJ, -Temp_d, -Temp_d, 0, 0));

            //---隅木-----
            x5 = 0; y5 = sumiHalf; x6 = -sumiHalf; y6 = 0;
            // The hip edge runs at 45° through (0, sumiHalf) and (−sumiHalf, 0). The first
            // rafter's top in plan is its curve height times jiMSin below −Temp_d, less
            // b垂木幅·jiMCos. Intersect gives N1 on the hip edge, and N2 is N1 moved sumiHalf right
            // and down, across the hip.
            x1 = p1x[4] + SoriL; y1 = -p1y[4] * jiMSin - b垂木幅 * jiMCos - Temp_d;
            x2 = p2x[4] + SoriL; y2 = -p2y[4] * jiMSin - b垂木幅 * jiMCos - Temp_d;
            Intersect();
            double xN1 = xc, yN1 = yc;
            double xN2 = xN1 + sumiHalf, yN2 = yN1 - sumiHalf;
            LineData1.Add(new LineData(0, 0, xN1, yN1, xN2, yN2, 0, 0));
            LineData1.Add(new LineData(0, 2, xN1, yN1, x2, y2, 0, 0));
            double xN3 = 300 - sumiHalf, yN3 = 300;
            double xN4 = 300, yN4 = 300 - sumiHalf;
            LineData1.Add(new LineData(0, 0, xN1, yN1, xN3, yN3, 0, 0));
            LineData1.Add(new LineData(0, 0, xN2, yN2, xN4, yN4, 0, 0));

            for (int i = 0; i <= nEnd - 1; i++)
            {
                // Plan curve of the rafter line: heights enter only as −p1y·jiMSin, so a zero
                // curve height gives the straight row y = −Temp_d.
                LineData1.Add(new LineData(0, 0, p1x[i] + SoriL, -p1y[i] * jiMSin - Temp_d, p1x[i + 1] + SoriL, -p1y[i + 1] * jiMSin - Temp_d, 0, 0));
            }
            // The closing line differs by layout: to the last sample for layout 0, to SoriL + Si/2
            // for layout 1.
            if (a寄 == 0)
            {
                LineData1.Add(new LineData(0, 0, xJ, yJ, p1x[p1x.Count - 1] + SoriL, -p1y[p1y.Count - 1] * jiMSin - Temp_d, 0, 0));
            }
            if (a寄 == 1)
            {
                LineData1.Add(new LineData(0, 0, xJ, yJ, SoriL + 0.5 * Si, -p1y[p1y.Count - 1] * jiMSin - Temp_d, 0, 0));
            }

            double xK0 = p1x[0] + SoriL, yK0 = -p1y[0] * jiMSin - Temp_d;
            // Setting yK1 = xK1 puts K1 on the 45° line y = x.
            double xK1 = x83 + SoriL, yK1 = xK1;
            LineData1.Add(new LineData(0, 0, xK0, yK0, xK1, yK1, 0, 0));

            for (int i = 1; i <= nEnd - 1; i++)
            {
                // A second curve b茅負幅·jiMCos above the first, starting from the second sample; its
                // left end is found as M2, where the first chord's line meets the line (xq1,
                // yq1)–(xq2, yq2).
                LineData1.Add(new LineData(0, 0, p1x[i] + SoriL, -p1y[i] * jiMSin - Temp_d + b茅負幅 * jiMCos, p1x[i + 1] + SoriL, -p1y[i + 1] * jiMSin - Temp_d + b茅負幅 * jiMCos, 0, 0));
            }
            if (a寄 == 0)
            {
                LineData1.Add(new LineData(0, 0, p1x[p1x.Count - 1] + SoriL, -p1y[p1y.Count - 1] * jiMSin - Temp_d + b茅負幅 * jiMCos, SoriL, -Temp_d + b茅負幅 * jiMCos, 0, 0));
            }
            if (a寄 == 1)
            {
                LineData1.Add(new LineData(0, 0, p1x[p1x.Count - 1] + SoriL, -p1y[p1y.Count - 1] * jiMSin - Temp_d + b茅負幅 * jiMCos, SoriL + 0.5 * Si, -Temp_d + b茅負幅 * jiMCos, 0, 0));
            }

            double xM1 = p1x[1] + SoriL, yM1 = -p1y[1] * jiMSin - Temp_d + b茅負幅 * jiMCos;
            x5 = xq1; y5 = yq1; x6 = xq2; y6 = yq2;
            x1 = p1x[0] + SoriL; y1 = -p1y[0] * jiMSin - Temp_d + b茅負幅 * jiMCos;
            x2 = p1x[1] + SoriL; y2 = -p1y[1] * jiMSin - Temp_d + b茅負幅 * jiMCos;
            Intersect();
            double xM2 = xc, yM2 = yc;
            LineData1.Add(new LineData(0, 0, xM1, yM1, xM2, yM2, 0, 0));
            LineData1.Add(new LineData(0, 0, xK1, yK1, xM2, yM2, 0, 0));

            double xS2 = -Temp_d + sumiHalf, yS2 = -Temp_d;
            // These lines join elevation points to plan points. The elevation points were stored
            // before the shift loop, so xoffset and yoffset are added to them by hand.
            LineData1.Add(new LineData(0, 2, xp3 + xoffset, yp3 + yoffset, xS2, yS2, 0, 0));
            LineData1.Add(new LineData(0, 2, x88 + xoffset, y88 + yoffset, xK0, yK0, 0, 0));
            double xS3 = -Temp_d, yS3 = -Temp_d;
            LineData1.Add(new LineData(0, 2, x82 + xoffset, y82 + yoffset, xS3, yS3, 0, 0));
            LineData1.Add(new LineData(0, 2, x83 + xoffset, y83 + yoffset, xK1, yK1, 0, 0));

            //垂木芯　隅木まで、隅木より先は桁芯まで
            if (a寄 == 0)
            {
                // Centre lines end on the hip line y = x − sumiHalf. Layout 0 covers rafters up to
                // index a地割·4; layout 1 stops one rafter earlier, and the loop after both starts
                // at (a地割 + 1)·4.
                for (int i = 4; i <= a地割 * 4; i += 4)
                {
                    LineData1.Add(new LineData(0, 1, p1x[i] - b垂木幅 / 2 + SoriL, yoffset - 400, p1x[i] - b垂木幅 / 2 + SoriL, p1x[i] - b垂木幅 / 2 - sumiHalf + SoriL, 0, 0));
                }
            }
            if (a寄 == 1)
            {
                for (int i = 4; i <= (a地割 - 1) * 4; i += 4)
                {
                    LineData1.Add(new LineData(0, 1, p1x[i] - b垂木幅 / 2 + SoriL, yoffset - 400, p1x[i] - b垂木幅 / 2 + SoriL, p1x[i] - b垂木幅 / 2 - sumiHalf + SoriL, 0, 0));
                }
            }
            for (int i = (a地割 + 1) * 4; i <= nEnd; i += 4)
            {
                // Rafters past the hip get centre lines running up to y = 0.
                LineData1.Add(new LineData(0, 1, p1x[i] - b垂木幅 / 2 + SoriL, yoffset - 400, p1x[i] - b垂木幅 / 2 + SoriL, 0, 0, 0));
            }

            // Rafters up to k0 end at the hip; those past it rest on the beam.
            for (int i = 4; i <= k0; i += 4)
            {
                // tya and tyb are the tops of the rafter's two sides in plan. Up to k0 the sides
                // end on the hip line (x − sumiHalf); beyond k0, on the beam face −b桁幅/2. The last
                // two arguments raise the start by b垂木成·jiMSin for the inner line.
                double tya = -p1y[i] * jiMSin - b垂木幅 * jiMCos - Temp_d;
                double tyb = -p2y[i] * jiMSin - b垂木幅 * jiMCos - Temp_d;
                AddRafter(p1x[i] + SoriL, p2x[i] + SoriL, tya, p1x[i] - sumiHalf + SoriL, tyb, p2x[i] - sumiHalf + SoriL, tya + b垂木成 * jiMSin, tyb + b垂木成 * jiMSin);
            }
            for (int i = k0 + 4; i <= nEnd; i += 4)
            {
                double tya = -p1y[i] * jiMSin - b垂木幅 * jiMCos - Temp_d;
                double tyb = -p2y[i] * jiMSin - b垂木幅 * jiMCos - Temp_d;
                AddRafter(p1x[i] + SoriL, p2x[i] + SoriL, tya, -b桁幅 / 2, tyb, -b桁幅 / 2, tya + b垂木成 * jiMSin, tyb + b垂木成 * jiMSin);
            }
            // With no Sorimoto divisions, one extra rafter bay is drawn at +Si.
            if (Sorimoto == 0)
            {
                // With Sorimoto 0, nEnd equals k0 and the loop above adds nothing, so one rafter
                // at k0 moved Si right is drawn here, ending on the beam.
                LineData1.Add(new LineData(0, 0, xJ, yJ, Si + 0.5 * Si, -Temp_d, 0, 0));
                LineData1.Add(new LineData(0, 0, 0, -Temp_d + b茅負幅 * jiMCos, Si + 0.5 * Si, -Temp_d + b茅負幅 * jiMCos, 0, 0));

                double tya = -p1y[k0] * jiMSin - b垂木幅 * jiMCos - Temp_d;
                double tyb = -p2y[k0] * jiMSin - b垂木幅 * jiMCos - Temp_d;
                AddRafter(p1x[k0] + Si, p2x[k0] + Si, tya, -b桁幅 / 2, tyb, -b桁幅 / 2, tya + b垂木成 * jiMSin, tyb + b垂木成 * jiMSin);
            }

            //---------断面--------
            int startSection = LineData1.Count();
            // Section group: xj0 is the rafter depth measured horizontally (b垂木成/jiMCos), and the
            // beam's outline is drawn from that x.
            double xj0 = b垂木成 / jiMCos;
            LineData1.Add(new LineData(0, 0, xj0, 0, xj0, b桁幅 / 2, 0, 0));
            LineData1.Add(new LineData(0, 0, xj0, b桁幅 / 2, xj0 + b桁成, b桁幅 / 2, 0, 0));
            LineData1.Add(new LineData(0, 0, xj0 + b桁成, b桁幅 / 2, xj0 + b桁成, -b桁幅 / 2, 0, 0));
            LineData1.Add(new LineData(0, 0, xj0 + b桁成, -b桁幅 / 2, xj0 + b桁幅 / 2 * Ji_m, -b桁幅 / 2, 0, 0));

            // The 茅負 stands on the rafter's top line at the plan distance Temp_d.
            double xH = Temp_d * Ji_m, yH = -Temp_d;
            // H1 lies b茅負成 back along the slope from H and H3 lies b茅負幅 across it; H2 takes both
            // steps. The four lines close the tilted rectangle.
            double xH1 = xH - b茅負成 * jiMCos, yH1 = yH - b茅負成 * jiMSin;
            double xH2 = xH - b茅負成 * jiMCos - b茅負幅 * jiMSin, yH2 = yH - b茅負成 * jiMSin + b茅負幅 * jiMCos;
            double xH3 = xH - b茅負幅 * jiMSin, yH3 = yH + b茅負幅 * jiMCos;
            LineData1.Add(new LineData(0, 0, xH, yH, xH1, yH1, 0, 0));
            LineData1.Add(new LineData(0, 0, xH1, yH1, xH2, yH2, 0, 0));
            LineData1.Add(new LineData(0, 0, xH2, yH2, xH3, yH3, 0, 0));
            LineData1.Add(new LineData(0, 0, xH3, yH3, xH, yH, 0, 0));

            double xR0 = -300 * Ji_m, yR0 = 300;
            // Rafter in section: the top line runs from R0, 300 up the slope, to R1, b垂木幅 across
            // from H. R2 and R3 add the depth b垂木成 along (jiMCos, jiMSin).
            double xR1 = xH + b垂木幅 * jiMSin, yR1 = yH - b垂木幅 * jiMCos;
            double xR2 = xR1 + b垂木成 * jiMCos, yR2 = yR1 + b垂木成 * jiMSin;
            double xR3 = xR0 + b垂木成 * jiMCos, yR3 = yR0 + b垂木成 * jiMSin;
            LineData1.Add(new LineData(0, 0, xR0, yR0, xR1, yR1, 0, 0));
            LineData1.Add(new LineData(0, 0, xR1, yR1, xR2, yR2, 0, 0));
            LineData1.Add(new LineData(0, 0, xR2, yR2, xR3, yR3, 0, 0));

            // For each rafter, the line across the slope at curve height p1y[i] is met with the
            // horizontal y = p1x[i] − sumiHalf + SoriL and drawn to its far side x6, y6. The break
            // after drawing stops at the rafter at (a地割 + 10)·4.
            for (int i = 4; i <= nEnd; i += 4)
            {
                x5 = xH - p1y[i] * jiMCos; y5 = yH - p1y[i] * jiMSin;
                x6 = xH - p1y[i] * jiMCos + b垂木幅 * jiMSin; y6 = yH - p1y[i] * jiMSin - b垂木幅 * jiMCos;
                x1 = p1x[i] + SoriL; y1 = p1x[i] - sumiHalf + SoriL;
                x2 = xH; y2 = p1x[i] - sumiHalf + SoriL;
                Intersect();
                LineData1.Add(new LineData(0, 0, xc, yc, x6, y6, 0, 0));
                if (i >= (a地割 + 10) * 4) { break; }
            }
            // Centre line of the section at xH.
            LineData1.Add(new LineData(0, 1, xH, 450, xH, yH - 200, 0, 0));

            // The section is moved in x only, so its y stays in the plan's frame.
            double xShift = SoriL + 300;
            if (Sorimoto == 0) { xShift = Si + 300; }
            int endSection = LineData1.Count();
            for (int i = startSection; i < endSection; i++)
            {
                LineData1[i].P1 = LineData1[i].P1 + xShift;
                LineData1[i].P3 = LineData1[i].P3 + xShift;
            }

            //---------隅木展開--------
            int kd = 300;
            double kg = r2 / 2;
            double kh = r2 / 2;
            double ki = -Temp_d - kd + sumiHalf;
            double kj = -Temp_d + kd;

            double RotX(double a, double b) { return a * kg + b * kh + ki; }
            double RotY(double a, double b) { return -a * kh + b * kg + kj; }

            // Limits the development to at most 10 Sorimoto divisions past the hip.
            int nS = Sorimoto <= 10 ? Sorimoto : 10;
            // Axis line along b at a = 0, from b = Temp_d·√2 + 300 down to b = −400.
            LineData1.Add(new LineData(0, 1, (Temp_d * r2 + 300) * kh + ki, (Temp_d * r2 + 300) * kg + kj, -400 * kh + ki, -400 * kg + kj, 0, 0));
            // Hip slope line: over a b run of (a地割 + nS)·Si·√2 the a drop is (a地割 + nS)·Si·Ji_m, a
            // slope of Ji_m/√2. The line extends to b = −500.
            LineData1.Add(new LineData(0, 1, RotX(-(a地割 + nS) * Si * Ji_m, (a地割 + nS) * Si * r2), RotY(-(a地割 + nS) * Si * Ji_m, (a地割 + nS) * Si * r2), RotX(500 / r2 * Ji_m, -500), RotY(500 / r2 * Ji_m, -500), 0, 0));

            // W0 is the frame origin. W1 and W2 come from the elevation heights y88 and y4, and W4
            // and W5 from y83 and y84. W3, W4 and W5 are moved b隅木幅/2 back along b.
            double xW0 = ki, yW0 = kj;
            double xW1 = RotX(-y88 * jiMCos, -y88 * jiMCos * r2 * Ji_m), yW1 = RotY(-y88 * jiMCos, -y88 * jiMCos * r2 * Ji_m);
            double xW2 = RotX(-y4 * jiMCos, -y4 * jiMCos * r2 * Ji_m), yW2 = RotY(-y4 * jiMCos, -y4 * jiMCos * r2 * Ji_m);
            LineData1.Add(new LineData(0, 0, xW1, yW1, xW2, yW2, 0, 0));
            double xW3 = -b隅木幅 / 2 * kh + ki, yW3 = -b隅木幅 / 2 * kg + kj;
            double xW4 = RotX(-y83 * jiMCos, -(y83 * jiMCos * r2 * Ji_m + b隅木幅 / 2)), yW4 = RotY(-y83 * jiMCos, -(y83 * jiMCos * r2 * Ji_m + b隅木幅 / 2));
            double xW5 = RotX(-y84 * jiMCos, -(y84 * jiMCos * r2 * Ji_m + b隅木幅 / 2)), yW5 = RotY(-y84 * jiMCos, -(y84 * jiMCos * r2 * Ji_m + b隅木幅 / 2));
            LineData1.Add(new LineData(0, 2, xW4, yW4, xW5, yW5, 0, 0));
            LineData1.Add(new LineData(0, 2, xW0, yW0, xW1, yW1, 0, 0));
            LineData1.Add(new LineData(0, 2, xW3, yW3, xW4, yW4, 0, 0));
            LineData1.Add(new LineData(0, 2, xW1, yW1, xW4, yW4, 0, 0));
            LineData1.Add(new LineData(0, 2, xW2, yW2, xW5, yW5, 0, 0));
            // These type-2 lines carry the plan points S2, K0, S3 and K1 over to their developed
            // points W0, W1, W3 and W4.
            LineData1.Add(new LineData(0, 2, xS2, yS2, xW0, yW0, 0, 0));
            LineData1.Add(new LineData(0, 2, xK0, yK0, xW1, yW1, 0, 0));
            LineData1.Add(new LineData(0, 2, xS3, yS3, xW3, yW3, 0, 0));
            LineData1.Add(new LineData(0, 2, xK1, yK1, xW4, yW4, 0, 0));

            // V1–V4 place the back-face heights yS1, ySc2, ySc3 and yS4 in the development. a is
            // minus (height·jiMCos + b茅負幅·jiMSin), and b adds b茅負幅·√2/jiMCos to the hip run of
            // that height. V3 and V4 also take −b隅木幅/2, like W4 and W5.
            double uV1 = -(yS1 * jiMCos + b茅負幅 * jiMSin), vV1 = -(yS1 * jiMCos + b茅負幅 * jiMSin) * r2 * Ji_m + b茅負幅 * r2 / jiMCos;
            double uV2 = -(ySc2 * jiMCos + b茅負幅 * jiMSin), vV2 = -(ySc2 * jiMCos + b茅負幅 * jiMSin) * r2 * Ji_m + b茅負幅 * r2 / jiMCos;
            double xV1 = RotX(uV1, vV1), yV1 = RotY(uV1, vV1);
            double xV2 = RotX(uV2, vV2), yV2 = RotY(uV2, vV2);
            LineData1.Add(new LineData(0, 0, xV1, yV1, xV2, yV2, 0, 0));
            LineData1.Add(new LineData(0, 0, xW2, yW2, xV2, yV2, 0, 0));
            LineData1.Add(new LineData(0, 0, xW1, yW1, xV1, yV1, 0, 0));
            double uV3 = -(ySc3 * jiMCos + b茅負幅 * jiMSin), vV3 = -(ySc3 * jiMCos + b茅負幅 * jiMSin) * r2 * Ji_m + b茅負幅 * r2 / jiMCos - b隅木幅 / 2;
            double uV4 = -(yS4 * jiMCos + b茅負幅 * jiMSin), vV4 = -(yS4 * jiMCos + b茅負幅 * jiMSin) * r2 * Ji_m + b茅負幅 * r2 / jiMCos - b隅木幅 / 2;
            double xV3 = RotX(uV3, vV3), yV3 = RotY(uV3, vV3);
            double xV4 = RotX(uV4, vV4), yV4 = RotY(uV4, vV4);
            LineData1.Add(new LineData(0, 2, xV3, yV3, xV4, yV4, 0, 0));
            LineData1.Add(new LineData(0, 2, xW5, yW5, xV4, yV4, 0, 0));
            LineData1.Add(new LineData(0, 2, xW4, yW4, xV3, yV3, 0, 0));
            LineData1.Add(new LineData(0, 2, xV2, yV2, xV4, yV4, 0, 0));
            LineData1.Add(new LineData(0, 2, xV1, yV1, xV3, yV3, 0, 0));

            // Plan distance between the hip start and the first rafter.
            double lq = Sqrt(Pow(xK0 - xS2, 2) + Pow(yK0 - yS2, 2));
            // lr keeps the development's last y for centring; it stays 0 if the loop below draws
            // nothing.
            double lr = 0;

            // Step(n) is the plan distance along the hip for n quarter steps: each Si/4 across the
            // rafters is √2·Si/4 along a 45° hip, so Step(4) with Si = 100 is about 141.4.
            double Step(int n) { return r2 * Si / 4 * n; }
            // JiU turns a curve height y and a distance s along the hip into a: the height over
            // jiMCos, less the hip slope drop s·Ji_m/√2.
            double JiU(double y, double s) { return -y / jiMCos - s * Ji_m / r2; }

            // The hip's lower edge, up to the limit of the development. The last y sets the top
            // of the centring box.
            for (int i = 4; i <= nEnd - 1; i++)
            {
                // Distances along the hip are taken from lq. The break after drawing makes the
                // last chord end at sample (a地割 + 10)·4.
                double tu1 = JiU(p1y[i], Step(i) - lq), tv1 = Step(i) - lq;
                double tu2 = JiU(p1y[i + 1], Step(i + 1) - lq), tv2 = Step(i + 1) - lq;
                lr = RotY(tu2, tv2);
                LineData1.Add(new LineData(0, 0, RotX(tu1, tv1), RotY(tu1, tv1), RotX(tu2, tv2), RotY(tu2, tv2), 0, 0));
                if (i >= (a地割 + 10) * 4 - 1) { break; }
            }

            // Joins the lower edge at the first rafter (i = 4) to V1.
            xc = JiU(p1y[4], Step(4) - lq);
            yc = Step(4) - lq;
            LineData1.Add(new LineData(0, 0, RotX(xc, yc), RotY(xc, yc), xV1, yV1, 0, 0));

            if (a寄 == 0)
            {
                for (int i = 4; i <= a地割 * 4; i += 4)
                {
                    // Centre lines from a = −450 in the development down to the plan hip line; b
                    // is taken at the rafter's centre, half a rafter width times √2 before Step(i)
                    // − lq.
                    double tv = Step(i) - lq - b垂木幅 / 2 * r2;
                    LineData1.Add(new LineData(0, 1, RotX(-450, tv), RotY(-450, tv), p1x[i] - b垂木幅 / 2 + SoriL, p1x[i] - b垂木幅 / 2 - sumiHalf + SoriL, 0, 0));
                }
            }
            if (a寄 == 1)
            {
                for (int i = 4; i <= (a地割 - 1) * 4; i += 4)
                {
                    double tv = Step(i) - lq - b垂木幅 / 2 * r2;
                    LineData1.Add(new LineData(0, 1, RotX(-450, tv), RotY(-450, tv), p1x[i] - b垂木幅 / 2 + SoriL, p1x[i] - b垂木幅 / 2 - sumiHalf + SoriL, 0, 0));
                }
            }
            // The rafters that reach the hip, where they meet its side.
            for (int i = 4; i <= k0; i += 4)
            {
                // Each rafter meeting the hip: its two sides, b垂木幅·√2 apart along the hip, are
                // drawn b垂木成/jiMCos tall, and their tops are joined.
                double tu1 = JiU(p1y[i], Step(i) - lq), tv1 = Step(i) - lq;
                double tu2 = tu1 + b垂木成 / jiMCos;
                LineData1.Add(new LineData(0, 0, RotX(tu1, tv1), RotY(tu1, tv1), RotX(tu2, tv1), RotY(tu2, tv1), 0, 0));
                double tu3 = JiU(p2y[i], Step(i) - lq - b垂木幅 * r2), tv3 = Step(i) - lq - b垂木幅 * r2;
                double tu4 = tu3 + b垂木成 / jiMCos;
                LineData1.Add(new LineData(0, 0, RotX(tu3, tv3), RotY(tu3, tv3), RotX(tu4, tv3), RotY(tu4, tv3), 0, 0));
                LineData1.Add(new LineData(0, 0, RotX(tu2, tv1), RotY(tu2, tv1), RotX(tu4, tv3), RotY(tu4, tv3), 0, 0));
            }
            // The rafters past the hip, up to the limit of the development.
            for (int i = k0 + 4; i <= nEnd; i += 4)
            {
                // Here i is a multiple of 4, so the break comes at i = (a地割 + 10)·4 before
                // drawing; the last rafter drawn is at (a地割 + 9)·4, closed on all four sides.
                double tu1 = JiU(p1y[i], Step(i) - lq), tv1 = Step(i) - lq;
                double tu2 = tu1 + b垂木成 / jiMCos;
                double tu3 = JiU(p2y[i], Step(i) - lq - b垂木幅 * r2), tv3 = Step(i) - lq - b垂木幅 * r2;
                double tu4 = tu3 + b垂木成 / jiMCos;
                if (i >= (a地割 + 10) * 4 - 1) { break; }
                LineData1.Add(new LineData(0, 0, RotX(tu1, tv1), RotY(tu1, tv1), RotX(tu2, tv1), RotY(tu2, tv1), 0, 0));
                LineData1.Add(new LineData(0, 0, RotX(tu3, tv3), RotY(tu3, tv3), RotX(tu4, tv3), RotY(tu4, tv3), 0, 0));
                LineData1.Add(new LineData(0, 0, RotX(tu1, tv1), RotY(tu1, tv1), RotX(tu3, tv3), RotY(tu3, tv3), 0, 0));
                LineData1.Add(new LineData(0, 0, RotX(tu2, tv1), RotY(tu2, tv1), RotX(tu4, tv3), RotY(tu4, tv3), 0, 0));
            }
            // Top edge of the hip, raised by the rafter depth and b隅木反り.
            for (int i = 0; i <= nEnd - 1; i++)
            {
                // The top edge is the lower curve raised by b垂木成/jiMCos plus b隅木反り. The break
                // falls before drawing, so it ends one chord short of the lower edge.
                double tu1 = JiU(p1y[i], Step(i) - lq) + b垂木成 / jiMCos + b隅木反り, tv1 = Step(i) - lq;
                double tu2 = JiU(p1y[i + 1], Step(i + 1) - lq) + b垂木成 / jiMCos + b隅木反り, tv2 = Step(i + 1) - lq;
                if (i >= (a地割 + 10) * 4 - 1) { break; }
                LineData1.Add(new LineData(0, 0, RotX(tu1, tv1), RotY(tu1, tv1), RotX(tu2, tv2), RotY(tu2, tv2), 0, 0));
            }

            // Meets the developed hip top with the plan hip edge N1–N2 to find where the hip end
            // is cut.
            x5 = xN1; y5 = yN1; x6 = xN2; y6 = yN2;
            // R is where the line of the first top chord (samples 0 to 1) meets the line N1–N2. R
            // is joined back to that chord's start and on to R4.
            double uO0 = JiU(p1y[0], Step(0) - lq) + b垂木成 / jiMCos + b隅木反り, vO0 = Step(0) - lq;
            double uO1 = JiU(p1y[1], Step(1) - lq) + b垂木成 / jiMCos + b隅木反り, vO1 = Step(1) - lq;
            x1 = RotX(uO0, vO0); y1 = RotY(uO0, vO0);
            x2 = RotX(uO1, vO1); y2 = RotY(uO1, vO1);
            Intersect();
            double xR = xc, yR = yc;
            LineData1.Add(new LineData(0, 0, xR, yR, x1, y1, 0, 0));
            // R4 steps about 1.1·sumiHalf off R, in a direction set by Ji_m through the factors (1
            // ± √2·Ji_m)/√(1 + 2·Ji_m²). For Ji_m = 0 the step is 1.1·sumiHalf·(−1, 1).
            double xR4 = xR - 1.1 * b隅木幅 * r2 / 2 * (1 + r2 * Ji_m) / Sqrt(1 + 2 * Pow(Ji_m, 2));
            double yR4 = yR + 1.1 * b隅木幅 * r2 / 2 * (1 - r2 * Ji_m) / Sqrt(1 + 2 * Pow(Ji_m, 2));
            LineData1.Add(new LineData(0, 0, xR, yR, xR4, yR4, 0, 0));
            // R4 is joined to the point one third of the way from W1 to W2.
            LineData1.Add(new LineData(0, 0, xR4, yR4, (xW1 * 2 + xW2 * 1) / 3, (yW1 * 2 + yW2 * 1) / 3, 0, 0));

            //---------桁--------
            int startKeta = LineData1.Count();
            double mz = 0;
            double na = yoffset - b桁成 - b桁幅 / 2 - 450;
            double xKe = Sorimoto * Si;
            // The beam's lines run to Sorimoto·Si, or to 2·b桁幅 when Sorimoto is below 2.
            if (Sorimoto < 2) { xKe = 2 * b桁幅; }
            LineData1.Add(new LineData(0, 1, -2 * b桁幅, 0, xKe, 0, 0, 0));
            LineData1.Add(new LineData(0, 1, b桁幅 / 2, b桁幅 / 2, -b桁幅 / 2, -b桁幅 / 2, 0, 0));
            double xKeta0 = -2 * b桁幅, yKeta0 = b桁幅 / 2 + b桁成;
            LineData1.Add(new LineData(0, 0, xKeta0, yKeta0, xKe, b桁幅 / 2 + b桁成, 0, 0));
            LineData1.Add(new LineData(0, 0, -2 * b桁幅, b桁幅 / 2, xKe, b桁幅 / 2, 0, 0));
            LineData1.Add(new LineData(0, 0, -2 * b桁幅, -b桁幅 / 2, xKe, -b桁幅 / 2, 0, 0));
            double xKeta1 = -2 * b桁幅, yKeta1 = -b桁幅 / 2 - b桁成;
            LineData1.Add(new LineData(0, 0, xKeta1, yKeta1, xKe, -b桁幅 / 2 - b桁成, 0, 0));
            LineData1.Add(new LineData(0, 0, xKeta0, yKeta0, xKeta1, yKeta1, 0, 0));
            LineData1.Add(new LineData(0, 2, -2 * b桁幅, -b桁幅 / 2 - b桁幅 / 2 * Ji_m, xKe, -b桁幅 / 2 - b桁幅 / 2 * Ji_m, 0, 0));

            // Curve heights at the beam's two faces, with and without half the hip width.
            double oe = Sori(-Sorimoto * Si - b桁幅 / 2, 0, 1);
            double og = Sori(-Sorimoto * Si - b桁幅 / 2 + b隅木幅 * r2 / 2, 0, 1);
            double oi = Sori(-Sorimoto * Si + b桁幅 / 2, 0, 1);
            double ok = Sori(-Sorimoto * Si + b桁幅 / 2 + b隅木幅 * r2 / 2, 0, 1);

            // O1–O4 are the hip's sides at the beam faces ±b桁幅/2, sumiHalf to either side. O5–O8
            // move them by the curve heights, the Ji_m run and b隅木反り.
            double xO1 = b桁幅 / 2 - sumiHalf, yO1 = b桁幅 / 2;
            double xO2 = -b桁幅 / 2 - sumiHalf, yO2 = -b桁幅 / 2;
            LineData1.Add(new LineData(0, 0, xO1, yO1, xO2, yO2, 0, 0));
            double xO3 = b桁幅 / 2 + sumiHalf, yO3 = b桁幅 / 2;
            double xO4 = -b桁幅 / 2 + sumiHalf, yO4 = -b桁幅 / 2;
            LineData1.Add(new LineData(0, 0, xO3, yO3, xO4, yO4, 0, 0));
            double xO5 = -b桁幅 / 2 - sumiHalf, yO5 = -b桁幅 / 2 - b桁幅 / 2 * Ji_m + oe - sumiHalf * Ji_m - b隅木反り;
            double xO6 = -b桁幅 / 2 + sumiHalf, yO6 = -b桁幅 / 2 - b桁幅 / 2 * Ji_m + og - b隅木反り;
            LineData1.Add(new LineData(0, 0, xO2, yO2, xO5, yO5, 0, 0));
            LineData1.Add(new LineData(0, 0, xO4, yO4, xO6, yO6, 0, 0));
            LineData1.Add(new LineData(0, 0, xO5, yO5, xO6, yO6, 0, 0));
            double xO7 = b桁幅 / 2 - sumiHalf, yO7 = b桁幅 / 2 + (b桁幅 / 2 * Ji_m - oi) - (b桁幅 - sumiHalf) * Ji_m + b隅木反り;
            double xO8 = b桁幅 / 2 + sumiHalf, yO8 = b桁幅 / 2 + (b桁幅 / 2 * Ji_m - ok) - b桁幅 * Ji_m + b隅木反り;
            LineData1.Add(new LineData(0, 0, xO1, yO1, xO7, yO7, 0, 0));
            LineData1.Add(new LineData(0, 0, xO3, yO3, xO8, yO8, 0, 0));
            LineData1.Add(new LineData(0, 0, xO7, yO7, xO8, yO8, 0, 0));

            double xQ1 = -b桁幅 / 2, yQ1 = -b桁幅 / 2 - b桁成;
            double xQ2 = -b桁幅 / 2;
            double xQ3 = b桁幅 / 2, yQ3 = -b桁幅 / 2 - b桁成;
            // yQ2 is halfway between the beam's lower end and the middle of O5–O6. en and eo are
            // that line's slope and intercept, evaluated at xQ3 to give Q4; the same is done for
            // O7–O8 at xQ6 to give Q8.
            double yQ2 = ((yO5 + yO6) / 2 + yQ1) / 2;
            double en = (yO6 - yO5) / (xO6 - xO5);
            double eo = yO5 - en * xO5;
            yc = en * xQ3 + eo;
            double xQ4 = b桁幅 / 2, yQ4 = yc;
            double xQ5 = (xQ4 + xQ3) / 2, yQ5 = (yQ4 + yQ3) / 2;
            LineData1.Add(new LineData(0, 0, xQ1, yQ1, xQ2, yQ2, 0, 0));
            LineData1.Add(new LineData(0, 0, xQ2, yQ2, xQ5, yQ5, 0, 0));
            LineData1.Add(new LineData(0, 0, xQ5, yQ5, xQ3, yQ3, 0, 0));

            double xQ6 = -b桁幅 / 2, yQ6 = b桁幅 / 2 + b桁成;
            double xQ7 = b桁幅 / 2, yQ7 = b桁幅 / 2 + b桁成;
            en = (yO8 - yO7) / (xO8 - xO7);
            eo = yO7 - en * xO7;
            yc = en * xQ6 + eo;
            double xQ8 = -b桁幅 / 2, yQ8 = yc;
            double xQ9 = (xQ8 + xQ6) / 2, yQ9 = (yQ8 + yQ6) / 2;
            double xQ10 = (xO7 + xO8) / 2, yQ10 = ((yO7 + yO8) / 2 + yQ7) / 2;
            LineData1.Add(new LineData(0, 0, xQ6, yQ6, xQ9, yQ9, 0, 0));
            LineData1.Add(new LineData(0, 0, xQ9, yQ9, xQ10, yQ10, 0, 0));
            LineData1.Add(new LineData(0, 0, xQ10, yQ10, xQ7, yQ7, 0, 0));
            LineData1.Add(new LineData(0, 2, xQ2, yQ2, xQ9, yQ9, 0, 0));
            LineData1.Add(new LineData(0, 2, xQ5, yQ5, xQ10, yQ10, 0, 0));
            LineData1.Add(new LineData(0, 2, xQ8, yQ8, xO7, yO7, 0, 0));
            LineData1.Add(new LineData(0, 2, xQ4, yQ4, xO6, yO6, 0, 0));

            // Type-2 lines at the curve heights oi, ok and oe, tying the beam faces to the hip's
            // sides.
            LineData1.Add(new LineData(0, 2, -b桁幅 / 2, b桁幅 / 2 + b桁幅 / 2 * Ji_m - oi, b桁幅 / 2 - sumiHalf, b桁幅 / 2 + b桁幅 / 2 * Ji_m - oi - (b桁幅 - sumiHalf) * Ji_m, 0, 0));
            double xZ1 = b桁幅 / 2, yZ1 = b桁幅 / 2 + b桁幅 / 2 * Ji_m - ok - b桁幅 * Ji_m;
            double xZ2 = b桁幅 / 2 + sumiHalf, yZ2 = b桁幅 / 2 + b桁幅 / 2 * Ji_m - ok - b桁幅 * Ji_m;
            LineData1.Add(new LineData(0, 2, -b桁幅 / 2, b桁幅 / 2 + b桁幅 / 2 * Ji_m - ok, xZ1, yZ1, 0, 0));
            LineData1.Add(new LineData(0, 2, xZ1, yZ1, xZ2, yZ2, 0, 0));
            LineData1.Add(new LineData(0, 2, xZ2, yZ2, xO8, yO8, 0, 0));
            LineData1.Add(new LineData(0, 2, -b桁幅 / 2, -b桁幅 / 2 - b桁幅 / 2 * Ji_m + oe, -b桁幅 / 2 - sumiHalf, -b桁幅 / 2 - b桁幅 / 2 * Ji_m + oe - sumiHalf * Ji_m, 0, 0));

            int endKeta = LineData1.Count();
            // Moves the beam group by (mz, na); in x this adds 0.
            for (int i = startKeta; i < endKeta; i++)
            {
                LineData1[i].P1 = LineData1[i].P1 + mz;
                LineData1[i].P2 = LineData1[i].P2 + na;
                LineData1[i].P3 = LineData1[i].P3 + mz;
                LineData1[i].P4 = LineData1[i].P4 + na;
            }

            // Finds where curve p2 crosses the vertical x = −2·b桁幅 − SoriL. Chords are walked back
            // from nEnd, with yc taken straight from each chord's line, and the first chord
            // containing the point stops the walk with qk as its upper index. The vertical's span
            // from −1000 to 1000 bounds yc, and if no chord matches, qk ends at 1.
            int qk = 0;
            x5 = -2 * b桁幅 - SoriL; y5 = 1000; x6 = -2 * b桁幅 - SoriL; y6 = -1000;
            for (int i = nEnd; i >= 1; i--)
            {
                x1 = p2x[i]; y1 = p2y[i];
                x2 = p2x[i - 1]; y2 = p2y[i - 1];
                xc = -2 * b桁幅 - SoriL;
                yc = (y2 - y1) / (x2 - x1) * (xc - x1) + y1;
                qk = i;
                if (Inside()) { break; }
            }
            double xQl = xc, yQl = yc;
            // Draws p2 from its last sample down to qk, then from the crossing to p2[qk], so only
            // the part right of the vertical appears; the origin closing line and a mark follow.
            for (int i = nEnd; i >= qk + 1; i--)
            {
                LineData1.Add(new LineData(0, 0, p2x[i], p2y[i], p2x[i - 1], p2y[i - 1], 0, 0));
            }
            LineData1.Add(new LineData(0, 0, xQl, yQl, p2x[qk], p2y[qk], 0, 0));
            LineData1.Add(new LineData(0, 0, p2x[p2x.Count - 1], p2y[p2x.Count - 1], 0, 0, 0, 0));
            AddMark();

            int endKeta2 = LineData1.Count();
            // These segments move right by SoriL and down to the beam group's frame, less b桁幅/2·(1
            // + Ji_m).
            for (int i = endKeta; i < endKeta2; i++)
            {
                LineData1[i].P1 = LineData1[i].P1 + SoriL;
                LineData1[i].P2 = LineData1[i].P2 - b桁幅 / 2 - b桁幅 / 2 * Ji_m + na;
                LineData1[i].P3 = LineData1[i].P3 + SoriL;
                LineData1[i].P4 = LineData1[i].P4 - b桁幅 / 2 - b桁幅 / 2 * Ji_m + na;
            }

            // Three type-2 lines ending near (−500, 500): one from the origin, the others from
            // sumiHalf to its right and sumiHalf below it.
            LineData1.Add(new LineData(0, 2, 0, 0, -500, 500, 0, 0));
            LineData1.Add(new LineData(0, 2, 0 + sumiHalf, 0, -500 + b隅木幅 / 4 * r2, 500 + b隅木幅 / 4 * r2, 0, 0));
            LineData1.Add(new LineData(0, 2, 0, 0 - sumiHalf, -500 - b隅木幅 / 4 * r2, 500 - b隅木幅 / 4 * r2, 0, 0));

            // The slope triangle sits beside the elevation at height yoffset; with Sorimoto 0, Si
            // replaces SoriL.
            double xAng = SoriL + 150;
            if (Sorimoto == 0) { xAng = Si + 150; }
            AddAngle(xAng, yoffset, Ji_m, jiMSin);

            // Centres the views as a whole, as Data2 does.
            double xCenter = (xRight + xW5) / 2;
            // The centre lies halfway between xRight and W5 across, and between lr and yBottom
            // down. Every segment is moved by it, so this pass must stay the last step.
            double yCenter = (lr + yBottom) / 2;
            for (int i = 0; i < LineData1.Count(); i++)
            {
                LineData1[i].P1 = LineData1[i].P1 - xCenter;
                LineData1[i].P2 = LineData1[i].P2 - yCenter;
                LineData1[i].P3 = LineData1[i].P3 - xCenter;
                LineData1[i].P4 = LineData1[i].P4 - yCenter;
            }
        }
    }
}
