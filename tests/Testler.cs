/*
 * Drives the program's windows in-process, the way a user would, and checks what reaches the
 * database and the screens. Each test instance deletes the database file, then ac opens the main
 * window and looks up the menu form by name. tikla types into named controls and clicks a button;
 * ekran does this on the menu form and returns the window it opened. Two 50 ms timers answer every
 * modal dialog: message-box captions pile up in basliklar for ordered asserts, and other dialogs
 * run the one-shot steps in diyalog. Dispose surfaces any exception raised inside those steps.
 */
namespace ZaltaBex
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// The program's jobs as a user runs them: the main window as Program opens it, the menu
    /// strip's buttons and the main menu's dialogs, each test on a new database file. A timer
    /// closes each message box and keeps its caption; another hands each other modal dialog to
    /// the test's own steps.
    /// </summary>
    public class Testler : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so the constructor's delete gives every test a
        /// missing database file at start.
        /// </summary>
        private readonly string veritabani = Path.Combine(Application.StartupPath, "DATA", "tasimacilik.bvs");
        /// <summary>
        /// Captions in the order their boxes were closed; tests compare the whole sequence, so one
        /// extra or missing message fails them.
        /// </summary>
        private readonly List<string> basliklar = new List<string>();
        private readonly List<Timer> timers = new List<Timer>();
        /// <summary>
        /// Steps for the next non-message modal dialog. If none are set, invoking null throws, and
        /// that exception is kept in hata.
        /// </summary>
        private Action<Form> diyalog;
        /// <summary>
        /// Exceptions inside dialog steps run on a timer tick, where a throw would escape the test;
        /// the last one is kept here and checked in Dispose.
        /// </summary>
        private Exception hata;
        private frm_anaekran frm_anaekran1;
        private frm_ust_menu frm_ust_menu1;

        public Testler()
        {
            if (File.Exists(this.veritabani))
            {
                File.Delete(this.veritabani);
            }
        }

        /// <summary>
        /// The timers are created only on the first call, so the second ac in a test does not
        /// record each caption twice. If no form named frm_ust_menu is open, the field stays null
        /// and later menu clicks fail.
        /// </summary>
        private void ac()
        {
            if (this.timers.Count == 0)
            {
                this.zamanlayici(true, f => this.basliklar.Add(f.Text));
                this.zamanlayici(false, f =>
                {
                    // Cleared before running, so the steps serve exactly one dialog even if they
                    // open another.
                    Action<Form> adimlar = this.diyalog;
                    this.diyalog = null;
                    try { adimlar(f); } catch (Exception ex) { this.hata = ex; }
                });
            }
            this.frm_anaekran1 = new frm_anaekran();
            this.frm_anaekran1.Show();
            this.frm_ust_menu1 = (frm_ust_menu)Application.OpenForms["frm_ust_menu"];
        }

        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, including inside a modal dialog's message
        /// loop, which is how the program's blocking dialog calls get answered. With mesaj true it
        /// matches modal forms whose type name is MessageBoxForm, and with false every other modal
        /// form.
        /// </summary>
        private void zamanlayici(bool mesaj, Action<Form> eylem)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot because Close removes forms from OpenForms during the
                // loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && (f.GetType().Name == "MessageBoxForm") == mesaj).ToList())
                {
                    // The action runs before Close, so it still sees the caption and live
                    // controls.
                    eylem(f);
                    f.Close();
                }
            };
            timer.Start();
            this.timers.Add(timer);
        }

        public void Dispose()
        {
            // Timers go first so no tick fires during teardown; the assert comes last so the
            // window is released even when it fails.
            this.timers.ForEach(t => t.Dispose());
            this.frm_anaekran1.Dispose();
            Assert.Null(this.hata);
        }

        private static T kontrol<T>(Form f, string ad) where T : Control
        {
            // Searches nested controls too and takes the first match; a missing name throws from
            // the indexer, a wrong type from the cast.
            return (T)f.Controls.Find(ad, true)[0];
        }

        /// <summary>
        /// Arguments after ad are name/value pairs set in order before the click. An odd count
        /// throws at i + 1. Setting Text also picks a combo box entry by its text.
        /// </summary>
        private static void tikla(Form f, string ad, params string[] alanlar_degerler)
        {
            for (int i = 0; i < alanlar_degerler.Length; i += 2)
            {
                kontrol<Control>(f, alanlar_degerler[i]).Text = alanlar_degerler[i + 1];
            }
            kontrol<Button>(f, ad).PerformClick();
        }

        private Form ekran(string buton, string ad)
        {
            tikla(this.frm_ust_menu1, buton);
            // Returns null when no form has that name.
            return Application.OpenForms[ad];
        }

        [Fact]
        public void Baslangic_firma_bilgileri_ve_tek_ekran()
        {
            this.ac();
            Form firma = Application.OpenForms["frm_firma_bilgileri"];
            // Before any company is saved, the label is two spaces.
            Assert.Equal("  ", this.frm_ust_menu1.label2.Text);
            tikla(firma, "button1");
            // Clicking with an empty name stores nothing.
            Assert.Empty(fonksiyonlar.sorgu("SELECT * FROM firma").Rows);
            tikla(firma, "button1", "textBox1", "ACME Nakliyat");
            Assert.Equal("  ACME Nakliyat", this.frm_ust_menu1.label2.Text);
            Assert.Equal(new[] { "Uyarı !", "Bilgilendirme !" }, this.basliklar);
            this.frm_anaekran1.Dispose();
            // Emptying this static field means the label check after reopening cannot pass on the
            // value left by the first save.
            fonksiyonlar.antet_satir1 = "";
            this.ac();
            Assert.Equal("  ACME Nakliyat", this.frm_ust_menu1.label2.Text);
            Assert.Null(Application.OpenForms["frm_firma_bilgileri"]);
            this.ekran("button1", "");
            this.ekran("button1", "");
            // Two clicks on the same menu button leave just one income window.
            Assert.Single(Application.OpenForms.Cast<Form>(), f => f.Name == "frm_kasa_gelir_kayit");
        }

        [Fact]
        public void Kasa_gelir_gider_ve_rapor()
        {
            this.ac();
            Form gelir = this.ekran("button1", "frm_kasa_gelir_kayit");
            tikla(gelir, "button1", "textBox1", "Navlun");
            // textBox1 keeps "Navlun", so this second click saves income 100.
            tikla(gelir, "button1", "textBox2", "100");
            Form gider = this.ekran("button2", "frm_kasa_gider_kayit");
            tikla(gider, "button1", "textBox1", "30");
            // "otuz" is not a number, so only the next click saves the 30 expense, dated today.
            tikla(gider, "button1", "comboBox1", "Yakıt", "textBox1", "otuz");
            tikla(gider, "button1", "comboBox1", "Yakıt", "textBox1", "30");
            kontrol<DateTimePicker>(gider, "dateTimePicker1").Value = DateTime.Today.AddDays(-10);
            // The 999 expense is dated ten days back, so a report starting yesterday leaves it
            // out.
            tikla(gider, "button1", "comboBox1", "Yol", "textBox1", "999");
            Assert.Equal(new[] { "Uyarı !", "Bilgilendirme !", "Uyarı !", "Uyarı !", "Bilgilendirme !", "Bilgilendirme !" }, this.basliklar);
            // Rows: income 100, expense 30, expense 999.
            Assert.Equal(3, fonksiyonlar.sorgu("SELECT * FROM kasa").Rows.Count);
            gider.Close();
            gider = this.ekran("button2", "frm_kasa_gider_kayit");
            // The reopened form offers each saved expense category once, in this order.
            Assert.Equal(new object[] { "Yakıt", "Yol" }, ((frm_kasa_gider_kayit)gider).comboBox1.Items.Cast<object>());
            Form rapor = this.ekran("button3", "frm_kasa_raporu");
            kontrol<DateTimePicker>(rapor, "dateTimePicker1").Value = DateTime.Today.AddDays(-1);
            tikla(rapor, "button1");
            // The two rows are 100 and 30; the balance is 100 - 30 = 70, formatted with the
            // current culture.
            Assert.Equal(2, kontrol<DataGridView>(rapor, "dataGridView1").Rows.Count);
            Assert.Equal("Toplam Gelir : " + 100.0.ToString("N2"), kontrol<Label>(rapor, "label3").Text);
            Assert.Equal("Toplam Gider : " + 30.0.ToString("N2"), kontrol<Label>(rapor, "label4").Text);
            Assert.Equal("Bakiye : " + 70.0.ToString("N2"), kontrol<Label>(rapor, "label5").Text);
        }

        [Fact]
        public void Nakliye_kaydi_listelenir()
        {
            this.ac();
            Form nakliye = this.ekran("button4", "frm_nakliye_islemleri");
            tikla(nakliye, "button1", "textBox4", "500");
            // textBox4 still holds "500" until this click overwrites it with a non-number;
            // textBox1 keeps "ACME" for the next click.
            tikla(nakliye, "button1", "textBox1", "ACME", "textBox4", "beşyüz");
            Assert.Empty(fonksiyonlar.sorgu("SELECT * FROM nakliye").Rows);
            tikla(nakliye, "button1", "textBox2", "İstanbul", "textBox3", "Ankara", "textBox4", "500");
            Assert.Equal(new[] { "Uyarı !", "Uyarı !", "Bilgilendirme !" }, this.basliklar);
            Assert.Equal(new object[] { "ACME", "İstanbul", "Ankara", 500.0 }, fonksiyonlar.sorgu("SELECT musteri, nereden, nereye, ucret FROM nakliye").Rows[0].ItemArray);
            // Column 1 of the grid shows the customer.
            Assert.Equal("ACME", kontrol<DataGridView>(nakliye, "dataGridView1").Rows[0].Cells[1].Value);
        }

        [Fact]
        public void Teklif_sayfasi_basilir()
        {
            this.ac();
            tikla(Application.OpenForms["frm_firma_bilgileri"], "button1", "textBox1", "ACME LOJISTIK");
            Form teklif = this.ekran("button7", "frm_teklif_hazirla");
            string metin = null;
            this.diyalog = f => metin = sayfa_metni(((PrintPreviewDialog)f).Document);
            tikla(teklif, "button1", "textBox1", "Izmir Bursa kamyon", "textBox2", "4750");
            // textBox1 keeps its text; the empty price is rejected, and the still-null metin shows
            // no preview opened.
            tikla(teklif, "button1", "textBox3", "BETA GIDA", "textBox2", "");
            Assert.Null(metin);
            tikla(teklif, "button1", "textBox2", "4750");
            Assert.Equal(new[] { "Bilgilendirme !", "Uyarı !", "Uyarı !" }, this.basliklar);
            Assert.Contains("ACME LOJISTIK", metin);
            Assert.Contains("BETA GIDA", metin);
            Assert.Contains("4750", metin);
        }

        /// <summary>
        /// PreviewPrintController renders pages to images instead of a printer. Page one goes to a
        /// fixed temp PNG, and the tesseract command reads its text back. Tests use Contains
        /// because recognized text is only approximate.
        /// </summary>
        private static string sayfa_metni(PrintDocument printDocument)
        {
            PreviewPrintController previewPrintController = new PreviewPrintController();
            printDocument.PrintController = previewPrintController;
            printDocument.Print();
            string png = Path.Combine(Path.GetTempPath(), "teklif.png");
            previewPrintController.GetPreviewPageInfo()[0].Image.Save(png, ImageFormat.Png);
            Process process = Process.Start(new ProcessStartInfo("tesseract", png + " stdout") { UseShellExecute = false, RedirectStandardOutput = true });
            // Output is read to the end before WaitForExit so a full pipe cannot block the child.
            string metin = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return metin;
        }

        [Fact]
        public void Yedek_alinir_ve_geri_yuklenir()
        {
            this.ac();
            tikla(Application.OpenForms["frm_firma_bilgileri"], "button1", "textBox1", "ESKI");
            string klasor = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            this.diyalog = f =>
            {
                // First click before a folder is chosen; the field holding the folder dialog is
                // private, so the path is set by reflection.
                tikla(f, "button1");
                ((FolderBrowserDialog)typeof(frm_yedek_al).GetField("folderBrowserDialog1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).SelectedPath = klasor;
                // The last step opens the folder in the desktop shell, which Mono cannot reach.
                try { tikla(f, "button1"); } catch (Win32Exception) { }
            };
            this.frm_anaekran1.MainMenuStrip.Items[0].PerformClick();
            // Single also asserts the backup wrote exactly one file.
            string yedek = Directory.GetFiles(klasor).Single();
            Assert.Equal(File.ReadAllBytes(this.veritabani), File.ReadAllBytes(yedek));
            fonksiyonlar.sorgu("UPDATE firma SET antet_satir1 = @p0", "YENI");
            // A temporary copy left by an earlier run, and a backup that can't be read.
            File.WriteAllText(Path.Combine(Application.StartupPath, "DATA", "tasimacilik_yedek.bvs"), "eski");
            this.diyalog = f =>
            {
                // Empty path, missing file, then the real backup: captions Hata, Hata, Uyarı.
                tikla(f, "button2");
                tikla(f, "button2", "textBox1", yedek + ".yok");
                tikla(f, "button2", "textBox1", yedek);
            };
            this.frm_anaekran1.MainMenuStrip.Items[1].PerformClick();
            // "ESKI" again proves the restored file replaced the updated database.
            Assert.Equal("ESKI", fonksiyonlar.sorgu("SELECT antet_satir1 FROM firma").Rows[0][0]);
            Assert.Equal(new[] { "Bilgilendirme !", "Uyarı !", "Bilgilendirme !", "Hata", "Hata", "Uyarı !" }, this.basliklar);
        }
    }
}
