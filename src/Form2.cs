/*
 * Collects the eave's dimensions in a dialog and, on confirm, checks every field before storing
 * any: the three count fields must parse as int and the rest as double, and the first that fails
 * is named in a message and focused. Only when all pass are the values parsed into the static
 * Sunpou fields, the eave type written to GlobalVar.Noki and the controls' values snapshotted into
 * the static lastValues. The constructor replays that snapshot, so every new dialog opens showing
 * the last confirmed input.
 */
using System;
using System.Windows.Forms;

namespace BradaBex
{
    /// <summary>
    /// 軒設定: the eave's dimensions and type. Confirming stores them in Sunpou, which Data1 and
    /// Data2 read, and sets GlobalVar.Noki.
    /// </summary>
    public partial class Form2 : Form
    {
        /// <summary>
        /// 寸法 as entered, in millimetres unless named otherwise.
        /// </summary>
        public static class Sunpou
        {
            public static int Taruki_sin;//垂木芯　とんまる0　ちょんせん1
            public static double Si;//支
            public static double Ji_angle;//地垂木勾配
            public static int Ji_wari;//地垂木割(支数)
            public static double Hien_angle;//飛檐垂木勾配
            public static int Hien_wari;//飛檐垂木割(支数)
            public static double Keta_W, Keta_H;//桁
            public static double Sumigi_W;//隅木幅
            public static double Kiamari;//隅木の木余り
            public static double Taruki_W, Taruki_H;//垂木
            public static double Kayaoi_W, Kayaoi_H;//茅負
            public static double Kioi_W, Kioi_H;//木負
            public static double Sori_H;//反り高
            public static double Tawami;//撓み(ラジアン)
            public static int Sorimoto;//反り元(支数)
            public static double Sorimasi;//反り増し
        }

        //前回確定した入力値
        static Property[] lastValues;

        public Form2()
        {
            InitializeComponent();

            // Set before the replay so that a restored index overrides it; on a first open, with
            // nothing saved, 0 (とんまる) is the default.
            Taruki_sin_comboBox.SelectedIndex = 0;
            // lastValues stays null until a confirm succeeds, so the designer's initial values
            // show until then.
            if (lastValues != null)
            {
                ControlProperty.Set(Controls, lastValues);
            }
        }

        //確定ボタン
        private void ok_button_Click(object sender, EventArgs e)
        {
            // boxes and labels are parallel: labels[i] must be the caption of boxes[i], since the
            // error message uses it, so a new field goes into both arrays at the same index.
            TextBox[] boxes =
            {
                Si_textBox, Ji_angle_textBox, Ji_wari_textBox, Hien_angle_textBox, Hien_wari_textBox,
                Keta_W_textBox, Keta_H_textBox, Sumigi_W_textBox, Kiamari_textBox, Taruki_W_textBox,
                Taruki_H_textBox, Kayaoi_W_textBox, Kayaoi_H_textBox, Kioi_W_textBox, Kioi_H_textBox,
                Sori_H_textBox, Tawami_textBox, Sorimoto_textBox, Sorimasi_textBox
            };
            Label[] labels =
            {
                Si_label, Ji_angle_label, Ji_wari_label, Hien_angle_label, Hien_wari_label,
                Keta_W_label, Keta_H_label, Sumigi_W_label, Kiamari_label, Taruki_W_label,
                Taruki_H_label, Kayaoi_W_label, Kayaoi_H_label, Kioi_W_label, Kioi_H_label,
                Sori_H_label, Tawami_label, Sorimoto_label, Sorimasi_label
            };
            // Fields listed here must be whole numbers; for example "2.5" in Sorimoto fails
            // int.TryParse though it is a valid double.
            TextBox[] counts = { Ji_wari_textBox, Hien_wari_textBox, Sorimoto_textBox };

            //空欄・数値以外は項目名を表示し、何も保存しない
            for (int i = 0; i < boxes.Length; i++)
            {
                bool ok = Array.IndexOf(counts, boxes[i]) >= 0
                    ? int.TryParse(boxes[i].Text, out _)
                    : double.TryParse(boxes[i].Text, out _);
                // Returning here, before any assignment below, leaves Sunpou, Noki and lastValues
                // exactly as they were.
                if (!ok)
                {
                    MessageBox.Show(labels[i].Text + "を数値で入力してください。");
                    boxes[i].Focus();
                    return;
                }
            }

            // Each Parse below reads text that has just passed the matching TryParse, so none of
            // them throws.
            Sunpou.Taruki_sin = Taruki_sin_comboBox.SelectedIndex;
            Sunpou.Si = double.Parse(Si_textBox.Text);
            Sunpou.Ji_angle = double.Parse(Ji_angle_textBox.Text);
            Sunpou.Ji_wari = int.Parse(Ji_wari_textBox.Text);
            Sunpou.Hien_angle = double.Parse(Hien_angle_textBox.Text);
            Sunpou.Hien_wari = int.Parse(Hien_wari_textBox.Text);
            Sunpou.Keta_W = double.Parse(Keta_W_textBox.Text);
            Sunpou.Keta_H = double.Parse(Keta_H_textBox.Text);
            Sunpou.Sumigi_W = double.Parse(Sumigi_W_textBox.Text);
            Sunpou.Kiamari = double.Parse(Kiamari_textBox.Text);
            Sunpou.Taruki_W = double.Parse(Taruki_W_textBox.Text);
            Sunpou.Taruki_H = double.Parse(Taruki_H_textBox.Text);
            Sunpou.Kayaoi_W = double.Parse(Kayaoi_W_textBox.Text);
            Sunpou.Kayaoi_H = double.Parse(Kayaoi_H_textBox.Text);
            Sunpou.Kioi_W = double.Parse(Kioi_W_textBox.Text);
            Sunpou.Kioi_H = double.Parse(Kioi_H_textBox.Text);
            Sunpou.Sori_H = double.Parse(Sori_H_textBox.Text);
            Sunpou.Tawami = double.Parse(Tawami_textBox.Text);
            Sunpou.Sorimoto = int.Parse(Sorimoto_textBox.Text);
            Sunpou.Sorimasi = double.Parse(Sorimasi_textBox.Text);

            // radioButton1 selects the single eave (1, built by Data1); any other choice gives 2,
            // built by Data2.
            GlobalVar.Noki = radioButton1.Checked ? 1 : 2;

            // Taken only after a successful confirm, so the next dialog restores what was actually
            // stored.
            lastValues = ControlProperty.Get(Controls);
            Close();
        }
    }
}
