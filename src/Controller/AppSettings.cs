using LiteDB;
using System;
using System.IO;
using System.Windows.Forms;

namespace ZalriTo.Controller
{
   public static class App
    {
        /// <summary>
        /// The settings file in the program's folder: a startup path of C:\App gives
        /// C:\App\AppDatabase.db. The path is rebuilt on every access.
        /// </summary>
        public static string GetAppDataFile => Path.Combine(Application.StartupPath, "AppDatabase.db");
    }

    /// <summary>
    /// Settings document stored in LiteDB. The sales report reads and writes only the record with
    /// Id 1, and each filter field holds comma-terminated codes.
    /// </summary>
    public class AppSettings
    {
        public int Id { get; set; }
        public string AppName { get; set; }        
        public string Version { get; set; }        
        public string VersionWebAdress { get; set; }
        public string strMarkalar { get; set; }
        public string strMagazalar { get; set; }
        public string strSezon { get; set; }
        public string strUrunGrubu { get; set; }
        public string strMusteriKodu { get; set; }
        public string strYil { get; set; }
    }
}
