/*
 * Replaces the database file DATA\tasimacilik.bvs under the startup folder with a backup .bvs file
 * the user chooses. button1 lets the user pick a file and places its path in the read-only text
 * box only if the name ends in "bvs". button2 reads the path back from that box, so the box
 * carries the choice between the two clicks. The restore then closes the form.
 */
namespace ZaltaBex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class frm_yedekten_geri_yukle : Form
    {
        /// <summary>
        /// Both handlers assign this field, and button2 reloads it from the text box, so only the
        /// text box value reaches the restore.
        /// </summary>
        private string kopyalanacak_yedek_dosya;
        private Panel panel1;
        private Button button2;
        private Label label1;
        private TextBox textBox1;
        private Button button1;
        private OpenFileDialog openFileDialog1;
        private IContainer components;

        public frm_yedekten_geri_yukle()
        {
            this.components = null;
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The filter limits which files are listed, but a name can still be typed by hand,
            // hence the suffix check below.
            this.openFileDialog1.Filter = "Access Dosyası (*.bvs)|*.bvs";
            // The designer presets FileName to "openFileDialog1", so the empty check only covers a
            // cleared name.
            if (this.openFileDialog1.ShowDialog() != DialogResult.OK || this.openFileDialog1.FileName == "")
            {
                return;
            }
            this.kopyalanacak_yedek_dosya = this.openFileDialog1.FileName;
            // The last three characters are compared case-sensitively: "C:\b\x.bvs" gives "bvs"
            // and passes, while "x.BVS" is rejected.
            string uzanti = this.kopyalanacak_yedek_dosya.Substring(this.kopyalanacak_yedek_dosya.Length - 3, 3);
            if (uzanti == "bvs")
            {
                this.textBox1.Text = this.openFileDialog1.FileName;
            }
            else
            {
                // On rejection the text box keeps whatever path it held before.
                MessageBox.Show("Lütfen uygun dosya uzantısı seçiniz.", "Uyarı !", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            string veritabani_dosyasi = Application.StartupPath + "\\DATA\\tasimacilik.bvs";
            this.kopyalanacak_yedek_dosya = this.textBox1.Text;
            // The box is read-only, so it is empty only until a valid file has been picked.
            if (this.kopyalanacak_yedek_dosya == "")
            {
                MessageBox.Show("Lütfen Gözat butonuna basarak yedek dosyanızı seçiniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                string gecici_dosya = Application.StartupPath + "\\DATA\\tasimacilik_yedek.bvs";
                // The backup is copied under a temporary name in DATA, then the live file is
                // deleted, then the copy is renamed. The delete has to come first because
                // FileInfo.MoveTo throws if the target file exists. A copy left by an earlier run
                // is overwritten; if the copy fails, the live file stays.
                try
                {
                    File.Copy(this.kopyalanacak_yedek_dosya, gecici_dosya, true);
                }
                catch
                {
                    MessageBox.Show("Yedek dosyası okunamadı, geri yükleme yapılmadı.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // File.Delete does nothing when the live file is absent, so a restore also works
                // when no database exists yet.
                File.Delete(veritabani_dosyasi);
                FileInfo info = new FileInfo(gecici_dosya);
                info.MoveTo(veritabani_dosyasi);
                MessageBox.Show("Geri yükleme işlemi başarı ile gerçekleşti.", "Uyarı !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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

        private void frm_yedekten_geri_yukle_Load(object sender, EventArgs e)
        {
        }

        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frm_yedekten_geri_yukle));
            this.panel1 = new Panel();
            this.button2 = new Button();
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.BackColor = SystemColors.InactiveCaptionText;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.button2);
            this.panel1.Location = new Point(-4, 81);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(406, 69);
            this.panel1.TabIndex = 12;
            this.button2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.button2.Location = new Point(112, 11);
            this.button2.Name = "button2";
            this.button2.Size = new Size(195, 37);
            this.button2.TabIndex = 3;
            this.button2.Text = "Geri Yüklemeyi Başlat";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.label1.Location = new Point(16, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(189, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Geri Yüklenecek Yedek Dosyası";
            this.textBox1.Location = new Point(18, 47);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new Size(286, 20);
            this.textBox1.TabIndex = 10;
            this.button1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.button1.Location = new Point(310, 39);
            this.button1.Name = "button1";
            this.button1.Size = new Size(74, 34);
            this.button1.TabIndex = 9;
            this.button1.Text = "Gözat";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.openFileDialog1.FileName = "openFileDialog1";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(224, 224, 224);
            base.ClientSize = new Size(398, 138);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.textBox1);
            base.Controls.Add(this.button1);
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MaximumSize = new Size(406, 172);
            base.MinimizeBox = false;
            base.MinimumSize = new Size(406, 172);
            base.Name = "frm_yedekten_geri_yukle";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Yedekten Geri Yükle";
            base.Load += new EventHandler(this.frm_yedekten_geri_yukle_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
