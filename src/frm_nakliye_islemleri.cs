/*
 * Keeps transport jobs. On load, the grid shows every nakliye row in date order. Each valid save
 * inserts a row and reruns the same load handler, so the new job appears without reopening the
 * form.
 */
namespace ZaltaBex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Transport records. Each save adds one nakliye row; the grid lists the saved transports.
    /// </summary>
    public class frm_nakliye_islemleri : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private DateTimePicker dateTimePicker1;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private Button button1;
        private DataGridView dataGridView1;
        private IContainer components;

        public frm_nakliye_islemleri()
        {
            this.components = null;
            this.InitializeComponent();
        }

        private void frm_nakliye_islemleri_Load(object sender, EventArgs e)
        {
            // The aliases become the grid's column headers, and ordering by yyyy-MM-dd text gives
            // calendar order.
            this.dataGridView1.DataSource = fonksiyonlar.sorgu("SELECT tarih AS Tarih, musteri AS Müşteri, nereden AS Nereden, nereye AS Nereye, ucret AS Ücret FROM nakliye ORDER BY tarih");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            decimal ucret;
            // Only the customer and the fee are checked; the from and to places may be empty.
            if (this.textBox1.Text == "")
            {
                MessageBox.Show("Lütfen müşteri adını giriniz.", "Uyarı !", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (!decimal.TryParse(this.textBox4.Text, out ucret))
            {
                // TryParse follows the current culture; an empty box or non-numeric text stops the
                // save here.
                MessageBox.Show("Lütfen geçerli bir ücret giriniz.", "Uyarı !", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Parameters fill @p0 to @p4 in this order, and the fee is the decimal parsed
                // above.
                fonksiyonlar.sorgu("INSERT INTO nakliye (tarih, musteri, nereden, nereye, ucret) VALUES (@p0, @p1, @p2, @p3, @p4)", this.dateTimePicker1.Value.ToString("yyyy-MM-dd"), this.textBox1.Text, this.textBox2.Text, this.textBox3.Text, ucret);
                MessageBox.Show("Nakliye kaydı yapıldı.", "Bilgilendirme !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The inputs keep their values after a save, so a second click adds another
                // identical row.
                this.frm_nakliye_islemleri_Load(sender, e);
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
            this.label4 = new Label();
            this.label5 = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.textBox3 = new TextBox();
            this.textBox4 = new TextBox();
            this.button1 = new Button();
            this.dataGridView1 = new DataGridView();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Tarih";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Text = "Müşteri";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Text = "Nereden";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 105);
            this.label4.Name = "label4";
            this.label4.Text = "Nereye";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 135);
            this.label5.Name = "label5";
            this.label5.Text = "Ücret";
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
            this.textBox2.Size = new Size(200, 20);
            this.textBox2.TabIndex = 2;
            this.textBox3.Location = new Point(90, 102);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(200, 20);
            this.textBox3.TabIndex = 3;
            this.textBox4.Location = new Point(90, 132);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(100, 20);
            this.textBox4.TabIndex = 4;
            this.button1.Location = new Point(190, 162);
            this.button1.Name = "button1";
            this.button1.Size = new Size(100, 30);
            this.button1.TabIndex = 5;
            this.button1.Text = "Kaydet";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Location = new Point(310, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new Size(560, 280);
            this.dataGridView1.TabIndex = 6;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(884, 305);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.dateTimePicker1);
            base.Controls.Add(this.textBox1);
            base.Controls.Add(this.textBox2);
            base.Controls.Add(this.textBox3);
            base.Controls.Add(this.textBox4);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.dataGridView1);
            base.Name = "frm_nakliye_islemleri";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Nakliye İşlemleri";
            base.Load += new EventHandler(this.frm_nakliye_islemleri_Load);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
