/*
 * Writes the current drawing to a DXF text file by pointing Console output at a Shift_JIS
 * StreamWriter and printing pairs of lines: a group code, then its value. The single method
 * writes, in order, a HEADER section whose extents and limits come from GlobalVar.PA_x and PA_y,
 * then a TABLES section. That section holds three fixed linetypes, one layer per entry of
 * Layers.layers and a STANDARD text style. An ENTITIES section follows with one LINE per entry of
 * Lines.lines, and then EOF. Console.Out is process-wide state, so nothing else should print while
 * the method runs, and the saved writer is put back only after the file is disposed.
 */
using System;
using System.IO;
using System.Text;

namespace BradaBex {
    /// <summary>
    /// Holds no state of its own; SaveDXF reads the static lists Layers.layers and Lines.lines and
    /// the GlobalVar sizes, so those must be filled before it is called.
    /// </summary>
    public class Dxf
    {
        //DXFファイルを保存
        public static void SaveDXF(string fileName)
        {
            //指定したファイル名でファイルを開く
            System.IO.StreamWriter sw = new System.IO.StreamWriter(
                fileName, false,
                System.Text.Encoding.GetEncoding("Shift_JIS"));

            //標準出力を書き込んだファイルに変更する
            TextWriter stdout = Console.Out;
            // From here on every Console.WriteLine lands in sw instead of the terminal; the
            // previous writer was kept in stdout so it can be restored at the end.
            Console.SetOut(sw);

            // Each pair is a group code line, padded to three characters, followed by its value;
            // code 0 opens a SECTION and code 2 names it, and every SECTION is closed by its own
            // ENDSEC.
            Console.WriteLine("  0");
            Console.WriteLine("SECTION");
            Console.WriteLine("  2");
            Console.WriteLine("HEADER");

            // A header variable is code 9 plus its name, then a value whose group code gives its
            // type: 1 string, 10/20 the x/y of a point, 40 real, 70 integer; AC1006 is the format
            // version code readers check.
            Console.WriteLine("  9");
            Console.WriteLine("$ACADVER");
            Console.WriteLine("  1");
            Console.WriteLine("AC1006");

            Console.WriteLine("  9");
            Console.WriteLine("$INSBASE");
            Console.WriteLine(" 10");
            Console.WriteLine("0.0");
            Console.WriteLine(" 20");
            Console.WriteLine("0.0");

            // Extents span a PA_x by PA_y rectangle centred on the origin, e.g. PA_x = 420 and
            // PA_y = 297 give min (-210.00, -148.50) and max (210.00, 148.50).
            Console.WriteLine("  9");
            Console.WriteLine("$EXTMIN");
            Console.WriteLine(" 10");
            // "F" without a precision uses the current culture's default decimal count, so extents
            // and limits are rounded more coarsely than the eight-decimal line coordinates written
            // later.
            Console.WriteLine(String.Format("{0:F}", -(GlobalVar.PA_x / 2.0)));
            Console.WriteLine(" 20");
            Console.WriteLine(String.Format("{0:F}", -(GlobalVar.PA_y / 2.0)));

            Console.WriteLine("  9");
            Console.WriteLine("$EXTMAX");
            Console.WriteLine(" 10");
            Console.WriteLine(String.Format("{0:F}", +(GlobalVar.PA_x / 2.0)));
            Console.WriteLine(" 20");
            Console.WriteLine(String.Format("{0:F}", +(GlobalVar.PA_y / 2.0)));

            // Limits repeat the extent values, so the limit rectangle and the drawing area are the
            // same box.
            Console.WriteLine("  9");
            Console.WriteLine("$LIMMIN");
            Console.WriteLine(" 10");
            Console.WriteLine(String.Format("{0:F}", -(GlobalVar.PA_x / 2.0)));
            Console.WriteLine(" 20");
            Console.WriteLine(String.Format("{0:F}", -(GlobalVar.PA_y / 2.0)));

            Console.WriteLine("  9");
            Console.WriteLine("$LIMMAX");
            Console.WriteLine(" 10");
            Console.WriteLine(String.Format("{0:F}", +(GlobalVar.PA_x / 2.0)));
            Console.WriteLine(" 20");
            Console.WriteLine(String.Format("{0:F}", +(GlobalVar.PA_y / 2.0)));

            // From here to the end of the header every value is a fixed literal and does not
            // depend on any program state.
            Console.WriteLine("  9");
            Console.WriteLine("$ORTHOMODE");
            Console.WriteLine(" 70");
            Console.WriteLine("    0");

            Console.WriteLine("  9");
            Console.WriteLine("$REGENMODE");
            Console.WriteLine(" 70");
            Console.WriteLine("     1");

            Console.WriteLine("  9");
            Console.WriteLine("$FILLMODE");
            Console.WriteLine(" 70");
            Console.WriteLine("     1");

            Console.WriteLine("  9");
            Console.WriteLine("$QTEXTMODE");
            Console.WriteLine(" 70");
            Console.WriteLine("     0");

            Console.WriteLine("  9");
            Console.WriteLine("$MIRRTEXT");
            Console.WriteLine(" 70");
            Console.WriteLine("     1");

            Console.WriteLine("  9");
            Console.WriteLine("$DRAGMODE");
            Console.WriteLine(" 70");
            Console.WriteLine("     2");

            Console.WriteLine("  9");
            Console.WriteLine("$LTSCALE");
            Console.WriteLine(" 40");
            Console.WriteLine("1.0");

            Console.WriteLine("  9");
            Console.WriteLine("$OSMODE");
            Console.WriteLine(" 70");
            Console.WriteLine("     0");

            Console.WriteLine("  9");
            Console.WriteLine("$ATTMODE");
            Console.WriteLine(" 70");
            Console.WriteLine("     1");

            Console.WriteLine("  9");
            Console.WriteLine("$TEXTSIZE");
            Console.WriteLine(" 40");
            Console.WriteLine("3.0");

            Console.WriteLine("  9");
            Console.WriteLine("$TRACEWID");
            Console.WriteLine(" 40");
            Console.WriteLine("0.05");

            Console.WriteLine("  9");
            Console.WriteLine("$TEXTSTYLE");
            Console.WriteLine("  7");
            Console.WriteLine("STANDARD");

            // $CLAYER, $CELTYPE and $CECOLOR only set defaults for objects added later in a
            // viewer; the LINE entities below name their own layer.
            Console.WriteLine("  9");
            Console.WriteLine("$CLAYER");
            Console.WriteLine("  8");
            Console.WriteLine("0");
            Console.WriteLine("  9");
            Console.WriteLine("$CELTYPE");
            Console.WriteLine("  6");
            Console.WriteLine("BYLAYER");

            Console.WriteLine("  9");
            Console.WriteLine("$CECOLOR");
            Console.WriteLine(" 62");
            Console.WriteLine("     2");

            // The $DIM variables only affect dimension objects; this method writes LINE entities
            // alone, so these act only as defaults for dimensions added later.
            Console.WriteLine("  9");
            Console.WriteLine("$DIMSCALE");
            Console.WriteLine(" 40");
            Console.WriteLine("1.0");

            Console.WriteLine("  9");
            Console.WriteLine("$DIMASZ");
            Console.WriteLine(" 40");
            Console.WriteLine("0.18"); // 矢印の大きさ

            Console.WriteLine("  9");
            Console.WriteLine("$DIMEXO");
            Console.WriteLine(" 40");
            Console.WriteLine("0.0625");

            Console.WriteLine("  9");
            Console.WriteLine("$DIMDLI");
            Console.WriteLine(" 40");
            Console.WriteLine("0.38");

            Console.WriteLine("  9");
            Console.WriteLine("$DIMRND");
            Console.WriteLine(" 40");
            Console.WriteLine("0.0");

            Console.WriteLine("  9");
            Console.WriteLine("$DIMDLE");
            Console.WriteLine(" 40");
            Console.WriteLine("0.0");

            Console.WriteLine("  9");
            Console.WriteLine("$DIMEXE");
            Console.WriteLine(" 40");
            Console.WriteLine("0.18");

            Console.WriteLine("  9");
            Console.WriteLine("$DIMTP");
            Console.WriteLine(" 40");
            Console.WriteLine("0.0");

            Console.WriteLine("  9");
            Console.WriteLine("$DIMTM");
            Console.WriteLine(" 40");
            Console.WriteLine("0.0");

            Console.WriteLine("  9");
            Console.WriteLine("$DIMTXT");
            Console.WriteLine(" 40");
            Console.WriteLine("3.0");

            Console.WriteLine("  9");
            Console.WriteLine("$DIMCEN");
            Console.WriteLine(" 40");
            Console.WriteLine("0.09");

            Console.WriteLine("  9");
            Console.WriteLine("$DIMTSZ");
            Console.WriteLine(" 40");
            Console.WriteLine("0.0");

            Console.WriteLine("  9");
            Console.WriteLine("$DIMTOL");
            Console.WriteLine(" 70");
            Console.WriteLine("     0");

            Console.WriteLine("  9");
            Console.WriteLine("$DIMLIM");
            Console.WriteLine(" 70");
            Console.WriteLine("     0");

            Console.WriteLine("  9");
            Console.WriteLine("$DIMTIH");
            Console.WriteLine(" 70");
            Console.WriteLine("     1");

            Console.WriteLine("  9");
            Console.WriteLine("$DIMTOH");
            Console.WriteLine(" 70");
            Console.WriteLine("     1");

            Console.WriteLine("  9");
            Console.WriteLine("$DIMSE1");
            Console.WriteLine(" 70");
            Console.WriteLine("     0");

            Console.WriteLine("  9");
            Console.WriteLine("$DIMSE2");
            Console.WriteLine(" 70");
            Console.WriteLine("     0");

            Console.WriteLine("  9");
            Console.WriteLine("$DIMTAD");
            Console.WriteLine(" 70");
            Console.WriteLine("     0");

            Console.WriteLine("  9");
            Console.WriteLine("$DIMZIN");
            Console.WriteLine(" 70");
            Console.WriteLine("     0");

            Console.WriteLine("  9");
            Console.WriteLine("$DIMBLK");
            Console.WriteLine("  1");
            Console.WriteLine("");

            Console.WriteLine("  9");
            Console.WriteLine("$DIMALT");
            Console.WriteLine(" 70");
            Console.WriteLine("    0");

            Console.WriteLine("  9");
            Console.WriteLine("$DIMALTD");
            Console.WriteLine(" 70");
            Console.WriteLine("     2");

            // $DIMALTF is the alternate-unit scale factor, the inch-to-millimetre ratio, and it
            // only takes effect when $DIMALT is on, which is written as 0 above.
            Console.WriteLine("  9");
            Console.WriteLine("$DIMALTF");
            Console.WriteLine(" 40");
            Console.WriteLine("25.4");


            Console.WriteLine("  9");
            Console.WriteLine("$DIMLFAC");
            Console.WriteLine(" 40");
            Console.WriteLine("1.0");

            // $LUNITS 2 selects decimal linear units and $LUPREC 4 sets four decimal places for
            // displayed lengths.
            Console.WriteLine("  9");
            Console.WriteLine("$LUNITS");
            Console.WriteLine(" 70");
            Console.WriteLine("     2");

            Console.WriteLine("  9");
            Console.WriteLine("$LUPREC");
            Console.WriteLine(" 70");
            Console.WriteLine("     4");

            Console.WriteLine("  9");
            Console.WriteLine("$AXISMODE");
            Console.WriteLine(" 70");
            Console.WriteLine("     0");

            Console.WriteLine("  9");
            Console.WriteLine("$AXISUNIT");
            Console.WriteLine(" 10");
            Console.WriteLine("0.0");
            Console.WriteLine(" 20");
            Console.WriteLine("0.0");

            Console.WriteLine("  9");
            Console.WriteLine("$SKETCHINC");
            Console.WriteLine(" 40");
            Console.WriteLine("0.1");

            Console.WriteLine("  9");
            Console.WriteLine("$AUNITS");
            Console.WriteLine(" 70");
            Console.WriteLine("     0");

            Console.WriteLine("  9");
            Console.WriteLine("$AUPREC");
            Console.WriteLine(" 70");
            Console.WriteLine("     0");

            Console.WriteLine("  9");
            Console.WriteLine("$LIMCHECK");
            Console.WriteLine(" 70");
            Console.WriteLine("     1");

            Console.WriteLine("  9");
            Console.WriteLine("$BLIPMODE");
            Console.WriteLine(" 70");
            Console.WriteLine("     1");

            Console.WriteLine("  9");
            Console.WriteLine("$SKPOLY");
            Console.WriteLine(" 70");
            Console.WriteLine("     0");

            Console.WriteLine("  9");
            Console.WriteLine("$ANGBASE");
            Console.WriteLine(" 50");
            Console.WriteLine("0.0");

            Console.WriteLine("  9");
            Console.WriteLine("$ANGDIR");
            Console.WriteLine(" 70");
            Console.WriteLine("     0");

            Console.WriteLine("  9");
            Console.WriteLine("$COORDS");
            Console.WriteLine(" 70");
            Console.WriteLine("     0");

            // Closes HEADER; TABLES is written next and ENTITIES last, so the layers and linetypes
            // the lines refer to are defined before any line.
            Console.WriteLine("  0");
            Console.WriteLine("ENDSEC");

            Console.WriteLine("  0");
            Console.WriteLine("SECTION");
            Console.WriteLine("  2");
            Console.WriteLine("TABLES");

            //ライン種類を定義
            Console.WriteLine("  0");
            // The 70 value of a TABLE is its entry count; 3 matches the three LTYPE entries that
            // follow, so adding or removing a linetype means changing this number too.
            Console.WriteLine("TABLE");
            Console.WriteLine("  2");
            Console.WriteLine("LTYPE");
            Console.WriteLine(" 70");
            Console.WriteLine("     3");

            // In each linetype, 2 is the name and 3 the description (both Japanese, which is why
            // the file is written in Shift_JIS), 72 is alignment code 65, 73 the number of dash
            // items and 40 the total pattern length; the solid line has no dashes and length 0.00.
            Console.WriteLine("  0");
            Console.WriteLine("LTYPE");
            Console.WriteLine("  2");
            Console.WriteLine("実線");
            Console.WriteLine(" 70");
            Console.WriteLine("     64");
            Console.WriteLine("  3");
            Console.WriteLine("実線");
            Console.WriteLine(" 72");
            Console.WriteLine("     65");
            Console.WriteLine(" 73");
            Console.WriteLine("      0");
            Console.WriteLine(" 40");
            Console.WriteLine("0.00");

            // For the dash-dot line, each 49 value is a dash length, positive drawn and negative a
            // gap; 10 + 2 + 2 + 2 gives the 16.00 total in code 40, and that total should stay
            // equal to the sum of the absolute dash lengths when editing.
            Console.WriteLine("  0");
            Console.WriteLine("LTYPE");
            Console.WriteLine("  2");
            Console.WriteLine("一点鎖線");
            Console.WriteLine(" 70");
            Console.WriteLine("     64");
            Console.WriteLine("  3");
            Console.WriteLine("一点鎖線");
            Console.WriteLine(" 72");
            Console.WriteLine("     65");
            Console.WriteLine(" 73");
            Console.WriteLine("      4");
            Console.WriteLine(" 40");
            Console.WriteLine("16.00");
            Console.WriteLine(" 49");
            Console.WriteLine("10.00");
            Console.WriteLine(" 49");
            Console.WriteLine("-2.00");
            Console.WriteLine(" 49");
            Console.WriteLine("2.00");
            Console.WriteLine(" 49");
            Console.WriteLine("-2.00");

            // The dashed line draws 2, skips 2, and so has a total pattern length of 4.00.
            Console.WriteLine("  0");
            Console.WriteLine("LTYPE");
            Console.WriteLine("  2");
            Console.WriteLine("破線");
            Console.WriteLine(" 70");
            Console.WriteLine("     64");
            Console.WriteLine("  3");
            Console.WriteLine("破線");
            Console.WriteLine(" 72");
            Console.WriteLine("     65");
            Console.WriteLine(" 73");
            Console.WriteLine("      2");
            Console.WriteLine(" 40");
            Console.WriteLine("4.00");
            Console.WriteLine(" 49");
            Console.WriteLine("2.00");
            Console.WriteLine(" 49");
            Console.WriteLine("-2.00");

            // Ends the linetype table; the LAYER and STYLE tables follow inside the same TABLES
            // section.
            Console.WriteLine("  0");
            Console.WriteLine("ENDTAB");

            //レイヤーの定義
            Console.WriteLine("  0");
            // The layer count is taken from Layers.layers.Count, so it always matches the number
            // of entries the loop writes; an empty list gives a count of 0 and no LAYER entries.
            Console.WriteLine("TABLE");
            Console.WriteLine("  2");
            Console.WriteLine("LAYER");
            Console.WriteLine(" 70");
            Console.WriteLine("      " + Layers.layers.Count.ToString());

            // Each layer gets its name (2), flags 0 (70), a colour index (62) and a linetype name
            // (6).
            for (int i = 0; i < Layers.layers.Count; i++)
            {
                Console.WriteLine("  0");
                Console.WriteLine("LAYER");
                Console.WriteLine("  2");
                Console.WriteLine(Layers.layers[i].Nam);
                Console.WriteLine(" 70");
                Console.WriteLine("      0");
                // Col is mapped to a DXF colour index: 0→7, 1→1, 2→5, 3→3, and any other value
                // keeps the default 7 set on the next line; in the standard index 7 is
                // white/black, 1 red, 5 blue and 3 green.
                int cc = Layers.layers[i].Col;
                int c = 7;
                switch (cc)
                {
                    case 0:
                        c = 7;
                        break;
                    case 1:
                        c = 1;
                        break;
                    case 2:
                        c = 5;
                        break;
                    case 3:
                        c = 3;
                        break;
                }

                Console.WriteLine(" 62");
                Console.WriteLine("      " + c.ToString());
                // The layer's own name is written as its linetype, so a layer draws dashes only
                // when its name equals one of the three LTYPE names above; any other name refers
                // to a linetype that this file does not define.
                Console.WriteLine("  6");
                Console.WriteLine(Layers.layers[i].Nam);//線の種類
            }

            Console.WriteLine("  0");
            Console.WriteLine("ENDTAB");

            //スタイルの定義
            Console.WriteLine("  0");
            // A single STANDARD style, matching $TEXTSTYLE: 40 of 0.0 means no fixed height, 41 is
            // width factor 1.0, 50 the oblique angle, 42 the last height used (3.0, the same as
            // $TEXTSIZE), and 3 and 4 the primary and big-font file names.
            Console.WriteLine("TABLE");
            Console.WriteLine("  2");
            Console.WriteLine("STYLE");
            Console.WriteLine(" 70");
            Console.WriteLine("     1");

            Console.WriteLine("  0");
            Console.WriteLine("STYLE");
            Console.WriteLine("  2");
            Console.WriteLine("STANDARD");
            Console.WriteLine(" 70");
            Console.WriteLine("     0");
            Console.WriteLine(" 40");
            Console.WriteLine("0.0");
            Console.WriteLine(" 41");
            Console.WriteLine("1.0");
            Console.WriteLine(" 50");
            Console.WriteLine("0.0");
            Console.WriteLine(" 71");
            Console.WriteLine("     0");
            Console.WriteLine(" 42");
            Console.WriteLine("3.0");
            Console.WriteLine("  3");
            Console.WriteLine("TXT");
            Console.WriteLine("  4");
            Console.WriteLine("EXTFONT");

            Console.WriteLine("  0");
            Console.WriteLine("ENDTAB");

            Console.WriteLine("  0");
            Console.WriteLine("ENDSEC");

            Console.WriteLine("  0");
            // The ENTITIES section holds only LINE entities, one per entry of Lines.lines; an
            // empty list gives an empty but valid section.
            Console.WriteLine("SECTION");
            Console.WriteLine("  2");
            Console.WriteLine("ENTITIES");

            // c1 multiplies every line coordinate; at 1.0 values pass through unchanged, and
            // changing it would rescale the lines but not the header extents or limits.
            double c1 = 1.0;
            // s is declared outside the loop and is only reassigned when Lay is 0, 1 or 2, so a
            // line with any other Lay reuses the previous line's layer name, or solid line for the
            // first line.
            string s = "実線";

            for (int i = 0; i < Lines.lines.Count; i++)
            {
                // The layer written under code 8 is chosen from Lay by name; these lines sit on
                // layers defined in the LAYER table only if Layers.layers contains entries with
                // these same names.
                if (Lines.lines[i].Lay == 0) s = "実線";
                if (Lines.lines[i].Lay == 1) s = "一点鎖線";
                if (Lines.lines[i].Lay == 2) s = "破線";
                Console.WriteLine("  0");
                Console.WriteLine("LINE");
                Console.WriteLine("  8");
                Console.WriteLine(s);
                Console.WriteLine(" 10");
                // P1 and P2 go to codes 10/20 (start x and y), P3 and P4 to 11/21 (end x and y);
                // "f8" gives eight decimals, e.g. 12.5 is written as 12.50000000.
                Console.WriteLine(string.Format("{0:f8}", Lines.lines[i].P1 * c1));
                Console.WriteLine(" 20");
                Console.WriteLine(string.Format("{0:f8}", Lines.lines[i].P2 * c1));
                Console.WriteLine(" 11");
                Console.WriteLine(string.Format("{0:f8}", Lines.lines[i].P3 * c1));
                Console.WriteLine(" 21");
                Console.WriteLine(string.Format("{0:f8}", Lines.lines[i].P4 * c1));
            }

            // Closes ENTITIES; EOF must be the last pair, because readers stop at it.
            Console.WriteLine("  0");
            Console.WriteLine("ENDSEC");

            Console.WriteLine("  0");
            Console.WriteLine("EOF");


            // Disposing flushes and closes the file while Console still points at it, and the
            // original writer is restored afterwards so later console output reaches the terminal
            // again.
            sw.Dispose();
            Console.SetOut(stdout);

        }
    }
}
