/*
 * Records cash income. The amount is parsed as a decimal and written with the picked date and
 * description as one kasa row. The fields are then cleared for the next entry while the form stays
 * open.
 */
namespace ZaltaBex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Cash income. Each save adds one kasa row with the amount as gelir and 0 as gider.
    /// </summary>
    public class frm_kasa_gelir_kayit : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private DateTimePicker dateTimePicker1;
        private TextBox textBox1;
        private TextBox textBox2;
        private Button button1;
        private IContainer components;

        public frm_kasa_gelir_kayit()
        {
            this.components = null;
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            decimal tutar;
            // TryParse follows the current culture, so the decimal separator must match the
            // machine's settings; an empty box also fails here.
            if (!decimal.TryParse(this.textBox2.Text, out tutar))
            {
                MessageBox.Show("Lütfen geçerli bir tutar giriniz.", "Uyarı !", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Dates are stored as yyyy-MM-dd text, the form the report compares with BETWEEN.
                // Values fill @p0 to @p2 in order, and the description may be empty.
                fonksiyonlar.sorgu("INSERT INTO kasa (tarih, aciklama, gelir, gider) VALUES (@p0, @p1, @p2, 0)", this.dateTimePicker1.Value.ToString("yyyy-MM-dd"), this.textBox1.Text, tutar);
                MessageBox.Show("Gelir kaydı yapıldı.", "Bilgilendirme !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.textBox1.Text = "";
                this.textBox2.Text = "";
                this.textBox1.Focus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing && this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.button1 = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Tarih";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Text = "Açıklama";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Text = "Tutar";
            this.dateTimePicker1.Location = new Point(90, 12);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(200, 20);
            this.dateTimePicker1.TabIndex = 0;
            this.textBox1.Location = new Point(90, 42);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(200, 20);
            this.textBox1.TabIndex = 1;
            this.textBox2.Location = new Point(90, 72);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(100, 20);
            this.textBox2.TabIndex = 2;
            this.button1.Location = new Point(190, 102);
            this.button1.Name = "button1";
            this.button1.Size = new Size(100, 30);
            this.button1.TabIndex = 3;
            this.button1.Text = "Kaydet";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(304, 142);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.dateTimePicker1);
            base.Controls.Add(this.textBox1);
            base.Controls.Add(this.textBox2);
            base.Controls.Add(this.button1);
            base.Name = "frm_kasa_gelir_kayit";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Gelir Kayıt";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
