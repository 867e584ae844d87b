using System;
using System.Collections.Generic;

namespace BradaBex
{
    /// <summary>
    /// One line of a drawing: layer Lay (0 実線, 1 一点鎖線, 2 破線) from (P1, P2) to (P3, P4) in
    /// millimetres. The first and last two arguments are always 0 in the builders and not used.
    /// </summary>
    public class LineData
    {
        public int Lay;
        public double P1, P2, P3, P4;

        public LineData(int kind, int lay, double x1, double y1, double x2, double y2, double a, double b)
        {
            Lay = lay;
            P1 = x1;
            P2 = y1;
            P3 = x2;
            P4 = y2;
        }
    }

    /// <summary>
    /// The current drawing: the line data of the eave type GlobalVar.Data was built from.
    /// </summary>
    static class Lines
    {
        public static List<LineData> lines => GlobalVar.Data == 1 ? Data1.LineData1 : Data2.LineData2;
    }

    public class Layer
    {
        public string Nam;
        public int Col;
    }

    /// <summary>
    /// The three layers, in LineData.Lay order; each name is also its DXF line type.
    /// </summary>
    static class Layers
    {
        public static List<Layer> layers = new List<Layer>
        {
            new Layer { Nam = "実線", Col = 0 },
            new Layer { Nam = "一点鎖線", Col = 1 },
            new Layer { Nam = "破線", Col = 2 }
        };
    }

    /// <summary>
    /// Reads and writes one kind of control's value for ControlProperty.
    /// </summary>
    public class GetSet
    {
        public Func<dynamic, object> GetValue { get; set; }
        public Action<dynamic, dynamic> SetValue { get; set; }
    }
}
