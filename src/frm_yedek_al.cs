/*
 * Copies the database file DATA\tasimacilik.bvs under the program's startup folder into a folder
 * the user picks, giving the copy a timestamped name. It then opens the chosen folder and closes.
 * The folder picked via button2 is read back from the dialog's SelectedPath in button1, so the
 * dialog carries the choice between the two clicks.
 */
namespace ZaltaBex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Diagnostics;
    using System.Windows.Forms;

    public class frm_yedek_al : Form
    {
        public static string program_veritabani;
        private Panel panel1;
        private Button button1;
        private TextBox textBox1;
        private Button button2;
        private Label label4;
        private FolderBrowserDialog folderBrowserDialog1;
        private IContainer components;

        public frm_yedek_al()
        {
            this.components = null;
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string veritabani_dosyasi = Application.StartupPath + "\\DATA\\tasimacilik.bvs";
            string selectedPath = this.folderBrowserDialog1.SelectedPath;
            // SelectedPath stays empty until a folder has been chosen in the dialog.
            if (selectedPath == "")
            {
                MessageBox.Show("Lütfen \"Gözat\" butonuna basarak yedekleme dizinini seçiniz.", "Uyarı !", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // The "u" format is "yyyy-MM-dd HH:mm:ssZ" applied to local time without
                // conversion. Stripping ':', 'Z', ' ' and '-' leaves 14 digits, yyyyMMddHHmmss.
                string zaman_damgasi = DateTime.Now.ToString("u");
                zaman_damgasi = zaman_damgasi.Replace(":", "");
                zaman_damgasi = zaman_damgasi.Replace("Z", "");
                zaman_damgasi = zaman_damgasi.Replace(" ", "");
                zaman_damgasi = zaman_damgasi.Replace("-", "");
                selectedPath = selectedPath + "\\tasimacilik_yedek_" + zaman_damgasi + ".bvs";
                this.textBox1.Text = selectedPath;
                // File.Copy is called without overwrite, so a second backup into the same folder
                // within the same second throws because the name already exists.
                File.Copy(veritabani_dosyasi, selectedPath);
                MessageBox.Show("Yedekleme işlemi başarıyla gerçekleştirilmiştir.", "Bilgilendirme !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                var process = new Process();
                // This uses the dialog's folder rather than the full backup path built above.
                process.StartInfo.FileName = folderBrowserDialog1.SelectedPath;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.Arguments = "";
                process.Start();
                this.Close();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The dialog result is ignored. On Cancel, SelectedPath keeps its previous value,
            // which may be empty, and that value is shown.
            this.folderBrowserDialog1.ShowDialog();
            string selectedPath = this.folderBrowserDialog1.SelectedPath;
            this.textBox1.Text = selectedPath;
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
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frm_yedek_al));
            this.panel1 = new Panel();
            this.button1 = new Button();
            this.textBox1 = new TextBox();
            this.button2 = new Button();
            this.label4 = new Label();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.BackColor = SystemColors.InactiveCaptionText;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Location = new Point(-4, 74);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(406, 69);
            this.panel1.TabIndex = 18;
            this.button1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.button1.Location = new Point(98, 7);
            this.button1.Name = "button1";
            this.button1.Size = new Size(156, 32);
            this.button1.TabIndex = 14;
            this.button1.Text = "Yedeklemeyi Başlat";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.textBox1.Location = new Point(24, 42);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new Size(228, 20);
            this.textBox1.TabIndex = 17;
            this.button2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.button2.Location = new Point(258, 37);
            this.button2.Name = "button2";
            this.button2.Size = new Size(71, 29);
            this.button2.TabIndex = 16;
            this.button2.Text = "Gözat";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.label4.Location = new Point(24, 20);
            this.label4.Name = "label4";
            this.label4.Size = new Size(128, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Yedek Alınacak Dizin";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(224, 224, 224);
            base.ClientSize = new Size(339, 117);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.textBox1);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.label4);
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MaximumSize = new Size(355, 156);
            base.MinimizeBox = false;
            base.MinimumSize = new Size(355, 156);
            base.Name = "frm_yedek_al";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Yedek Al";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
