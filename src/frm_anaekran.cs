/*
 * Hosts every screen as the main window. Its Load prepares the database, then opens the top menu
 * as an MDI child pinned to the client area's corner. Its own menu strip opens the backup and
 * restore screens as modal dialogs.
 */
namespace ZaltaBex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Main window, an MDI container. It prepares the database, opens the top menu strip and its
    /// menu bar opens the backup and restore screens.
    /// </summary>
    public class frm_anaekran : Form
    {
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private IContainer components;

        public frm_anaekran()
        {
            this.components = null;
            this.InitializeComponent();
        }

        private void frm_anaekran_Load(object sender, EventArgs e)
        {
            // The header line is read here, before frm_ust_menu's Load looks at it.
            fonksiyonlar.veritabani_hazirla();
            // veritabani_hazirla runs first, so the child form is built on a prepared database.
            // The Manual start position is required, or Windows would replace the (0,0) Location
            // with its own.
            frm_ust_menu frm_ust_menu1 = new frm_ust_menu();
            frm_ust_menu1.MdiParent = this;
            frm_ust_menu1.StartPosition = FormStartPosition.Manual;
            frm_ust_menu1.Location = new Point(0, 0);
            frm_ust_menu1.Show();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frm_yedek_al frm_yedek_al1 = new frm_yedek_al();
            // ShowDialog blocks this window until the backup screen closes, and that dialog is not
            // an MDI child.
            frm_yedek_al1.ShowDialog();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frm_yedekten_geri_yukle frm_yedekten_geri_yukle1 = new frm_yedekten_geri_yukle();
            frm_yedekten_geri_yukle1.ShowDialog();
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
            this.menuStrip1 = new MenuStrip();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2 });
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(1024, 24);
            this.menuStrip1.TabIndex = 1;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(70, 20);
            this.toolStripMenuItem1.Text = "Yedek Al";
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(130, 20);
            this.toolStripMenuItem2.Text = "Yedekten Geri Yükle";
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1024, 700);
            base.Controls.Add(this.menuStrip1);
            base.IsMdiContainer = true;
            base.MainMenuStrip = this.menuStrip1;
            base.Name = "frm_anaekran";
            this.Text = "Taşımacılık";
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.frm_anaekran_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
