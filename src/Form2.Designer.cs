namespace BradaBex
{
    partial class Form2
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.taruki_sin_label = new System.Windows.Forms.Label();
            this.Taruki_sin_comboBox = new System.Windows.Forms.ComboBox();
            this.Si_label = new System.Windows.Forms.Label();
            this.Si_textBox = new System.Windows.Forms.TextBox();
            this.Ji_angle_label = new System.Windows.Forms.Label();
            this.Ji_angle_textBox = new System.Windows.Forms.TextBox();
            this.Ji_wari_label = new System.Windows.Forms.Label();
            this.Ji_wari_textBox = new System.Windows.Forms.TextBox();
            this.Hien_angle_label = new System.Windows.Forms.Label();
            this.Hien_angle_textBox = new System.Windows.Forms.TextBox();
            this.Hien_wari_label = new System.Windows.Forms.Label();
            this.Hien_wari_textBox = new System.Windows.Forms.TextBox();
            this.Keta_W_label = new System.Windows.Forms.Label();
            this.Keta_W_textBox = new System.Windows.Forms.TextBox();
            this.Keta_H_label = new System.Windows.Forms.Label();
            this.Keta_H_textBox = new System.Windows.Forms.TextBox();
            this.Sumigi_W_label = new System.Windows.Forms.Label();
            this.Sumigi_W_textBox = new System.Windows.Forms.TextBox();
            this.Kiamari_label = new System.Windows.Forms.Label();
            this.Kiamari_textBox = new System.Windows.Forms.TextBox();
            this.Taruki_W_label = new System.Windows.Forms.Label();
            this.Taruki_W_textBox = new System.Windows.Forms.TextBox();
            this.Taruki_H_label = new System.Windows.Forms.Label();
            this.Taruki_H_textBox = new System.Windows.Forms.TextBox();
            this.Kayaoi_W_label = new System.Windows.Forms.Label();
            this.Kayaoi_W_textBox = new System.Windows.Forms.TextBox();
            this.Kayaoi_H_label = new System.Windows.Forms.Label();
            this.Kayaoi_H_textBox = new System.Windows.Forms.TextBox();
            this.Kioi_W_label = new System.Windows.Forms.Label();
            this.Kioi_W_textBox = new System.Windows.Forms.TextBox();
            this.Kioi_H_label = new System.Windows.Forms.Label();
            this.Kioi_H_textBox = new System.Windows.Forms.TextBox();
            this.Sori_H_label = new System.Windows.Forms.Label();
            this.Sori_H_textBox = new System.Windows.Forms.TextBox();
            this.Tawami_label = new System.Windows.Forms.Label();
            this.Tawami_textBox = new System.Windows.Forms.TextBox();
            this.Sorimoto_label = new System.Windows.Forms.Label();
            this.Sorimoto_textBox = new System.Windows.Forms.TextBox();
            this.Sorimasi_label = new System.Windows.Forms.Label();
            this.Sorimasi_textBox = new System.Windows.Forms.TextBox();
            this.ok_button = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(432, 45);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "軒の種類";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(16, 18);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(47, 16);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.Text = "一軒";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new System.Drawing.Point(96, 18);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(47, 16);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "二軒";
            // 
            // taruki_sin_label
            // 
            this.taruki_sin_label.AutoSize = true;
            this.taruki_sin_label.Location = new System.Drawing.Point(12, 72);
            this.taruki_sin_label.Name = "taruki_sin_label";
            this.taruki_sin_label.Size = new System.Drawing.Size(41, 12);
            this.taruki_sin_label.TabIndex = 1;
            this.taruki_sin_label.Text = "垂木芯";
            // 
            // Taruki_sin_comboBox
            // 
            this.Taruki_sin_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Taruki_sin_comboBox.FormattingEnabled = true;
            this.Taruki_sin_comboBox.Items.AddRange(new object[] {
            "とんまる",
            "ちょんせん"});
            this.Taruki_sin_comboBox.Location = new System.Drawing.Point(138, 69);
            this.Taruki_sin_comboBox.Name = "Taruki_sin_comboBox";
            this.Taruki_sin_comboBox.Size = new System.Drawing.Size(80, 20);
            this.Taruki_sin_comboBox.TabIndex = 2;
            // 
            // Si_label
            // 
            this.Si_label.AutoSize = true;
            this.Si_label.Location = new System.Drawing.Point(12, 100);
            this.Si_label.Name = "Si_label";
            this.Si_label.Size = new System.Drawing.Size(120, 12);
            this.Si_label.TabIndex = 3;
            this.Si_label.Text = "支（垂木の間隔）";
            // 
            // Si_textBox
            // 
            this.Si_textBox.Location = new System.Drawing.Point(138, 97);
            this.Si_textBox.Name = "Si_textBox";
            this.Si_textBox.Size = new System.Drawing.Size(80, 19);
            this.Si_textBox.TabIndex = 4;
            this.Si_textBox.Text = "150";
            this.Si_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Ji_angle_label
            // 
            this.Ji_angle_label.AutoSize = true;
            this.Ji_angle_label.Location = new System.Drawing.Point(12, 128);
            this.Ji_angle_label.Name = "Ji_angle_label";
            this.Ji_angle_label.Size = new System.Drawing.Size(120, 12);
            this.Ji_angle_label.TabIndex = 5;
            this.Ji_angle_label.Text = "地垂木勾配";
            // 
            // Ji_angle_textBox
            // 
            this.Ji_angle_textBox.Location = new System.Drawing.Point(138, 125);
            this.Ji_angle_textBox.Name = "Ji_angle_textBox";
            this.Ji_angle_textBox.Size = new System.Drawing.Size(80, 19);
            this.Ji_angle_textBox.TabIndex = 6;
            this.Ji_angle_textBox.Text = "0.45";
            this.Ji_angle_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Ji_wari_label
            // 
            this.Ji_wari_label.AutoSize = true;
            this.Ji_wari_label.Location = new System.Drawing.Point(12, 156);
            this.Ji_wari_label.Name = "Ji_wari_label";
            this.Ji_wari_label.Size = new System.Drawing.Size(120, 12);
            this.Ji_wari_label.TabIndex = 7;
            this.Ji_wari_label.Text = "地垂木割（支数）";
            // 
            // Ji_wari_textBox
            // 
            this.Ji_wari_textBox.Location = new System.Drawing.Point(138, 153);
            this.Ji_wari_textBox.Name = "Ji_wari_textBox";
            this.Ji_wari_textBox.Size = new System.Drawing.Size(80, 19);
            this.Ji_wari_textBox.TabIndex = 8;
            this.Ji_wari_textBox.Text = "12";
            this.Ji_wari_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Hien_angle_label
            // 
            this.Hien_angle_label.AutoSize = true;
            this.Hien_angle_label.Location = new System.Drawing.Point(12, 184);
            this.Hien_angle_label.Name = "Hien_angle_label";
            this.Hien_angle_label.Size = new System.Drawing.Size(120, 12);
            this.Hien_angle_label.TabIndex = 9;
            this.Hien_angle_label.Text = "飛檐垂木勾配";
            // 
            // Hien_angle_textBox
            // 
            this.Hien_angle_textBox.Location = new System.Drawing.Point(138, 181);
            this.Hien_angle_textBox.Name = "Hien_angle_textBox";
            this.Hien_angle_textBox.Size = new System.Drawing.Size(80, 19);
            this.Hien_angle_textBox.TabIndex = 10;
            this.Hien_angle_textBox.Text = "0.25";
            this.Hien_angle_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Hien_wari_label
            // 
            this.Hien_wari_label.AutoSize = true;
            this.Hien_wari_label.Location = new System.Drawing.Point(12, 212);
            this.Hien_wari_label.Name = "Hien_wari_label";
            this.Hien_wari_label.Size = new System.Drawing.Size(120, 12);
            this.Hien_wari_label.TabIndex = 11;
            this.Hien_wari_label.Text = "飛檐垂木割（支数）";
            // 
            // Hien_wari_textBox
            // 
            this.Hien_wari_textBox.Location = new System.Drawing.Point(138, 209);
            this.Hien_wari_textBox.Name = "Hien_wari_textBox";
            this.Hien_wari_textBox.Size = new System.Drawing.Size(80, 19);
            this.Hien_wari_textBox.TabIndex = 12;
            this.Hien_wari_textBox.Text = "6";
            this.Hien_wari_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Keta_W_label
            // 
            this.Keta_W_label.AutoSize = true;
            this.Keta_W_label.Location = new System.Drawing.Point(12, 240);
            this.Keta_W_label.Name = "Keta_W_label";
            this.Keta_W_label.Size = new System.Drawing.Size(120, 12);
            this.Keta_W_label.TabIndex = 13;
            this.Keta_W_label.Text = "桁幅";
            // 
            // Keta_W_textBox
            // 
            this.Keta_W_textBox.Location = new System.Drawing.Point(138, 237);
            this.Keta_W_textBox.Name = "Keta_W_textBox";
            this.Keta_W_textBox.Size = new System.Drawing.Size(80, 19);
            this.Keta_W_textBox.TabIndex = 14;
            this.Keta_W_textBox.Text = "180";
            this.Keta_W_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Keta_H_label
            // 
            this.Keta_H_label.AutoSize = true;
            this.Keta_H_label.Location = new System.Drawing.Point(12, 268);
            this.Keta_H_label.Name = "Keta_H_label";
            this.Keta_H_label.Size = new System.Drawing.Size(120, 12);
            this.Keta_H_label.TabIndex = 15;
            this.Keta_H_label.Text = "桁成";
            // 
            // Keta_H_textBox
            // 
            this.Keta_H_textBox.Location = new System.Drawing.Point(138, 265);
            this.Keta_H_textBox.Name = "Keta_H_textBox";
            this.Keta_H_textBox.Size = new System.Drawing.Size(80, 19);
            this.Keta_H_textBox.TabIndex = 16;
            this.Keta_H_textBox.Text = "240";
            this.Keta_H_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Sumigi_W_label
            // 
            this.Sumigi_W_label.AutoSize = true;
            this.Sumigi_W_label.Location = new System.Drawing.Point(12, 296);
            this.Sumigi_W_label.Name = "Sumigi_W_label";
            this.Sumigi_W_label.Size = new System.Drawing.Size(120, 12);
            this.Sumigi_W_label.TabIndex = 17;
            this.Sumigi_W_label.Text = "隅木幅";
            // 
            // Sumigi_W_textBox
            // 
            this.Sumigi_W_textBox.Location = new System.Drawing.Point(138, 293);
            this.Sumigi_W_textBox.Name = "Sumigi_W_textBox";
            this.Sumigi_W_textBox.Size = new System.Drawing.Size(80, 19);
            this.Sumigi_W_textBox.TabIndex = 18;
            this.Sumigi_W_textBox.Text = "150";
            this.Sumigi_W_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Kiamari_label
            // 
            this.Kiamari_label.AutoSize = true;
            this.Kiamari_label.Location = new System.Drawing.Point(12, 324);
            this.Kiamari_label.Name = "Kiamari_label";
            this.Kiamari_label.Size = new System.Drawing.Size(120, 12);
            this.Kiamari_label.TabIndex = 19;
            this.Kiamari_label.Text = "隅木の木余り";
            // 
            // Kiamari_textBox
            // 
            this.Kiamari_textBox.Location = new System.Drawing.Point(138, 321);
            this.Kiamari_textBox.Name = "Kiamari_textBox";
            this.Kiamari_textBox.Size = new System.Drawing.Size(80, 19);
            this.Kiamari_textBox.TabIndex = 20;
            this.Kiamari_textBox.Text = "30";
            this.Kiamari_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Taruki_W_label
            // 
            this.Taruki_W_label.AutoSize = true;
            this.Taruki_W_label.Location = new System.Drawing.Point(240, 72);
            this.Taruki_W_label.Name = "Taruki_W_label";
            this.Taruki_W_label.Size = new System.Drawing.Size(120, 12);
            this.Taruki_W_label.TabIndex = 21;
            this.Taruki_W_label.Text = "垂木幅";
            // 
            // Taruki_W_textBox
            // 
            this.Taruki_W_textBox.Location = new System.Drawing.Point(366, 69);
            this.Taruki_W_textBox.Name = "Taruki_W_textBox";
            this.Taruki_W_textBox.Size = new System.Drawing.Size(80, 19);
            this.Taruki_W_textBox.TabIndex = 22;
            this.Taruki_W_textBox.Text = "60";
            this.Taruki_W_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Taruki_H_label
            // 
            this.Taruki_H_label.AutoSize = true;
            this.Taruki_H_label.Location = new System.Drawing.Point(240, 100);
            this.Taruki_H_label.Name = "Taruki_H_label";
            this.Taruki_H_label.Size = new System.Drawing.Size(120, 12);
            this.Taruki_H_label.TabIndex = 23;
            this.Taruki_H_label.Text = "垂木成";
            // 
            // Taruki_H_textBox
            // 
            this.Taruki_H_textBox.Location = new System.Drawing.Point(366, 97);
            this.Taruki_H_textBox.Name = "Taruki_H_textBox";
            this.Taruki_H_textBox.Size = new System.Drawing.Size(80, 19);
            this.Taruki_H_textBox.TabIndex = 24;
            this.Taruki_H_textBox.Text = "70";
            this.Taruki_H_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Kayaoi_W_label
            // 
            this.Kayaoi_W_label.AutoSize = true;
            this.Kayaoi_W_label.Location = new System.Drawing.Point(240, 128);
            this.Kayaoi_W_label.Name = "Kayaoi_W_label";
            this.Kayaoi_W_label.Size = new System.Drawing.Size(120, 12);
            this.Kayaoi_W_label.TabIndex = 25;
            this.Kayaoi_W_label.Text = "茅負幅";
            // 
            // Kayaoi_W_textBox
            // 
            this.Kayaoi_W_textBox.Location = new System.Drawing.Point(366, 125);
            this.Kayaoi_W_textBox.Name = "Kayaoi_W_textBox";
            this.Kayaoi_W_textBox.Size = new System.Drawing.Size(80, 19);
            this.Kayaoi_W_textBox.TabIndex = 26;
            this.Kayaoi_W_textBox.Text = "100";
            this.Kayaoi_W_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Kayaoi_H_label
            // 
            this.Kayaoi_H_label.AutoSize = true;
            this.Kayaoi_H_label.Location = new System.Drawing.Point(240, 156);
            this.Kayaoi_H_label.Name = "Kayaoi_H_label";
            this.Kayaoi_H_label.Size = new System.Drawing.Size(120, 12);
            this.Kayaoi_H_label.TabIndex = 27;
            this.Kayaoi_H_label.Text = "茅負成";
            // 
            // Kayaoi_H_textBox
            // 
            this.Kayaoi_H_textBox.Location = new System.Drawing.Point(366, 153);
            this.Kayaoi_H_textBox.Name = "Kayaoi_H_textBox";
            this.Kayaoi_H_textBox.Size = new System.Drawing.Size(80, 19);
            this.Kayaoi_H_textBox.TabIndex = 28;
            this.Kayaoi_H_textBox.Text = "110";
            this.Kayaoi_H_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Kioi_W_label
            // 
            this.Kioi_W_label.AutoSize = true;
            this.Kioi_W_label.Location = new System.Drawing.Point(240, 184);
            this.Kioi_W_label.Name = "Kioi_W_label";
            this.Kioi_W_label.Size = new System.Drawing.Size(120, 12);
            this.Kioi_W_label.TabIndex = 29;
            this.Kioi_W_label.Text = "木負幅";
            // 
            // Kioi_W_textBox
            // 
            this.Kioi_W_textBox.Location = new System.Drawing.Point(366, 181);
            this.Kioi_W_textBox.Name = "Kioi_W_textBox";
            this.Kioi_W_textBox.Size = new System.Drawing.Size(80, 19);
            this.Kioi_W_textBox.TabIndex = 30;
            this.Kioi_W_textBox.Text = "90";
            this.Kioi_W_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Kioi_H_label
            // 
            this.Kioi_H_label.AutoSize = true;
            this.Kioi_H_label.Location = new System.Drawing.Point(240, 212);
            this.Kioi_H_label.Name = "Kioi_H_label";
            this.Kioi_H_label.Size = new System.Drawing.Size(120, 12);
            this.Kioi_H_label.TabIndex = 31;
            this.Kioi_H_label.Text = "木負成";
            // 
            // Kioi_H_textBox
            // 
            this.Kioi_H_textBox.Location = new System.Drawing.Point(366, 209);
            this.Kioi_H_textBox.Name = "Kioi_H_textBox";
            this.Kioi_H_textBox.Size = new System.Drawing.Size(80, 19);
            this.Kioi_H_textBox.TabIndex = 32;
            this.Kioi_H_textBox.Text = "100";
            this.Kioi_H_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Sori_H_label
            // 
            this.Sori_H_label.AutoSize = true;
            this.Sori_H_label.Location = new System.Drawing.Point(240, 240);
            this.Sori_H_label.Name = "Sori_H_label";
            this.Sori_H_label.Size = new System.Drawing.Size(120, 12);
            this.Sori_H_label.TabIndex = 33;
            this.Sori_H_label.Text = "反り高";
            // 
            // Sori_H_textBox
            // 
            this.Sori_H_textBox.Location = new System.Drawing.Point(366, 237);
            this.Sori_H_textBox.Name = "Sori_H_textBox";
            this.Sori_H_textBox.Size = new System.Drawing.Size(80, 19);
            this.Sori_H_textBox.TabIndex = 34;
            this.Sori_H_textBox.Text = "200";
            this.Sori_H_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Tawami_label
            // 
            this.Tawami_label.AutoSize = true;
            this.Tawami_label.Location = new System.Drawing.Point(240, 268);
            this.Tawami_label.Name = "Tawami_label";
            this.Tawami_label.Size = new System.Drawing.Size(120, 12);
            this.Tawami_label.TabIndex = 35;
            this.Tawami_label.Text = "撓み（ラジアン）";
            // 
            // Tawami_textBox
            // 
            this.Tawami_textBox.Location = new System.Drawing.Point(366, 265);
            this.Tawami_textBox.Name = "Tawami_textBox";
            this.Tawami_textBox.Size = new System.Drawing.Size(80, 19);
            this.Tawami_textBox.TabIndex = 36;
            this.Tawami_textBox.Text = "0.1";
            this.Tawami_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Sorimoto_label
            // 
            this.Sorimoto_label.AutoSize = true;
            this.Sorimoto_label.Location = new System.Drawing.Point(240, 296);
            this.Sorimoto_label.Name = "Sorimoto_label";
            this.Sorimoto_label.Size = new System.Drawing.Size(120, 12);
            this.Sorimoto_label.TabIndex = 37;
            this.Sorimoto_label.Text = "反り元（支数）";
            // 
            // Sorimoto_textBox
            // 
            this.Sorimoto_textBox.Location = new System.Drawing.Point(366, 293);
            this.Sorimoto_textBox.Name = "Sorimoto_textBox";
            this.Sorimoto_textBox.Size = new System.Drawing.Size(80, 19);
            this.Sorimoto_textBox.TabIndex = 38;
            this.Sorimoto_textBox.Text = "10";
            this.Sorimoto_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Sorimasi_label
            // 
            this.Sorimasi_label.AutoSize = true;
            this.Sorimasi_label.Location = new System.Drawing.Point(240, 324);
            this.Sorimasi_label.Name = "Sorimasi_label";
            this.Sorimasi_label.Size = new System.Drawing.Size(120, 12);
            this.Sorimasi_label.TabIndex = 39;
            this.Sorimasi_label.Text = "反り増し（倍率）";
            // 
            // Sorimasi_textBox
            // 
            this.Sorimasi_textBox.Location = new System.Drawing.Point(366, 321);
            this.Sorimasi_textBox.Name = "Sorimasi_textBox";
            this.Sorimasi_textBox.Size = new System.Drawing.Size(80, 19);
            this.Sorimasi_textBox.TabIndex = 40;
            this.Sorimasi_textBox.Text = "1.2";
            this.Sorimasi_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ok_button
            // 
            this.ok_button.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ok_button.Location = new System.Drawing.Point(369, 358);
            this.ok_button.Name = "ok_button";
            this.ok_button.Size = new System.Drawing.Size(75, 23);
            this.ok_button.TabIndex = 41;
            this.ok_button.Text = "確　定";
            this.ok_button.UseVisualStyleBackColor = false;
            this.ok_button.Click += new System.EventHandler(this.ok_button_Click);
            // 
            // Form2
            // 
            this.AcceptButton = this.ok_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 393);
            this.Controls.Add(this.ok_button);
            this.Controls.Add(this.Sorimasi_textBox);
            this.Controls.Add(this.Sorimasi_label);
            this.Controls.Add(this.Sorimoto_textBox);
            this.Controls.Add(this.Sorimoto_label);
            this.Controls.Add(this.Tawami_textBox);
            this.Controls.Add(this.Tawami_label);
            this.Controls.Add(this.Sori_H_textBox);
            this.Controls.Add(this.Sori_H_label);
            this.Controls.Add(this.Kioi_H_textBox);
            this.Controls.Add(this.Kioi_H_label);
            this.Controls.Add(this.Kioi_W_textBox);
            this.Controls.Add(this.Kioi_W_label);
            this.Controls.Add(this.Kayaoi_H_textBox);
            this.Controls.Add(this.Kayaoi_H_label);
            this.Controls.Add(this.Kayaoi_W_textBox);
            this.Controls.Add(this.Kayaoi_W_label);
            this.Controls.Add(this.Taruki_H_textBox);
            this.Controls.Add(this.Taruki_H_label);
            this.Controls.Add(this.Taruki_W_textBox);
            this.Controls.Add(this.Taruki_W_label);
            this.Controls.Add(this.Kiamari_textBox);
            this.Controls.Add(this.Kiamari_label);
            this.Controls.Add(this.Sumigi_W_textBox);
            this.Controls.Add(this.Sumigi_W_label);
            this.Controls.Add(this.Keta_H_textBox);
            this.Controls.Add(this.Keta_H_label);
            this.Controls.Add(this.Keta_W_textBox);
            this.Controls.Add(this.Keta_W_label);
            this.Controls.Add(this.Hien_wari_textBox);
            this.Controls.Add(this.Hien_wari_label);
            this.Controls.Add(this.Hien_angle_textBox);
            this.Controls.Add(this.Hien_angle_label);
            this.Controls.Add(this.Ji_wari_textBox);
            this.Controls.Add(this.Ji_wari_label);
            this.Controls.Add(this.Ji_angle_textBox);
            this.Controls.Add(this.Ji_angle_label);
            this.Controls.Add(this.Si_textBox);
            this.Controls.Add(this.Si_label);
            this.Controls.Add(this.Taruki_sin_comboBox);
            this.Controls.Add(this.taruki_sin_label);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "軒設定";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label taruki_sin_label;
        private System.Windows.Forms.ComboBox Taruki_sin_comboBox;
        private System.Windows.Forms.Label Si_label;
        private System.Windows.Forms.TextBox Si_textBox;
        private System.Windows.Forms.Label Ji_angle_label;
        private System.Windows.Forms.TextBox Ji_angle_textBox;
        private System.Windows.Forms.Label Ji_wari_label;
        private System.Windows.Forms.TextBox Ji_wari_textBox;
        private System.Windows.Forms.Label Hien_angle_label;
        private System.Windows.Forms.TextBox Hien_angle_textBox;
        private System.Windows.Forms.Label Hien_wari_label;
        private System.Windows.Forms.TextBox Hien_wari_textBox;
        private System.Windows.Forms.Label Keta_W_label;
        private System.Windows.Forms.TextBox Keta_W_textBox;
        private System.Windows.Forms.Label Keta_H_label;
        private System.Windows.Forms.TextBox Keta_H_textBox;
        private System.Windows.Forms.Label Sumigi_W_label;
        private System.Windows.Forms.TextBox Sumigi_W_textBox;
        private System.Windows.Forms.Label Kiamari_label;
        private System.Windows.Forms.TextBox Kiamari_textBox;
        private System.Windows.Forms.Label Taruki_W_label;
        private System.Windows.Forms.TextBox Taruki_W_textBox;
        private System.Windows.Forms.Label Taruki_H_label;
        private System.Windows.Forms.TextBox Taruki_H_textBox;
        private System.Windows.Forms.Label Kayaoi_W_label;
        private System.Windows.Forms.TextBox Kayaoi_W_textBox;
        private System.Windows.Forms.Label Kayaoi_H_label;
        private System.Windows.Forms.TextBox Kayaoi_H_textBox;
        private System.Windows.Forms.Label Kioi_W_label;
        private System.Windows.Forms.TextBox Kioi_W_textBox;
        private System.Windows.Forms.Label Kioi_H_label;
        private System.Windows.Forms.TextBox Kioi_H_textBox;
        private System.Windows.Forms.Label Sori_H_label;
        private System.Windows.Forms.TextBox Sori_H_textBox;
        private System.Windows.Forms.Label Tawami_label;
        private System.Windows.Forms.TextBox Tawami_textBox;
        private System.Windows.Forms.Label Sorimoto_label;
        private System.Windows.Forms.TextBox Sorimoto_textBox;
        private System.Windows.Forms.Label Sorimasi_label;
        private System.Windows.Forms.TextBox Sorimasi_textBox;
        private System.Windows.Forms.Button ok_button;
    }
}
