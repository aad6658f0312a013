/*
 * Builds a filtered sales report: the six checked lists are filled from cMain when the form is
 * shown, and the running query sends their checked codes back to cMain.GetSatislar. The returned
 * rows are copied into a fixed-column table, totalled, and written to the first worksheet of the
 * spreadsheet control, with the sales percentage below them. Filter choices are kept in the
 * AppSettings record with Id 1 of the program's LiteDB file as comma-terminated code strings.
 * btnFiltreKayit_Click saves them and FiltreShow restores them. FiltreShow must run after the
 * lists have their data sources, which frmSalesReport_Shown ensures.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LiteDB;
using ZalriTo.Controller;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;

namespace ZalriTo.View.Sales_Report
{
    public partial class frmSalesReport : Form
    {
        #region
        // Global alanlar
        private clsMain cMain { get; set; }

        /// <summary>
        /// Lookup tables bound to the checked lists; each is replaced every time the form is shown.
        /// </summary>
        private DataTable dtMarkalar { get; set; }
        private DataTable dtMagazalar { get; set; }
        private DataTable dtMusteriler { get; set; }
        private DataTable dtUrunGrubu { get; set; }
        private DataTable dtSezon { get; set; }
        private DataTable dtYil { get; set; }
        private DataTable dtSatislar { get; set; }

        /// <summary>
        /// Report table; its columns are added once by ColumnsInsert, and its rows are rebuilt on
        /// every query.
        /// </summary>
        private DataTable dtToplamIslemleri = new DataTable();
        private Dictionary<string, string> dctIslemGruplama = new Dictionary<string, string>();
        private Dictionary<string, string> dctResimEkleme = new Dictionary<string, string>();

        private DataTable dtResimGruplama { get; set; }
        private DataTable dtResimEkleme { get; set; }

        // Toplam işlemleri 
        private double flKesimAdeti { get; set; }
        /// <summary>
        /// Running totals of one query; btnSorgula_Click zeroes them before summing, so repeated
        /// runs do not add up.
        /// </summary>
        private double flDepoAdeti { get; set; }
        private double fl36 { get; set; }
        private double fl38 { get; set; }
        private double fl40 { get; set; }
        private double fl42 { get; set; }
        private double fl44 { get; set; }
        private double fl46 { get; set; }
        private double flGenelToplam { get; set; }
        private double flToplam { get; set; }
        private double flSatisYuzdesi { get; set; }

        /// <summary>
        /// Codes checked at the last query, each followed by a comma, as built by SeciliKodlar.
        /// </summary>
        private string strYil { get; set; }
        private string strSezon { get; set; }
        private string strMarkalar { get; set; }
        private string strUrunGrubu { get; set; }
        private string strMagazalar { get; set; }
        private string strMusteriKodu { get; set; }
        #endregion

        public frmSalesReport(clsMain cMain)
        {
            InitializeComponent();
           
            this.cMain = cMain;
            // The columns must exist before any query fills rows, so they are added here and never
            // again.
            ColumnsInsert();
        }

        /// <summary>
        /// Each list needs its data source and members set before FiltreShow, or the restored codes
        /// have no items to match.
        /// </summary>
        private void frmSalesReport_Shown(object sender, EventArgs e)
        {
            dtMarkalar = cMain.GetMarkalar();
            chkMarkalar.Properties.DataSource = dtMarkalar;
            chkMarkalar.Properties.ValueMember = "AttributeCode";
            chkMarkalar.Properties.DisplayMember = "AttributeDescription";

            dtMagazalar = cMain.GetMagazalar();
            chkMagazalar.Properties.DataSource = dtMagazalar;
            chkMagazalar.Properties.ValueMember = "StoreCode";
            chkMagazalar.Properties.DisplayMember = "StoreDescription";

            dtMusteriler = cMain.GetMusteriler();
            chkMusteriKodu.Properties.DataSource = dtMusteriler;
            chkMusteriKodu.Properties.ValueMember = "CustomerCode";
            chkMusteriKodu.Properties.DisplayMember = "CustomerDescription";

            dtUrunGrubu = cMain.GetUrunGrubu();
            chkUrunGrubu.Properties.DataSource = dtUrunGrubu;
            chkUrunGrubu.Properties.ValueMember = "AttributeCode";
            chkUrunGrubu.Properties.DisplayMember = "AttributeDescription";

            dtSezon = cMain.GetSezon();
            chkSezon.Properties.DataSource = dtSezon;
            chkSezon.Properties.ValueMember = "AttributeCode";
            chkSezon.Properties.DisplayMember = "AttributeDescription";

            dtYil = cMain.GetYil();
            chkYil.Properties.DataSource = dtYil;
            chkYil.Properties.ValueMember = "AttributeCode";
            chkYil.Properties.DisplayMember = "AttributeDescription";

            // Restores the saved selection after all six lists are bound.
            FiltreShow();
        }

        public AnaForm AnaForm { get; set; }

        /// <summary>
        /// Order matters: query rows are copied in by position (ItemArray), and the total row is
        /// added by position too, so these eleven columns must follow the column order of
        /// GetSatislar's result.
        /// </summary>
        private void ColumnsInsert()
        {
            dtToplamIslemleri.Columns.Add("ProductDescription", typeof(string));
            dtToplamIslemleri.Columns.Add("ColorDescription", typeof(string));
            dtToplamIslemleri.Columns.Add("Tür", typeof(string));
            dtToplamIslemleri.Columns.Add("Depo_Adet", typeof(int));
            dtToplamIslemleri.Columns.Add("Kesim_Adeti", typeof(int));
            dtToplamIslemleri.Columns.Add("36 (S)", typeof(int));
            dtToplamIslemleri.Columns.Add("38 (M)", typeof(int));
            dtToplamIslemleri.Columns.Add("40 (L)", typeof(int));
            dtToplamIslemleri.Columns.Add("42 (XL)", typeof(int));
            dtToplamIslemleri.Columns.Add("44 (XXL)", typeof(int));
            dtToplamIslemleri.Columns.Add("46 (STD)", typeof(int));
        }

        /// <summary>
        /// Saves the current checks as comma-terminated strings; with nothing checked in a list, an
        /// empty string is stored for it.
        /// </summary>
        private void btnFiltreKayit_Click(object sender, EventArgs e)
        {
            string strMarkalar = "";
            string strMagazalar = "";
            string strSezon = "";
            string strUrunGrubu = "";
            string strYil = "";
            string strMusteriKodu = "";
            try
            {
                using (var db = new LiteRepository(App.GetAppDataFile))
                {
                    // The settings are one record with Id 1; only that record is read and updated.
                    var app = db.FirstOrDefault<AppSettings>(x => x.Id == 1);

                    // Builds the same format as SeciliKodlar: checked A and B give "A,B,".
                    for (int i = 0; i < chkMarkalar.Properties.GetItems().GetCheckedValues().Count; i++)
                    {
                        strMarkalar = strMarkalar + chkMarkalar.Properties.GetItems().GetCheckedValues()[i].ToString() + ",";
                    }

                    for (int i = 0; i < chkMagazalar.Properties.GetItems().GetCheckedValues().Count; i++)
                    {
                        strMagazalar = strMagazalar + chkMagazalar.Properties.GetItems().GetCheckedValues()[i].ToString() + ",";
                    }

                    for (int i = 0; i < chkSezon.Properties.GetItems().GetCheckedValues().Count; i++)
                    {
                        strSezon = strSezon + chkSezon.Properties.GetItems().GetCheckedValues()[i].ToString() + ",";
                    }

                    for (int i = 0; i < chkUrunGrubu.Properties.GetItems().GetCheckedValues().Count; i++)
                    {
                        strUrunGrubu = strUrunGrubu + chkUrunGrubu.Properties.GetItems().GetCheckedValues()[i].ToString() + ",";
                    }

                    for (int i = 0; i < chkYil.Properties.GetItems().GetCheckedValues().Count; i++)
                    {
                        strYil = strYil + chkYil.Properties.GetItems().GetCheckedValues()[i].ToString() + ",";
                    }

                    for (int i = 0; i < chkMusteriKodu.Properties.GetItems().GetCheckedValues().Count; i++)
                    {
                        strMusteriKodu = strMusteriKodu + chkMusteriKodu.Properties.GetItems().GetCheckedValues()[i].ToString() + ",";
                    }

                    app.strMarkalar = strMarkalar;
                    app.strMagazalar = strMagazalar;
                    app.strSezon = strSezon;
                    app.strUrunGrubu = strUrunGrubu;
                    app.strYil = strYil;
                    app.strMusteriKodu = strMusteriKodu;
                    // Overwrites all six filter fields at once; the other settings fields keep
                    // their values.
                    db.Update(app);
                }

                MessageBox.Show("İşlem Tamam");
            }
            catch (Exception ex)
            {
                // Any failure while opening, reading or updating the file ends here, and nothing
                // is partly reported as done.
                MessageBox.Show("Hata: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs the sales query for the checked codes, totals it under "Genel Toplam" and writes the
        /// table with the sales percentage to the spreadsheet.
        /// </summary>
        private void btnSorgula_Click(object sender, EventArgs e)
        {
            try
            {
                // Each filter is sent as a comma-terminated code list; an unchecked list gives an
                // empty string.
                strYil = SeciliKodlar(chkYil);
                strSezon = SeciliKodlar(chkSezon);
                strMarkalar = SeciliKodlar(chkMarkalar);
                strUrunGrubu = SeciliKodlar(chkUrunGrubu);
                strMagazalar = SeciliKodlar(chkMagazalar);
                strMusteriKodu = SeciliKodlar(chkMusteriKodu);
                dtSatislar = cMain.GetSatislar(strYil, strSezon, strMarkalar, strUrunGrubu, strMagazalar, strMusteriKodu);

                // Clearing rows keeps the columns, so the table can be refilled on each run.
                dtToplamIslemleri.Rows.Clear();
                flDepoAdeti = flKesimAdeti = fl36 = fl38 = fl40 = fl42 = fl44 = fl46 = flGenelToplam = 0;
                foreach (DataRow row in dtSatislar.Rows)
                {
                    // Copies the row by position into the report table, which needs GetSatislar to
                    // return the same columns in the same order.
                    dtToplamIslemleri.Rows.Add(row.ItemArray);
                    flDepoAdeti += Convert.ToDouble(row["Depo_Adet"]);
                    flKesimAdeti += Convert.ToDouble(row["Kesim_Adeti"]);
                    fl36 += Convert.ToDouble(row["36 (S)"]);
                    fl38 += Convert.ToDouble(row["38 (M)"]);
                    fl40 += Convert.ToDouble(row["40 (L)"]);
                    fl42 += Convert.ToDouble(row["42 (XL)"]);
                    fl44 += Convert.ToDouble(row["44 (XXL)"]);
                    fl46 += Convert.ToDouble(row["46 (STD)"]);
                }
                // The grand total counts only the six size columns, not the stock or cut counts.
                flGenelToplam = fl36 + fl38 + fl40 + fl42 + fl44 + fl46;
                // Percentage of cut pieces sold: sizes totalling 150 against 200 cut give 150 /
                // 200 * 100 = 75. With no cut count it is 0 instead of a division by zero.
                flSatisYuzdesi = flKesimAdeti == 0 ? 0 : flGenelToplam / flKesimAdeti * 100;
                // Total row: a label in the first column, nulls for color and type, then the sums
                // in column order.
                dtToplamIslemleri.Rows.Add("Genel Toplam", null, null, flDepoAdeti, flKesimAdeti, fl36, fl38, fl40, fl42, fl44, fl46);

                Worksheet worksheet = spControl.Document.Worksheets[0];
                // Clearing the used range removes a longer earlier result that the new import
                // would not overwrite.
                worksheet.Clear(worksheet.GetUsedRange());
                // The header goes in row 0 and the data in rows 1 to Rows.Count.
                worksheet.Import(dtToplamIslemleri, true, 0, 0);
                // Leaves one blank row under the table: with 3 rows (2 sales plus the total) the
                // data ends in row 3, and the percentage goes in row 5.
                worksheet.Cells[dtToplamIslemleri.Rows.Count + 2, 0].Value = "Satış Yüzdesi";
                worksheet.Cells[dtToplamIslemleri.Rows.Count + 2, 1].Value = flSatisYuzdesi;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Hata: " + ex.Message);
            }
        }

        /// <summary>The checked codes of a list, each followed by a comma ("A,B,").</summary>
        private static string SeciliKodlar(DevExpress.XtraEditors.CheckedComboBoxEdit chk) =>
            string.Concat(chk.Properties.GetItems().GetCheckedValues().Select(x => x + ","));

        /// <summary>
        /// Releases a COM object's runtime wrapper; an object that is not a COM wrapper makes
        /// ReleaseComObject throw, which is shown in a message box.
        /// </summary>
        private void releaseObject(object obj)
        {
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MessageBox.Show("Exception Occured while releasing object " + ex.ToString());
            }
            finally
            {
                // Forces a collection whether or not the release succeeded.
                GC.Collect();
            }
        }

        /// <summary>
        /// Turns each saved comma-terminated string into the list's own separator form and sets it
        /// as the edit value, which checks the matching items.
        /// </summary>
        private void FiltreShow()
        {
            using (var db = new LiteRepository(App.GetAppDataFile))
            {
                // Reads the same Id 1 record that btnFiltreKayit_Click writes.
                var app = db.FirstOrDefault<AppSettings>(x => x.Id == 1);

                string strMarkalar = string.Empty;
                string strMagazalar = string.Empty;
                string strSezon = string.Empty;
                string strUrunGrubu = string.Empty;
                string strYil = string.Empty;
                string strMusteriKodu = string.Empty;

                // Each control's separator is read so the edit value is in the form that control
                // parses.
                char chszMarkalar = chkMarkalar.Properties.SeparatorChar;
                char chszMagazalar = chkMagazalar.Properties.SeparatorChar;
                char chszSezon = chkSezon.Properties.SeparatorChar;
                char chszUrunGrubu = chkUrunGrubu.Properties.SeparatorChar;
                char chszYil = chkYil.Properties.SeparatorChar;
                char chszMusteriKodu = chkMusteriKodu.Properties.SeparatorChar;

                // A null or empty saved value leaves that list as it is.
                if (!string.IsNullOrEmpty(app.strMarkalar))
                {
                    // The trailing comma gives an empty last element: "A,B," splits to "A", "B"
                    // and "", and with ',' as separator becomes "A,B,,".
                    string[] arrMarkalar = app.strMarkalar.Split(',');
                    foreach (string strKod in arrMarkalar)
                    {
                        strMarkalar = strMarkalar + strKod + chszMarkalar;
                    }
                    // Codes with no matching item in the bound table have no item to check.
                    chkMarkalar.SetEditValue(strMarkalar);
                }

                if (!string.IsNullOrEmpty(app.strMagazalar))
                {
                    string[] arrMagazalar = app.strMagazalar.Split(',');
                    foreach (string strKod in arrMagazalar)
                    {
                        strMagazalar = strMagazalar + strKod + chszMagazalar;
                    }
                    chkMagazalar.SetEditValue(strMagazalar);
                }

                if (!string.IsNullOrEmpty(app.strSezon))
                {
                    string[] arrSezonlar = app.strSezon.Split(',');
                    foreach (string strKod in arrSezonlar)
                    {
                        strSezon = strSezon + strKod + chszSezon;
                    }
                    chkSezon.SetEditValue(strSezon);
                }

                if (!string.IsNullOrEmpty(app.strUrunGrubu))
                {
                    string[] arrUrunGrubu = app.strUrunGrubu.Split(',');
                    foreach (string strKod in arrUrunGrubu)
                    {
                        strUrunGrubu = strUrunGrubu + strKod + chszUrunGrubu;
                    }
                    chkUrunGrubu.SetEditValue(strUrunGrubu);
                }

                if (!string.IsNullOrEmpty(app.strYil))
                {
                    string[] arrYil = app.strYil.Split(',');
                    foreach (string strKod in arrYil)
                    {
                        strYil = strYil + strKod + chszYil;
                    }
                    chkYil.SetEditValue(strYil);
                }

                if (!string.IsNullOrEmpty(app.strMusteriKodu))
                {
                    string[] arrMusteriKodu = app.strMusteriKodu.Split(',');
                    foreach (string strKod in arrMusteriKodu)
                    {
                        strMusteriKodu = strMusteriKodu + strKod + chszMusteriKodu;
                    }
                    chkMusteriKodu.SetEditValue(strMusteriKodu);
                }
            }
        }        
    }
}
