/*
 * Builds the cash report on demand. Both pickers are turned into yyyy-MM-dd text. One query fills
 * the grid with the rows in range, and a second sums income and expense, whose difference is shown
 * as the balance.
 */
namespace ZaltaBex
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Cash report. It lists the kasa rows from the start date to the end date, both days
    /// included, with the range's total income, total expense and balance.
    /// </summary>
    public class frm_kasa_raporu : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private DateTimePicker dateTimePicker1;
        private DateTimePicker dateTimePicker2;
        private Button button1;
        private DataGridView dataGridView1;
        private IContainer components;

        public frm_kasa_raporu()
        {
            this.components = null;
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // As text, yyyy-MM-dd sorts in calendar order, which lets BETWEEN compare stored dates
            // directly; a start after the end returns no rows.
            string baslangic_tarihi = this.dateTimePicker1.Value.ToString("yyyy-MM-dd");
            string bitis_tarihi = this.dateTimePicker2.Value.ToString("yyyy-MM-dd");
            this.dataGridView1.DataSource = fonksiyonlar.sorgu("SELECT tarih AS Tarih, aciklama AS Açıklama, gelir AS Gelir, gider AS Gider FROM kasa WHERE tarih BETWEEN @p0 AND @p1 ORDER BY tarih", baslangic_tarihi, bitis_tarihi);
            DataTable dataTable = fonksiyonlar.sorgu("SELECT TOTAL(gelir), TOTAL(gider) FROM kasa WHERE tarih BETWEEN @p0 AND @p1", baslangic_tarihi, bitis_tarihi);
            double gelir = Convert.ToDouble(dataTable.Rows[0][0]);
            double gider = Convert.ToDouble(dataTable.Rows[0][1]);
            this.label3.Text = "Toplam Gelir : " + gelir.ToString("N2");
            this.label4.Text = "Toplam Gider : " + gider.ToString("N2");
            // N2 gives two decimals in the current culture; for example, income 1500 and expense
            // 400 show a balance of 1,100.00 under an English culture.
            this.label5.Text = "Bakiye : " + (gelir - gider).ToString("N2");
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
            this.label4 = new Label();
            this.label5 = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.dateTimePicker2 = new DateTimePicker();
            this.button1 = new Button();
            this.dataGridView1 = new DataGridView();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Başlangıç Tarihi";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(230, 15);
            this.label2.Name = "label2";
            this.label2.Text = "Bitiş Tarihi";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 360);
            this.label3.Name = "label3";
            this.label3.Text = "Toplam Gelir :";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(200, 360);
            this.label4.Name = "label4";
            this.label4.Text = "Toplam Gider :";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(390, 360);
            this.label5.Name = "label5";
            this.label5.Text = "Bakiye :";
            this.dateTimePicker1.Location = new Point(12, 35);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(200, 20);
            this.dateTimePicker1.TabIndex = 0;
            this.dateTimePicker2.Location = new Point(230, 35);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(200, 20);
            this.dateTimePicker2.TabIndex = 1;
            this.button1.Location = new Point(450, 30);
            this.button1.Name = "button1";
            this.button1.Size = new Size(100, 30);
            this.button1.TabIndex = 2;
            this.button1.Text = "Listele";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Location = new Point(12, 70);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new Size(560, 280);
            this.dataGridView1.TabIndex = 3;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(584, 385);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.dateTimePicker1);
            base.Controls.Add(this.dateTimePicker2);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.dataGridView1);
            base.Name = "frm_kasa_raporu";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Kasa Raporu";
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
