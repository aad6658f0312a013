using System;
using System.Windows.Forms;
using LiteDB;
using ZalriTo.Controller;
using ZalriTo.View;

namespace ZalriTo
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            AyarKaydiOlustur();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new AnaForm(new clsMain()));
        }

        /// <summary>
        /// Inserts the settings record with Id 1, its filters empty, when the settings file lacks it;
        /// the sales report reads and writes only that record.
        /// </summary>
        public static void AyarKaydiOlustur()
        {
            using (var db = new LiteRepository(App.GetAppDataFile))
            {
                if (db.FirstOrDefault<AppSettings>(x => x.Id == 1) == null)
                    db.Insert(new AppSettings { Id = 1 });
            }
        }
    }
}
