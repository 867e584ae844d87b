/*
 * Renders the current drawing and the paper outline onto any Graphics, mapping world millimetres
 * to pixels through GlobalVar's window, with y flipped so that world y grows upwards.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace BradaBex
{
    /// <summary>
    /// Draws on a panel or printer Graphics through GlobalVar's world window: pixel x = (x - WD_x1)
    /// * MM_dot, pixel y = (WD_y2 - y) * MM_dot.
    /// </summary>
    static class Graph
    {
        //画面クリアー
        public static void G_cls(Graphics g, double x, double y, double w, double h)
        {
            g.FillRectangle(Brushes.White, (float)x, (float)y, (float)w, (float)h);
        }

        //用紙の枠
        public static void GL_PAPERFRAME(Graphics g)
        {
            // The paper is centred on the world origin, so its top-left corner is (-PA_x/2,
            // PA_y/2); for A4 with MM_dot 2 and WD_x1 -150 that corner's x is (-105 + 150) * 2 =
            // 90 px.
            g.DrawRectangle(Pens.Gray, Dot_x(-GlobalVar.PA_x / 2), Dot_y(GlobalVar.PA_y / 2),
                (float)(GlobalVar.PA_x * GlobalVar.MM_dot), (float)(GlobalVar.PA_y * GlobalVar.MM_dot));
        }

        //全データの描画　縮尺 Sc
        public static void GL_ALLDATA(Graphics g)
        {
            if (Lines.lines == null) return;

            Color[] col = { Color.Black, Color.Red, Color.Blue };
            DashStyle[] dash = { DashStyle.Solid, DashStyle.DashDot, DashStyle.Dash };
            // One pen per layer, coloured by the layer's Col and dashed by its index; d.Lay
            // indexes this array, so it must be below the layer count.
            Pen[] pens = new Pen[Layers.layers.Count];
            for (int i = 0; i < pens.Length; i++)
            {
                pens[i] = new Pen(col[Layers.layers[i].Col]);
                pens[i].DashStyle = dash[i];
            }

            double sc = GlobalVar.Sc;
            foreach (LineData d in Lines.lines)
            {
                // Sc turns real millimetres into paper millimetres: a 1500 mm line at 1/10 is
                // drawn 150 mm long on the paper.
                g.DrawLine(pens[d.Lay], Dot_x(d.P1 * sc), Dot_y(d.P2 * sc), Dot_x(d.P3 * sc), Dot_y(d.P4 * sc));
            }

            foreach (Pen pen in pens) pen.Dispose();
        }

        static float Dot_x(double x) => (float)((x - GlobalVar.WD_x1) * GlobalVar.MM_dot);
        static float Dot_y(double y) => (float)((GlobalVar.WD_y2 - y) * GlobalVar.MM_dot);
    }
}
