/*
 * Saves the typed company name as the single firma row and keeps it in fonksiyonlar.antet_satir1
 * for the session. If the top menu form is open, its label is refreshed so the new header shows
 * without a restart.
 */
namespace ZaltaBex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Company details. It stores the company's header line, which frm_ust_menu shows and the
    /// quote prints at its top.
    /// </summary>
    public class frm_firma_bilgileri : Form
    {
        private Label label1;
        public TextBox textBox1;
        private Button button1;
        private IContainer components;

        public frm_firma_bilgileri()
        {
            this.components = null;
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Only a fully empty box is refused, so a name made only of spaces passes.
            if (this.textBox1.Text == "")
            {
                MessageBox.Show("Lütfen firma adını giriniz.", "Uyarı !", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Deleting before inserting keeps firma at exactly one row however often the name
                // is saved.
                fonksiyonlar.sorgu("DELETE FROM firma; INSERT INTO firma (antet_satir1) VALUES (@p0)", this.textBox1.Text);
                fonksiyonlar.antet_satir1 = this.textBox1.Text;
                // OpenForms is looked up by the form's Name. The as cast yields null when the top
                // menu is closed, and then only the stored value changes.
                frm_ust_menu frm_ust_menu1 = Application.OpenForms["frm_ust_menu"] as frm_ust_menu;
                if (frm_ust_menu1 != null)
                {
                    frm_ust_menu1.label2.Text = "  " + fonksiyonlar.antet_satir1;
                }
                MessageBox.Show("Firma bilgileri kaydedildi.", "Bilgilendirme !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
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
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(90, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Firma Adı (Antet)";
            this.textBox1.Location = new Point(12, 35);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(360, 20);
            this.textBox1.TabIndex = 1;
            this.button1.Location = new Point(272, 65);
            this.button1.Name = "button1";
            this.button1.Size = new Size(100, 30);
            this.button1.TabIndex = 2;
            this.button1.Text = "Kaydet";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(384, 105);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.textBox1);
            base.Controls.Add(this.button1);
            base.Name = "frm_firma_bilgileri";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Firma Bilgileri";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
