/*
 * Shows the eave drawing in panel1 through a shared world window in millimetres (GlobalVar.WD_x1
 * to WD_x2, WD_y1 to WD_y2) and a pixels-per-millimetre factor (GlobalVar.MM_dot). Each handler
 * rewrites those values and then repaints with Graph.G_cls, Graph.GL_PAPERFRAME and
 * Graph.GL_ALLDATA on a new panel Graphics. DRAW.GALDRAW fits the selected paper into the panel,
 * centred on the origin; scroll bars, clicks and the wheel shift or scale that window, while Home,
 * resizing, painting and drawing refit it. The draw button builds line data through Data1 or Data2
 * from GlobalVar.Noki and sets GlobalVar.Sakuzu, which DXF export checks first. Printing
 * overwrites the same shared window state with the printer's size and resolution.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Drawing.Printing;


//画面モード：１
//マウスホイールで拡大縮小をする。
//Homeで全画面表示　左クリックで中心移動


namespace BradaBex
{


    public partial class Form1 : Form
    {

        /// <summary>
        /// GDI query used by the print handler to read the printer's resolution and printable size
        /// in dots.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern int GetDeviceCaps(IntPtr hDC, int nIndex);

        /// <summary>
        /// The scroll bars are built here and not in the designer, so they are children of panel1
        /// and sit inside its drawing area.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            // The range -100 to 100 is a signed percentage of half the paper width; vScroll and
            // hScroll turn it into a world offset.
            VScrollBar VS = new VScrollBar();
            VS.Dock = DockStyle.Right;
            VS.Scroll += new ScrollEventHandler(vScroll);
            panel1.Controls.Add(VS);
            VS.Minimum = -100;
            VS.Maximum = 100;

            HScrollBar HS = new HScrollBar();
            HS.Dock = DockStyle.Bottom;
            HS.Scroll += new ScrollEventHandler(hScroll);
            panel1.Controls.Add(HS);
            HS.Minimum = -100;
            HS.Maximum = 100;

            // The wheel is hooked on the form, not the panel; Form1_MouseWheel then checks that
            // the cursor is over the panel.
            this.MouseWheel += new MouseEventHandler(Form1_MouseWheel);

            // Lets Form1_KeyDown see the Home key even when a button or combo box has focus.
            KeyPreview = true;
        }

        //基本構造：パネル内への作図、ワールド座標とスクリーン座標を使用
        //ズーム機能

        //再作図処理
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            // GALDRAW runs on every paint, so whenever the panel is repainted, pan and zoom go
            // back to the fitted view.
            GlobalVar.Sc_x = panel1.Width;
            GlobalVar.Sc_y = panel1.Height;

            //初期表示の倍率と座標
            DRAW.GALDRAW();

            // Graphicsオブジェクトを取得
            Graphics g;
            g = panel1.CreateGraphics();

            //画面クリアー
            Graph.G_cls(g, 0, 0, GlobalVar.Sc_x, GlobalVar.Sc_y);

            //パーフレーム
            Graph.GL_PAPERFRAME(g);

            //データの描画
            Graph.GL_ALLDATA(g);

            // リソースを解放
            g.Dispose();
        }


        //スクロールの処理
        private void vScroll(object sender, EventArgs e)
        {

            // スクロールバーの値を取得
            double _dOffset = (GlobalVar.PA_x / 2 * ((VScrollBar)sender).Value) / 100;

            //座標設定
            GlobalVar.WD_y1 = -(GlobalVar.Sc_y / 2 / (GlobalVar.MM_dot) - _dOffset);
            // The window is rebuilt from the origin-centred view at the current MM_dot, not added
            // to the existing pan, so a click pan on this axis is lost. A positive value moves the
            // window up. The offset uses PA_x as it stands. Example: PA_x 297, Value 50 gives 297
            // / 2 * 50 / 100 = 74.25 mm.
            GlobalVar.WD_y2 = (GlobalVar.Sc_y / 2 / (GlobalVar.MM_dot) + _dOffset);


            // Graphicsオブジェクトを取得
            Graphics g;
            g = panel1.CreateGraphics();

            // 画面を再描画
            Graph.G_cls(g, 0, 0, GlobalVar.Sc_x, GlobalVar.Sc_y);
            Graph.GL_PAPERFRAME(g);
            Graph.GL_ALLDATA(g);

            // リソースを解放
            g.Dispose();
        }

        /// <summary>
        /// Same as vScroll on the x axis, with the opposite sign: a positive value moves the window
        /// left by the offset, e.g. -(half + 74.25) to half - 74.25.
        /// </summary>
        private void hScroll(object sender, EventArgs e)
        {

            double _dOffset = (GlobalVar.PA_x / 2 * ((HScrollBar)sender).Value) / 100;

            //座標設定
            GlobalVar.WD_x1 = -(GlobalVar.Sc_x / 2 / (GlobalVar.MM_dot) + _dOffset);
            GlobalVar.WD_x2 = (GlobalVar.Sc_x / 2 / (GlobalVar.MM_dot) - _dOffset);


            // Graphicsオブジェクトを取得
            Graphics g;
            g = panel1.CreateGraphics();

            // 画面を再描画
            Graph.G_cls(g, 0, 0, GlobalVar.Sc_x, GlobalVar.Sc_y);
            Graph.GL_PAPERFRAME(g);
            Graph.GL_ALLDATA(g);

            // リソースを解放
            g.Dispose();
        }

        /// <summary>
        /// Stores the new panel size and refits, so after a resize the whole paper fits the panel
        /// again.
        /// </summary>
        private void panel1_Resize(object sender, EventArgs e)
        {
            GlobalVar.Sc_x = panel1.Width;
            GlobalVar.Sc_y = panel1.Height;

            //初期表示の倍率と座標
            DRAW.GALDRAW();

            // Graphicsオブジェクトを取得
            Graphics g;
            g = panel1.CreateGraphics();

            //画面クリアー
            Graph.G_cls(g, 0, 0, GlobalVar.Sc_x, GlobalVar.Sc_y);

            //パーフレーム
            Graph.GL_PAPERFRAME(g);

            //データの描画
            Graph.GL_ALLDATA(g);

            // リソースを解放
            g.Dispose();
        }

        //クリック位置を画面の中心へ移動
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            //座標調整
            Point _pMouse = panel1.PointToClient(System.Windows.Forms.Cursor.Position);
            // The point comes from the cursor position at handling time, converted to panel
            // coordinates, and not from e.Location.
            int _iX = _pMouse.X;
            int _iY = _pMouse.Y;

            // Current centre of the world window.
            double _WCenterX = (GlobalVar.WD_x1 + GlobalVar.WD_x2) / 2;
            double _WCenterY = (GlobalVar.WD_y1 + GlobalVar.WD_y2) / 2;

            //ワールド座標から見たマウスクリック座標
            double _WClickX = GlobalVar.WD_x1 + (_iX / GlobalVar.MM_dot);
            // Pixel to world: x counts right from WD_x1, y counts down from WD_y2, so world y
            // grows upward on screen.
            double _WClickY = GlobalVar.WD_y2 - (_iY / GlobalVar.MM_dot);


            // Offset from the centre to the clicked point. Example: window -189 to 189, MM_dot
            // 2.222, click at x pixel 640: 640 / 2.222 = 288, minus 189 = 99, so the offset is 99.
            double _WMoveX = (_WClickX) - (_WCenterX);
            double _WMoveY = (_WClickY) - (_WCenterY);

            //画面の移動を行う
            GlobalVar.WD_x1 = GlobalVar.WD_x1 + _WMoveX;
            // All four edges move by the same offset, so the width and MM_dot stay the same. In
            // the example the window becomes -90 to 288 and the clicked point is the new centre.
            GlobalVar.WD_y1 = GlobalVar.WD_y1 + _WMoveY;
            GlobalVar.WD_x2 = GlobalVar.WD_x2 + _WMoveX;
            GlobalVar.WD_y2 = GlobalVar.WD_y2 + _WMoveY;

            // Graphicsオブジェクトを取得
            Graphics g;
            g = panel1.CreateGraphics();

            // 画面を再描画
            Graph.G_cls(g, 0, 0, GlobalVar.Sc_x, GlobalVar.Sc_y);
            Graph.GL_PAPERFRAME(g);
            Graph.GL_ALLDATA(g);

            // リソースを解放
            g.Dispose();

        }

        /// <summary>
        /// KeyPreview is set in the constructor, so this runs before the focused control sees the
        /// key.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            // Home refits the paper to the panel, as on first display. Only Home is marked
            // handled; other keys still reach the focused control.
            if ((e.KeyCode == Keys.Home))
            {
                e.Handled = true;
                GlobalVar.Sc_x = panel1.Width;
                GlobalVar.Sc_y = panel1.Height;


                DRAW.GALDRAW();

                // Graphicsオブジェクトを取得
                Graphics g;
                g = panel1.CreateGraphics();

                //画面クリアー
                Graph.G_cls(g, 0, 0, GlobalVar.Sc_x, GlobalVar.Sc_y);

                //パーフレーム
                Graph.GL_PAPERFRAME(g);

                //データの描画
                Graph.GL_ALLDATA(g);

                // リソースを解放
                g.Dispose();

            }

        }

        //拡大　縮小処理
        //拡大・縮小率１．５倍
        private void Form1_MouseWheel(object sender, MouseEventArgs e)
        {
            // Each wheel notch scales by 1.5 about the cursor, so the world point under the cursor
            // stays on the same pixel.
            if ((e.Delta > 0)) //　拡大
            {

                // Zoom in is allowed only while MM_dot is below 10, so the last step can reach up
                // to 15 pixels per mm; zoom out has no limit.
                if (GlobalVar.MM_dot < 10)
                {

                    //座標調整
                    Point _pMouse = panel1.PointToClient(System.Windows.Forms.Cursor.Position);
                    // Outside the panel the wheel does nothing.
                    int _iX = _pMouse.X;
                    int _iY = _pMouse.Y;

                    //パネル外なら動作しない

                    if ((_iX >= 0) && (_iX < panel1.Width) && (_iY >= 0) && (_iY < panel1.Height))
                    {

                        //拡大時の中心座標
                        double _WCursorX = GlobalVar.WD_x1 + (_iX / GlobalVar.MM_dot);
                        // World point under the cursor, A. The new window is centred at A - (old
                        // centre - A) shifted in by a factor of 1.5, i.e. centre = A - (A - C) /
                        // 1.5, with half its old width and height divided by 1.5.
                        double _WCursorY = GlobalVar.WD_y2 - (_iY / GlobalVar.MM_dot);

                        //拡大前の中心座標
                        double _WCenterX = (GlobalVar.WD_x1 + GlobalVar.WD_x2) / 2;
                        double _WCenterY = (GlobalVar.WD_y1 + GlobalVar.WD_y2) / 2;

                        //ワールド座標の大きさ
                        double _WW = GlobalVar.WD_x2 - GlobalVar.WD_x1;
                        // Example: window -189 to 189, cursor at A = 99, centre 0. The new
                        // half-width is 189 / 1.5 = 126 and the new centre is 99 - 99 / 1.5 = 33,
                        // giving -93 to 159. With MM_dot 3.333, (99 + 93) * 3.333 = 640 pixels, as
                        // before.
                        double _WH = GlobalVar.WD_y2 - GlobalVar.WD_y1;

                        //倍率
                        GlobalVar.MM_dot = GlobalVar.MM_dot * 1.5D;
                        //座標の取得
                        GlobalVar.WD_x1 = _WCursorX - ((_WW / 2) / 1.5D) - ((_WCursorX - _WCenterX) / 1.5D);
                        GlobalVar.WD_y1 = _WCursorY - ((_WH / 2) / 1.5D) - ((_WCursorY - _WCenterY) / 1.5D);
                        GlobalVar.WD_x2 = _WCursorX + ((_WW / 2) / 1.5D) - ((_WCursorX - _WCenterX) / 1.5D);
                        GlobalVar.WD_y2 = _WCursorY + ((_WH / 2) / 1.5D) - ((_WCursorY - _WCenterY) / 1.5D);

                        // Graphicsオブジェクトを取得
                        Graphics g;
                        g = panel1.CreateGraphics();

                        // 画面を再描画
                        Graph.G_cls(g, 0, 0, GlobalVar.Sc_x, GlobalVar.Sc_y);
                        Graph.GL_PAPERFRAME(g);
                        Graph.GL_ALLDATA(g);

                        // リソースを解放
                        g.Dispose();
                    }
                }

            }

            else if ((e.Delta < 0)) //縮小
            {

                //座標調整
                Point _pMouse = panel1.PointToClient(System.Windows.Forms.Cursor.Position);
                int _iX = _pMouse.X;
                int _iY = _pMouse.Y;


                //パネル外なら動作しない
                if ((_iX >= 0) && (_iX < panel1.Width) && (_iY >= 0) && (_iY < panel1.Height))
                {


                    //縮小時の中心座標
                    double _WCursorX = GlobalVar.WD_x1 + (_iX / GlobalVar.MM_dot);
                    // Zoom out uses the inverse: the half-size and the cursor-to-centre offset are
                    // multiplied by 1.5.
                    double _WCursorY = GlobalVar.WD_y2 - (_iY / GlobalVar.MM_dot);

                    //縮小前の中心座標
                    double _WCenterX = (GlobalVar.WD_x1 + GlobalVar.WD_x2) / 2;
                    double _WCenterY = (GlobalVar.WD_y1 + GlobalVar.WD_y2) / 2;

                    //ワールド座標の大きさ
                    double _WW = GlobalVar.WD_x2 - GlobalVar.WD_x1;
                    // Example: same window, A = 99. The new centre is 99 - 99 * 1.5 = -49.5 and
                    // the half-width is 283.5, giving -333 to 234. With MM_dot 1.481, (99 + 333) *
                    // 1.481 = 640 pixels.
                    double _WH = GlobalVar.WD_y2 - GlobalVar.WD_y1;

                    //倍率
                    GlobalVar.MM_dot = GlobalVar.MM_dot / 1.5D;
                    //座標の取得

                    GlobalVar.WD_x1 = _WCursorX - (_WW / 2 * 1.5D) - ((_WCursorX - _WCenterX) * 1.5D);
                    GlobalVar.WD_y1 = _WCursorY - (_WH / 2 * 1.5D) - ((_WCursorY - _WCenterY) * 1.5D);
                    GlobalVar.WD_x2 = _WCursorX + (_WW / 2 * 1.5D) - ((_WCursorX - _WCenterX) * 1.5D);
                    GlobalVar.WD_y2 = _WCursorY + (_WH / 2 * 1.5D) - ((_WCursorY - _WCenterY) * 1.5D);

                    // Graphicsオブジェクトを取得
                    Graphics g;
                    g = panel1.CreateGraphics();

                    // 画面を再描画
                    Graph.G_cls(g, 0, 0, GlobalVar.Sc_x, GlobalVar.Sc_y);
                    Graph.GL_PAPERFRAME(g);
                    Graph.GL_ALLDATA(g);

                    // リソースを解放
                    g.Dispose();
                }

            }

        }


        /// <summary>
        /// Opens Form2 modelessly; each click opens another instance, and the main window stays
        /// usable.
        /// </summary>
        private void setting_button_Click(object sender, EventArgs e)
        {
            new Form2().Show();

        }

        //作図ボタン
        private void draw_button_Click_1(object sender, EventArgs e)
        {
            // Noki 0 means no eave setting has been chosen yet; nothing is built or drawn.
            if ((GlobalVar.Noki == 0))
            {
                MessageBox.Show("軒設定をしてください。");
                return;
            }


            // Only the values 1 and 2 build line data; any other non-zero value skips both
            // builders but still sets the flags below.
            if ((GlobalVar.Noki == 1))
            {
                Data1.lineData1();
            }
            if ((GlobalVar.Noki == 2))
            {
                Data2.lineData2();
            }
            // Sakuzu marks that a drawing exists; SaveDXF_button_Click refuses to export while it
            // is 0.
            GlobalVar.Sakuzu = 1;

            // Records which eave type the current line data came from.
            GlobalVar.Data = GlobalVar.Noki;

            // A new drawing is always shown fitted to the paper.
            GlobalVar.Sc_x = panel1.Width;
            GlobalVar.Sc_y = panel1.Height;

            //初期表示の倍率と座標
            DRAW.GALDRAW();

            // Graphicsオブジェクトを取得
            Graphics g;
            g = panel1.CreateGraphics();

            //画面クリアー
            Graph.G_cls(g, 0, 0, GlobalVar.Sc_x, GlobalVar.Sc_y);

            //パーフレーム
            Graph.GL_PAPERFRAME(g);

            //データの描画
            Graph.GL_ALLDATA(g);

            // リソースを解放
            g.Dispose();


        }

        //印刷の処理
        private void printer_button_Click_1(object sender, EventArgs e)
        {
            // Each print uses a new PrintDocument with one handler, pd_PrintPage, which prints one
            // page.
            PrintDocument pd = new PrintDocument();

            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);

            // Printing runs only when the dialog returns OK.
            PrintDialog dlg = new PrintDialog();
            dlg.Document = pd;

            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                pd.Print();
            }
        }

        //印刷領域座標の取得
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The device context is taken from the print Graphics and must be released before the
            // Graphics is drawn on again.
            Graphics g = e.Graphics;

            IntPtr hDC = g.GetHdc();

            // GDI indices 88 and 90 are LOGPIXELSX and LOGPIXELSY, dots per inch; 8 and 10 are
            // HORZRES and VERTRES.
            int nWidthDpi = GetDeviceCaps(hDC, 88);
            int nHeightDpi = GetDeviceCaps(hDC, 90);

            //プリンタの横幅(ドット)
            int nWidthDot = GetDeviceCaps(hDC, 8);
            //プリンタの縦幅(ドット)
            int nHeightDot = GetDeviceCaps(hDC, 10);

            // Printable size in mm = dots / DPI * 25.4. Example: 4800 dots at 600 DPI gives 25.4 *
            // 4800 / 600 = 203.2 mm.
            e.Graphics.ReleaseHdc(hDC);

            //横幅(mm)=横ドット数 ÷ 横解像度(DPI) × 25.4
            double pW = 25.4 * nWidthDot / nWidthDpi;

            //縦幅(mm)=縦ドット数 ÷ 縦解像度(DPI) × 25.4
            double pH = 25.4 * nHeightDot / nHeightDpi;

            // The world window is centred on the origin and matches the printable area in mm, and
            // MM_dot becomes printer dots per mm (600 / 25.4 = 23.62), so one world unit prints as
            // one millimetre. These values replace the on-screen view state until something
            // recomputes it.
            GlobalVar.WD_x1 = -((pW) / 2);
            GlobalVar.WD_y1 = -((pH) / 2);
            GlobalVar.WD_x2 = (pW) / 2;
            GlobalVar.WD_y2 = (pH) / 2;

            //1mmあたりのドット数 = 解像度(DPI) ÷ 25.4
            GlobalVar.MM_dot = ((nWidthDpi) / 25.4D);

            // PageUnitをピクセルにすることにより、プリンタのドットに合わせた座標に直す

            e.Graphics.PageUnit = GraphicsUnit.Pixel;

            //印刷用の描画
            Graph.GL_ALLDATA(g);

            (e).HasMorePages = false;

            // Only the data is printed; the paper frame drawn on screen is not.
        }

        /// <summary>
        /// Writes the current drawing to a DXF file through Dxf.SaveDXF, once a drawing has been
        /// made.
        /// </summary>
        private void SaveDXF_button_Click(object sender, EventArgs e)
        {
            if ((GlobalVar.Sakuzu == 0))
            {

                MessageBox.Show("作図をしてください。");
                return;
            }

            string exeFolder;
            // Folder of the running executable, taken from the first command-line argument, used
            // as the dialog's starting folder.
            exeFolder =System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(System.Environment.GetCommandLineArgs()[0]));


            // SaveFileDialogクラスのインスタンスを作成
            System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();

            saveFileDialog1.InitialDirectory = exeFolder;

            //[ファイル名]に表示される初期値を指定
            saveFileDialog1.FileName = "新しいファイル";
            //[ファイルの種類]に表示される選択肢を指定する
            saveFileDialog1.Filter =
             "dxfファイル(*.dxf)|*.dxf";
            saveFileDialog1.FilterIndex = 1;
            //タイトルを設定する
            saveFileDialog1.Title =
              "保存先のファイルを選択してください";
            //ダイアログを閉じる前に現在のディレクトリを復元するようにする
            saveFileDialog1.RestoreDirectory = true;

            //ダイアログを表示する
            if (DialogResult.OK == saveFileDialog1.ShowDialog())
            {
                //OKボタンがクリックされたとき
                Dxf.SaveDXF(saveFileDialog1.FileName);
            }

        }

        /// <summary>
        /// Sets GlobalVar.Sc to 1/N for the chosen 1/N scale, in list order. Typed text gives index
        /// -1 and leaves Sc unchanged. The view is repainted but not refitted.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBox1.SelectedIndex)
            {
                case 0:
                    GlobalVar.Sc = 1D;
                    break;
                case 1:
                    GlobalVar.Sc = 0.5D;
                    break;
                case 2:
                    GlobalVar.Sc = 0.3333333333333333D;
                    break;
                case 3:
                    GlobalVar.Sc = 0.2D;
                    break;
                case 4:
                    GlobalVar.Sc = 0.1D;
                    break;
                case 5:
                    GlobalVar.Sc = 0.05D;
                    break;
                case 6:
                    GlobalVar.Sc = 0.03333333333333333D;
                    break;
                case 7:
                    GlobalVar.Sc = 0.02D;
                    break;
                case 8:
                    GlobalVar.Sc = 0.01D;
                    break;
            }


            // Graphicsオブジェクトを取得
            Graphics g;
            g = panel1.CreateGraphics();

            //画面クリアー
            Graph.G_cls(g, 0, 0, GlobalVar.Sc_x, GlobalVar.Sc_y);

            //パーフレーム
            Graph.GL_PAPERFRAME(g);

            //データの描画
            Graph.GL_ALLDATA(g);

            // リソースを解放
            g.Dispose();
        }

        /// <summary>
        /// Sets the paper size in mm, width then height: indices 0-4 are A0-A4 landscape, 5-9 the
        /// same sizes portrait. The view is not refitted here; Home, a resize, a repaint or drawing
        /// fits it to the new paper.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBox2.SelectedIndex)
            {
                case 0:
                    GlobalVar.PA_x = 1189D;
                    GlobalVar.PA_y = 841D;
                    break;
                case 1:
                    GlobalVar.PA_x = 841D;
                    GlobalVar.PA_y = 594D;
                    break;
                case 2:
                    GlobalVar.PA_x = 594D;
                    GlobalVar.PA_y = 420D;
                    break;
                case 3:
                    GlobalVar.PA_x = 420D;
                    GlobalVar.PA_y = 297D;
                    break;
                case 4:
                    GlobalVar.PA_x = 297D;
                    GlobalVar.PA_y = 210D;
                    break;
                case 5:
                    GlobalVar.PA_x = 841D;
                    GlobalVar.PA_y = 1189D;
                    break;
                case 6:
                    GlobalVar.PA_x = 594D;
                    GlobalVar.PA_y = 841D;
                    break;
                case 7:
                    GlobalVar.PA_x = 420D;
                    GlobalVar.PA_y = 594D;
                    break;
                case 8:
                    GlobalVar.PA_x = 297D;
                    GlobalVar.PA_y = 420D;
                    break;
                case 9:
                    GlobalVar.PA_x = 210D;
                    GlobalVar.PA_y = 297D;
                    break;
            }

            // Graphicsオブジェクトを取得
            Graphics g;
            g = panel1.CreateGraphics();

            //画面クリアー
            Graph.G_cls(g, 0, 0, GlobalVar.Sc_x, GlobalVar.Sc_y);

            //パーフレーム
            Graph.GL_PAPERFRAME(g);

            //データの描画
            Graph.GL_ALLDATA(g);

            // リソースを解放
            g.Dispose();
        }

        /// <summary>
        /// The form's Location is bound to the MyLocation setting in the designer, so saving here
        /// keeps the window position for the next start.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            BradaBex.Properties.Settings.Default.Save();
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }
    }

    /// <summary>
    /// Computes the fitted view shared by the form handlers: the largest pixels-per-mm at which the
    /// whole paper still fits in the panel, and a world window of the panel's size centred on the
    /// origin.
    /// </summary>
    static class DRAW
    {
        public static void GALDRAW()
        {
            //xy比較  画面比 xy 用紙比 xy
            double dDotx = GlobalVar.Sc_x / GlobalVar.PA_x;
            // Pixels per mm along each axis if the paper filled that axis. The smaller value is
            // kept so that the other axis also fits.
            double dDoty = GlobalVar.Sc_y / GlobalVar.PA_y;

            //mmあたりのデフォルトの拡大・縮小率
            if ((dDotx < dDoty))
            {
                // Example: panel 840 x 660, A4 portrait 210 x 297: 840 / 210 = 4 and 660 / 297 =
                // 2.222, so MM_dot is 2.222.
                GlobalVar.MM_dot = dDotx;
            }
            else
            {
                GlobalVar.MM_dot = dDoty;
            }

            //ワールド座標の取得
            GlobalVar.WD_x1 = -(GlobalVar.Sc_x / 2 / GlobalVar.MM_dot);
            // With MM_dot 2.222 the window is -189 to 189 across and -148.5 to 148.5 down; the
            // height exactly matches 297 mm of paper, with extra width left over.
            GlobalVar.WD_y1 = -(GlobalVar.Sc_y / 2 / GlobalVar.MM_dot);
            //横座標
            GlobalVar.WD_x2 = GlobalVar.Sc_x / 2 / GlobalVar.MM_dot;

            GlobalVar.WD_y2 = GlobalVar.Sc_y / 2 / GlobalVar.MM_dot;
        }
    }
}
