/*
 * Drives the sales report through its controls against a live ERP database and the real settings
 * file. The constructor deletes that file so each test starts without a settings record. Tests run
 * one at a time because they share the file and Application.OpenForms. FormuAc creates the record,
 * shows the form and pumps messages; Tikla clicks a button while a timer closes the message box it
 * raises; Tablo reads the top 12 by 11 cells of the sheet.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using LiteDB;
using Xunit;
using ZalriTo.Controller;
using ZalriTo.View;
using ZalriTo.View.Sales_Report;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalriTo.Tests
{
    /// <summary>Runs against the stand-in ERP database that stubs/erp.sh loads.</summary>
    public class SatisRaporuTests : IDisposable
    {
        /// <summary>
        /// File.Delete does nothing when the file is absent, but it throws
        /// DirectoryNotFoundException if the folder is missing.
        /// </summary>
        public SatisRaporuTests() => File.Delete(App.GetAppDataFile);

        public void Dispose()
        {
            // The list is copied first because disposing a form removes it from OpenForms while
            // the loop runs.
            foreach (var frm in Application.OpenForms.Cast<Form>().ToList())
                frm.Dispose();
        }

        private static AppSettings Ayarlar()
        {
            using (var db = new LiteRepository(App.GetAppDataFile))
                return db.FirstOrDefault<AppSettings>(x => x.Id == 1);
        }

        private static frmSalesReport FormuAc()
        {
            Program.AyarKaydiOlustur();
            var frm = new frmSalesReport(new clsMain());
            frm.Show();
            // Show posts the Shown event rather than raising it at once, so DoEvents runs it
            // before the test reads the lists.
            Application.DoEvents();
            return frm;
        }

        /// <summary>
        /// Find also searches nested controls; Single throws if the name is missing or occurs
        /// twice.
        /// </summary>
        private static T Bul<T>(Form frm, string strAd) where T : Control => (T)frm.Controls.Find(strAd, true).Single();

        /// <summary>
        /// With blnSecili false this lists every item's value, otherwise only the checked ones,
        /// each followed by a comma, e.g. "MDA,ZLR,", the form that the settings record holds.
        /// </summary>
        private static string Kodlar(Form frm, string strAd, bool blnSecili) =>
            string.Concat(Bul<CheckedComboBoxEdit>(frm, strAd).Properties.GetItems().Where(x => x.Checked || !blnSecili).Select(x => x.Value + ","));

        /// <summary>Presses the button and closes the message box that the handler shows.</summary>
        private static void Tikla(Form frm, string strAd)
        {
            // A Windows Forms timer ticks on the UI thread, so it fires only while the handler's
            // modal box pumps messages, closing every form whose type is named MessageBoxForm so
            // that PerformClick can return.
            var tmr = new Timer { Interval = 100 };
            tmr.Tick += (s, e) =>
            {
                foreach (var frmMesaj in Application.OpenForms.OfType<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
                    frmMesaj.Close();
            };
            tmr.Start();
            Bul<SimpleButton>(frm, strAd).PerformClick();
            // Disposing stops the timer, so it cannot close a box raised later.
            tmr.Dispose();
        }

        private static string[] Tablo(Form frm)
        {
            var ws = Bul<SpreadsheetControl>(frm, "spControl").Document.Worksheets[0];
            // Null cells join as empty text, so a blank row reads as ten bars.
            return Enumerable.Range(0, 12).Select(r => string.Join("|", Enumerable.Range(0, 11).Select(c => ws.Cells[r, c].Value))).ToArray();
        }

        [Fact]
        public void Start_CreatesSettingsRecordWhenMissing_AndKeepsAnExistingOne()
        {
            Program.AyarKaydiOlustur();
            Assert.True(string.IsNullOrEmpty(Ayarlar().strMarkalar));

            // Update replaces the whole record with Id 1; the second AyarKaydiOlustur must leave
            // it as it is.
            using (var db = new LiteRepository(App.GetAppDataFile))
                db.Update(new AppSettings { Id = 1, strMarkalar = "ZLR," });
            Program.AyarKaydiOlustur();
            Assert.Equal("ZLR,", Ayarlar().strMarkalar);
        }

        [Fact]
        public void MainWindowMenu_OpensSalesReportAsChild()
        {
            Program.AyarKaydiOlustur();
            var frmAna = new AnaForm(new clsMain());
            frmAna.Show();
            ((ToolStripMenuItem)frmAna.MainMenuStrip.Items["mnuSatisRaporu"]).PerformClick();

            var frm = Assert.IsType<frmSalesReport>(Assert.Single(frmAna.MdiChildren));
            Assert.Same(frmAna, frm.AnaForm);
        }

        [Fact]
        public void Shown_FillsTheSixListsFromTheErpDatabase()
        {
            var frm = FormuAc();

            // The expected codes are the test database's rows in the order that clsMain's ORDER BY
            // gives; product group index 1 is GML.
            Assert.Equal("KLS,MDA,ZLR,", Kodlar(frm, "chkMarkalar", false));
            Assert.Equal("M01,M02,M03,", Kodlar(frm, "chkMagazalar", false));
            Assert.Equal("C001,C002,", Kodlar(frm, "chkMusteriKodu", false));
            Assert.Equal("ELB,GML,PNT,", Kodlar(frm, "chkUrunGrubu", false));
            Assert.Equal("25K,25Y,", Kodlar(frm, "chkSezon", false));
            Assert.Equal("2025,2026,", Kodlar(frm, "chkYil", false));
            Assert.Equal("Gömlek", Bul<CheckedComboBoxEdit>(frm, "chkUrunGrubu").Properties.GetItems()[1].Description);
        }

        [Fact]
        public void FiltreKayit_SavedSelectionComesBackChecked_AndAnEmptyListStaysUnchecked()
        {
            var frm = FormuAc();
            // The codes are passed without a trailing comma; the saved value is expected to gain
            // one.
            Bul<CheckedComboBoxEdit>(frm, "chkMarkalar").SetEditValue("MDA,ZLR");
            Bul<CheckedComboBoxEdit>(frm, "chkYil").SetEditValue("2026");
            Tikla(frm, "btnFiltreKayit");
            frm.Dispose();

            Assert.Equal("MDA,ZLR,", Ayarlar().strMarkalar);

            var frmYeni = FormuAc();
            Assert.Equal("MDA,ZLR,", Kodlar(frmYeni, "chkMarkalar", true));
            Assert.Equal("2026,", Kodlar(frmYeni, "chkYil", true));
            // Season was never set, so the reopened form must check nothing there rather than
            // every item.
            Assert.Equal("", Kodlar(frmYeni, "chkSezon", true));
        }

        [Fact]
        public void Calistir_WritesFilteredSizesAndTotals_AndTheSameSheetWhenRunTwice()
        {
            var frm = FormuAc();
            Bul<CheckedComboBoxEdit>(frm, "chkMarkalar").SetEditValue("MDA,ZLR");
            Bul<CheckedComboBoxEdit>(frm, "chkMagazalar").SetEditValue("M01,M02");
            Tikla(frm, "btnSorgula");
            var arrIlk = Tablo(frm);
            // A second run must clear the first sheet and rewrite it, not append below it.
            Tikla(frm, "btnSorgula");

            Assert.Equal(arrIlk, Tablo(frm));
            // The total row sums each column: Depo 20+10+5+8 = 43, Kesim 100+50+60+40 = 250. Sold
            // pieces are 5+12+4+6+1+3 = 31, and 31 / 250 × 100 gives the 12.4 shown.
            Assert.Equal(new[]
            {
                "ProductDescription|ColorDescription|Tür|Depo_Adet|Kesim_Adeti|36 (S)|38 (M)|40 (L)|42 (XL)|44 (XXL)|46 (STD)",
                "Keten Elbise|Beyaz|Elbise|20|100|3|5|4|0|0|0",
                "Keten Elbise|Siyah|Elbise|10|50|0|0|0|6|1|0",
                "Kumaş Pantolon|Lacivert|Pantolon|5|60|0|7|0|0|0|3",
                "Poplin Gömlek|Mavi|Gömlek|8|40|2|0|0|0|0|0",
                "Genel Toplam|||43|250|5|12|4|6|1|3",
                "||||||||||",
                "Satış Yüzdesi|12.4|||||||||",
                "||||||||||",
            }, Tablo(frm).Take(9));
        }

        [Fact]
        public void Calistir_ListWithNothingCheckedDoesNotFilter_AndNoMatchGivesZeroTotals()
        {
            var frm = FormuAc();
            Tikla(frm, "btnSorgula");
            // Without filters, sizes 38 and 40 grow to 14 and 9 while Depo and Kesim stay at 43
            // and 250. That makes 38 sold, and 38 / 250 × 100 = 15.2.
            Assert.Equal("Genel Toplam|||43|250|5|14|9|6|1|3", Tablo(frm)[5]);
            Assert.Equal("Satış Yüzdesi|15.2|||||||||", Tablo(frm)[7]);

            // KLS matches no sales, leaving the header, a zero total row and 0 percent. Row 5 must
            // then be blank, proving the longer earlier sheet was cleared.
            Bul<CheckedComboBoxEdit>(frm, "chkMarkalar").SetEditValue("KLS");
            Tikla(frm, "btnSorgula");
            Assert.Equal("Genel Toplam|||0|0|0|0|0|0|0|0", Tablo(frm)[1]);
            Assert.Equal("Satış Yüzdesi|0|||||||||", Tablo(frm)[3]);
            Assert.Equal("||||||||||", Tablo(frm)[5]);
        }

        [Fact]
        public void GetSatislar_AppliesEachFilterToItsOwnColumn()
        {
            // Year 2025, season 25Y, group ELB, stores M01 and M02 and customer C001 leave only
            // the two dress colours; the empty brand filter is off.
            var dt = new clsMain().GetSatislar("2025,", "25Y,", "", "ELB,", "M01,M02,", "C001,");

            Assert.Equal(new[] { "Beyaz|3|5|4|0", "Siyah|0|0|0|6" },
                dt.Rows.Cast<DataRow>().Select(r => string.Join("|", r["ColorDescription"], r["36 (S)"], r["38 (M)"], r["40 (L)"], r["42 (XL)"])));
        }
    }
}
