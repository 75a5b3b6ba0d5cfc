/*
 * A borderless top bar whose buttons open feature forms as MDI children of the open form named
 * "frm_anaekran". Each button first looks the target up by name in Application.OpenForms and
 * focuses the open instance, so a second copy is not created. On load it sizes itself and its
 * labels from the main form's width and shows the company heading from fonksiyonlar.antet_satir1.
 * When that heading is empty, it also opens frm_firma_bilgileri so the user can fill it in.
 */
namespace ZaltaBex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frm_ust_menu : Form
    {
        private Label label1;
        private Button button7;
        private Button button4;
        /// <summary>
        /// Heading strip across the top of the bar; its text and width are set from the main form
        /// in frm_ust_menu_Load.
        /// </summary>
        public Label label2;
        private Button button1;
        private Button button2;
        private Button button3;
        private IContainer components;

        public frm_ust_menu()
        {
            this.components = null;
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The Application.OpenForms string indexer matches on Form.Name, so this finds the
            // form only if its Name is "frm_kasa_gelir_kayit".
            if (Application.OpenForms["frm_kasa_gelir_kayit"] != null)
            {
                Application.OpenForms["frm_kasa_gelir_kayit"].Focus();
            }
            else
            {
                frm_kasa_gelir_kayit frm_kasa_gelir_kayit1 = new frm_kasa_gelir_kayit();
                // The "as" cast gives null when no form of that name and type is open, and that
                // null is then assigned as MdiParent.
                frm_anaekran frm_anaekran1 = Application.OpenForms["frm_anaekran"] as frm_anaekran;
                frm_kasa_gelir_kayit1.MdiParent = frm_anaekran1;
                frm_kasa_gelir_kayit1.Show();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["frm_kasa_gider_kayit"] != null)
            {
                Application.OpenForms["frm_kasa_gider_kayit"].Focus();
            }
            else
            {
                frm_kasa_gider_kayit frm_kasa_gider_kayit1 = new frm_kasa_gider_kayit();
                frm_anaekran frm_anaekran1 = Application.OpenForms["frm_anaekran"] as frm_anaekran;
                frm_kasa_gider_kayit1.MdiParent = frm_anaekran1;
                frm_kasa_gider_kayit1.Show();
                // The focus call comes after Show because a control on a form that is not yet
                // visible cannot take focus.
                frm_kasa_gider_kayit1.comboBox1.Focus();
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["frm_kasa_raporu"] != null)
            {
                Application.OpenForms["frm_kasa_raporu"].Focus();
            }
            else
            {
                frm_kasa_raporu frm_kasa_raporu1 = new frm_kasa_raporu();
                frm_anaekran frm_anaekran1 = Application.OpenForms["frm_anaekran"] as frm_anaekran;
                frm_kasa_raporu1.MdiParent = frm_anaekran1;
                frm_kasa_raporu1.Show();
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["frm_nakliye_islemleri"] != null)
            {
                Application.OpenForms["frm_nakliye_islemleri"].Focus();
            }
            else
            {
                frm_anaekran frm_anaekran1 = Application.OpenForms["frm_anaekran"] as frm_anaekran;
                frm_nakliye_islemleri frm_nakliye_islemleri1 = new frm_nakliye_islemleri();
                frm_nakliye_islemleri1.MdiParent = frm_anaekran1;
                frm_nakliye_islemleri1.Show();
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["frm_teklif_hazirla"] != null)
            {
                Application.OpenForms["frm_teklif_hazirla"].Focus();
            }
            else
            {
                frm_anaekran frm_anaekran1 = Application.OpenForms["frm_anaekran"] as frm_anaekran;
                frm_teklif_hazirla frm_teklif_hazirla1 = new frm_teklif_hazirla();
                frm_teklif_hazirla1.MdiParent = frm_anaekran1;
                frm_teklif_hazirla1.Show();
                // As in button2_Click, focus goes to textBox3 only once the form is visible.
                frm_teklif_hazirla1.textBox3.Focus();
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

        private void frm_ust_menu_Load(object sender, EventArgs e)
        {
            // This line sits outside the try below, so the main form must be open when this bar
            // loads.
            this.label2.Width = Application.OpenForms["frm_anaekran"].Width + 50;
            // An empty first heading line opens the company-info form on top. The label is still
            // filled on the next line, so it shows only the two spaces until the heading is set.
            if (fonksiyonlar.antet_satir1 == "")
            {
                frm_firma_bilgileri frm_firma_bilgileri1 = new frm_firma_bilgileri();
                frm_anaekran frm_anaekran1 = Application.OpenForms["frm_anaekran"] as frm_anaekran;
                frm_firma_bilgileri1.MdiParent = frm_anaekran1;
                frm_firma_bilgileri1.Show();
                frm_firma_bilgileri1.textBox1.Focus();
            }
            // The two leading spaces pad the text away from the label's left edge.
            this.label2.Text = "  " + fonksiyonlar.antet_satir1;
            try
            {
                // With a main form 1280 px wide, the bar becomes 1267 px and label1 1330 px. Any
                // exception here leaves the designer sizes in place.
                this.Width = Application.OpenForms["frm_anaekran"].Width - 13;
                this.label1.Width = Application.OpenForms["frm_anaekran"].Width + 50;
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Buttons sit at x = 12, 147, 282, 417 and 552. Each is 129 px wide, leaving a 6 px gap
        /// (12 + 129 + 6 = 147). Left to right they are transport, quote, income, expense and cash
        /// report.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frm_ust_menu));
            this.label1 = new Label();
            this.label2 = new Label();
            this.button7 = new Button();
            this.button4 = new Button();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(29, 21);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            this.label2.BackColor = Color.LightSlateGray;
            this.label2.Font = new Font("Verdana", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(1, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(1711, 37);
            this.label2.TabIndex = 19;
            this.label2.Text = " XXXXXXXXXXXX";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.button7.BackColor = Color.White;
            this.button7.FlatAppearance.BorderColor = Color.FromArgb(192, 192, 255);
            this.button7.FlatAppearance.MouseDownBackColor = Color.FromArgb(192, 192, 255);
            this.button7.FlatAppearance.MouseOverBackColor = Color.White;
            this.button7.FlatStyle = FlatStyle.Flat;
            this.button7.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.button7.ForeColor = Color.Blue;
            this.button7.Image = (Image)componentResourceManager.GetObject("button7.Image");
            this.button7.ImageAlign = ContentAlignment.TopCenter;
            this.button7.Location = new Point(147, 40);
            this.button7.Name = "button7";
            this.button7.Size = new Size(129, 75);
            this.button7.TabIndex = 21;
            this.button7.Text = "Teklif Hazırla";
            this.button7.TextAlign = ContentAlignment.BottomCenter;
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new EventHandler(this.button7_Click);
            this.button4.BackColor = Color.White;
            this.button4.FlatAppearance.BorderColor = Color.FromArgb(192, 192, 255);
            this.button4.FlatAppearance.MouseDownBackColor = Color.FromArgb(192, 192, 255);
            this.button4.FlatAppearance.MouseOverBackColor = Color.White;
            this.button4.FlatStyle = FlatStyle.Flat;
            this.button4.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.button4.ForeColor = Color.Blue;
            this.button4.Image = (Image)componentResourceManager.GetObject("button4.Image");
            this.button4.ImageAlign = ContentAlignment.TopCenter;
            this.button4.Location = new Point(12, 40);
            this.button4.Name = "button4";
            this.button4.Size = new Size(129, 75);
            this.button4.TabIndex = 20;
            this.button4.Text = "Nakliye İşlemleri";
            this.button4.TextAlign = ContentAlignment.BottomCenter;
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new EventHandler(this.button4_Click);
            this.button1.BackColor = Color.White;
            this.button1.FlatAppearance.BorderColor = Color.FromArgb(192, 192, 255);
            this.button1.FlatAppearance.MouseDownBackColor = Color.FromArgb(192, 192, 255);
            this.button1.FlatAppearance.MouseOverBackColor = Color.White;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.button1.ForeColor = Color.DarkGreen;
            this.button1.Image = (Image)componentResourceManager.GetObject("button1.Image");
            this.button1.ImageAlign = ContentAlignment.TopCenter;
            this.button1.Location = new Point(282, 40);
            this.button1.Name = "button1";
            this.button1.Size = new Size(129, 75);
            this.button1.TabIndex = 22;
            this.button1.Text = "Gelir Kayıt (+)";
            this.button1.TextAlign = ContentAlignment.BottomCenter;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.BackColor = Color.White;
            this.button2.FlatAppearance.BorderColor = Color.FromArgb(192, 192, 255);
            this.button2.FlatAppearance.MouseDownBackColor = Color.FromArgb(192, 192, 255);
            this.button2.FlatAppearance.MouseOverBackColor = Color.White;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.button2.ForeColor = Color.Red;
            this.button2.Image = (Image)componentResourceManager.GetObject("button2.Image");
            this.button2.ImageAlign = ContentAlignment.TopCenter;
            this.button2.Location = new Point(417, 40);
            this.button2.Name = "button2";
            this.button2.Size = new Size(129, 75);
            this.button2.TabIndex = 23;
            this.button2.Text = "Gider Kayıt (-)";
            this.button2.TextAlign = ContentAlignment.BottomCenter;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.button3.BackColor = Color.White;
            this.button3.FlatAppearance.BorderColor = Color.FromArgb(192, 192, 255);
            this.button3.FlatAppearance.MouseDownBackColor = Color.FromArgb(192, 192, 255);
            this.button3.FlatAppearance.MouseOverBackColor = Color.White;
            this.button3.FlatStyle = FlatStyle.Flat;
            this.button3.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.button3.ForeColor = Color.Blue;
            this.button3.Image = (Image)componentResourceManager.GetObject("button3.Image");
            this.button3.ImageAlign = ContentAlignment.TopCenter;
            this.button3.Location = new Point(552, 40);
            this.button3.Name = "button3";
            this.button3.Size = new Size(129, 75);
            this.button3.TabIndex = 24;
            this.button3.Text = "Kasa Raporu";
            this.button3.TextAlign = ContentAlignment.BottomCenter;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.LightSkyBlue;
            base.ClientSize = new Size(1670, 121);
            base.Controls.Add(this.button3);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.button7);
            base.Controls.Add(this.button4);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.Name = "frm_ust_menu";
            this.Text = "frm_ust_menu";
            base.Load += new EventHandler(this.frm_ust_menu_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
