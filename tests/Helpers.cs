using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The program's state is static, as in the program: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BradaBex.Tests
{
    static class Helpers
    {
        /// <summary>
        /// The main window as the program starts it, with the shared state of a fresh start.
        /// </summary>
        public static Form1 Start()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            GlobalVar.Noki = 0;
            GlobalVar.Sakuzu = 0;
            GlobalVar.Data = 0;
            GlobalVar.Sc = 0.1;
            GlobalVar.PA_x = 210;
            GlobalVar.PA_y = 297;
            typeof(Form2).GetField("lastValues", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string button)
        {
            Find<Button>(parent, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Calls one of the form's event handlers, as the event would.
        /// </summary>
        public static void Raise(object form, string handler, object sender, EventArgs e)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new[] { sender, e });
        }

        /// <summary>
        /// The settings dialog that the main window's 軒設定 button opened.
        /// </summary>
        public static Form2 OpenSettings(Form1 main)
        {
            Click(main, "setting_button");
            return Application.OpenForms.OfType<Form2>().Last();
        }

        /// <summary>
        /// Opens 軒設定 from the main window, sets the given fields, chooses the eave type and
        /// confirms.
        /// </summary>
        public static void Settings(Form1 main, int noki, params (string field, string text)[] fields)
        {
            Form2 dlg = OpenSettings(main);
            foreach (var (field, text) in fields) Find<TextBox>(dlg, field + "_textBox").Text = text;
            Find<RadioButton>(dlg, noki == 1 ? "radioButton1" : "radioButton2").Checked = true;
            Click(dlg, "ok_button");
        }

        /// <summary>
        /// The sample eave of the settings dialog, stored as the dialog stores it.
        /// </summary>
        public static void Sample(int taruki_sin, int sorimoto)
        {
            Form2.Sunpou.Taruki_sin = taruki_sin;
            Form2.Sunpou.Si = 150;
            Form2.Sunpou.Ji_angle = 0.45;
            Form2.Sunpou.Ji_wari = 12;
            Form2.Sunpou.Hien_angle = 0.25;
            Form2.Sunpou.Hien_wari = 6;
            Form2.Sunpou.Keta_W = 180;
            Form2.Sunpou.Keta_H = 240;
            Form2.Sunpou.Sumigi_W = 150;
            Form2.Sunpou.Kiamari = 30;
            Form2.Sunpou.Taruki_W = 60;
            Form2.Sunpou.Taruki_H = 70;
            Form2.Sunpou.Kayaoi_W = 100;
            Form2.Sunpou.Kayaoi_H = 110;
            Form2.Sunpou.Kioi_W = 90;
            Form2.Sunpou.Kioi_H = 100;
            Form2.Sunpou.Sori_H = 200;
            Form2.Sunpou.Tawami = 0.1;
            Form2.Sunpou.Sorimoto = sorimoto;
            Form2.Sunpou.Sorimasi = 1.2;
        }

        /// <summary>
        /// Builds the drawing of an eave type as 作図 does and returns its lines.
        /// </summary>
        public static List<LineData> Build(int noki)
        {
            if (noki == 1) Data1.lineData1(); else Data2.lineData2();
            GlobalVar.Data = noki;
            return Lines.lines;
        }

        /// <summary>
        /// Every line of a drawing lies on the paper at the chosen scale.
        /// </summary>
        public static void AssertOnPaper(List<LineData> lines)
        {
            Assert.NotEmpty(lines);
            foreach (LineData l in lines)
            {
                foreach (double x in new[] { l.P1, l.P3 }) Assert.InRange(x * GlobalVar.Sc, -GlobalVar.PA_x / 2, GlobalVar.PA_x / 2);
                foreach (double y in new[] { l.P2, l.P4 }) Assert.InRange(y * GlobalVar.Sc, -GlobalVar.PA_y / 2, GlobalVar.PA_y / 2);
            }
        }

        /// <summary>
        /// The smallest rectangle holding every pixel that is neither blank nor white.
        /// </summary>
        public static Rectangle Ink(Bitmap bmp)
        {
            int x1 = bmp.Width, y1 = bmp.Height, x2 = -1, y2 = -1;
            for (int y = 0; y < bmp.Height; y++)
                for (int x = 0; x < bmp.Width; x++)
                {
                    Color c = bmp.GetPixel(x, y);
                    if (c.A == 0 || c.ToArgb() == Color.White.ToArgb()) continue;
                    x1 = Math.Min(x1, x); y1 = Math.Min(y1, y);
                    x2 = Math.Max(x2, x); y2 = Math.Max(y2, y);
                }
            return Rectangle.FromLTRB(x1, y1, x2, y2);
        }

        /// <summary>
        /// Runs act, closing the message box it shows; returns the box's text, or null if none
        /// was shown.
        /// </summary>
        public static string Message(Action act)
        {
            string text = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name != "MessageBoxForm") continue;
                    text = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    timer.Stop();
                    f.Close();
                    return;
                }
            };
            timer.Start();
            act();
            timer.Stop();
            timer.Dispose();
            return text;
        }
    }
}
