namespace BradaBex
{
    /// <summary>
    /// State shared by the main window, the drawing builders, Graph and the DXF writer.
    /// </summary>
    static class GlobalVar
    {
        //パネルの大きさ(ドット)
        public static double Sc_x, Sc_y;

        //用紙サイズ(mm)　初期値 A4縦
        public static double PA_x = 210D, PA_y = 297D;

        //1mmあたりのドット数
        public static double MM_dot;

        //ワールド座標(mm)
        public static double WD_x1, WD_y1, WD_x2, WD_y2;

        //縮尺　初期値 1/10
        public static double Sc = 0.1D;

        //軒の種類　0:未設定　1:一軒(Data1)　2:二軒(Data2)
        public static int Noki = 0;

        //作図済み 1
        public static int Sakuzu = 0;

        //現在のデータの軒の種類
        public static int Data = 0;
    }
}
