/*
 * Prints a price quote. The button checks the customer and price boxes and opens a print preview.
 * The preview's document raises PrintPage, which draws the company header, today's date and the
 * three typed values on a single page.
 */
namespace ZaltaBex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// Quote to a customer. Its button shows a one-page quote in a print preview, headed by the
    /// company's header line.
    /// </summary>
    public class frm_teklif_hazirla : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        public TextBox textBox3;
        private TextBox textBox1;
        private TextBox textBox2;
        private Button button1;
        private PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;
        private IContainer components;

        public frm_teklif_hazirla()
        {
            this.components = null;
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The offer text in textBox1 may be empty, and the price is kept as typed text, never
            // parsed as a number.
            if (this.textBox3.Text == "" || this.textBox2.Text == "")
            {
                MessageBox.Show("Lütfen müşteri ve fiyat bilgisini giriniz.", "Uyarı !", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // The preview renders the page by calling printDocument1_PrintPage, so it reads
                // the text boxes at that moment.
                this.printPreviewDialog1.ShowDialog();
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Font font = new Font("Verdana", 14f);
            // The header is fonksiyonlar.antet_satir1 as it stands at print time. All lines start
            // 80 units from the left, and the lines below the larger bold header sit 40 apart,
            // starting at 160 down.
            e.Graphics.DrawString(fonksiyonlar.antet_satir1, new Font("Verdana", 18f, FontStyle.Bold), Brushes.Black, 80f, 80f);
            e.Graphics.DrawString("Tarih : " + DateTime.Today.ToShortDateString(), font, Brushes.Black, 80f, 160f);
            e.Graphics.DrawString("Sayın : " + this.textBox3.Text, font, Brushes.Black, 80f, 200f);
            e.Graphics.DrawString("Teklif : " + this.textBox1.Text, font, Brushes.Black, 80f, 240f);
            e.Graphics.DrawString("Fiyat : " + this.textBox2.Text, font, Brushes.Black, 80f, 280f);
            // Setting HasMorePages to false ends the document after this page.
            e.HasMorePages = false;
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
            this.textBox3 = new TextBox();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.button1 = new Button();
            this.printDocument1 = new PrintDocument();
            this.printPreviewDialog1 = new PrintPreviewDialog();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Müşteri";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Text = "Teklif Edilen Nakliye";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Text = "Fiyat";
            this.textBox3.Location = new Point(130, 12);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(250, 20);
            this.textBox3.TabIndex = 0;
            this.textBox1.Location = new Point(130, 42);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(250, 20);
            this.textBox1.TabIndex = 1;
            this.textBox2.Location = new Point(130, 72);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(100, 20);
            this.textBox2.TabIndex = 2;
            this.button1.Location = new Point(280, 102);
            this.button1.Name = "button1";
            this.button1.Size = new Size(100, 30);
            this.button1.TabIndex = 3;
            this.button1.Text = "Yazdır";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(394, 142);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.textBox3);
            base.Controls.Add(this.textBox1);
            base.Controls.Add(this.textBox2);
            base.Controls.Add(this.button1);
            base.Name = "frm_teklif_hazirla";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Teklif Hazırla";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
