/*
 * Reads report data from the PostgreSQL database named by the ERP connection string and returns
 * each result as a DataTable. The lookup getters feed the filter lists: item attributes of types 1
 * to 4, stores and customers. GetSatislar pivots sales lines into one row per product and colour,
 * with a summed column for each size code from 36 to 46. Every query goes through Sorgula, which
 * opens its own connection, so the class keeps no state beyond the connection string.
 */
using System;
using System.Configuration;
using System.Data;
using Npgsql;

namespace ZalriTo.Controller
{
    /// <summary>
    /// Data access to the company's ERP database, whose connection string is "ERP" in App.config.
    /// </summary>
    public class clsMain
    {
        /// <summary>
        /// This is read when an instance is built. Without an ERP entry in App.config the indexer
        /// returns null, and constructing clsMain throws NullReferenceException.
        /// </summary>
        private readonly string strBaglanti = ConfigurationManager.ConnectionStrings["ERP"].ConnectionString;

        public DataTable GetMarkalar() => GetOzellikler(1);
        public DataTable GetUrunGrubu() => GetOzellikler(2);
        public DataTable GetSezon() => GetOzellikler(3);
        public DataTable GetYil() => GetOzellikler(4);

        /// <summary>
        /// The aliases are double-quoted so PostgreSQL keeps their case; unquoted, the columns
        /// would come back as storecode and storedescription.
        /// </summary>
        public DataTable GetMagazalar() =>
            Sorgula("SELECT store_code AS \"StoreCode\", store_description AS \"StoreDescription\" FROM store ORDER BY store_code");

        public DataTable GetMusteriler() =>
            Sorgula("SELECT customer_code AS \"CustomerCode\", customer_description AS \"CustomerDescription\" FROM customer ORDER BY customer_code");

        /// <summary>The item attributes of one type (1 brand, 2 product group, 3 season, 4 year).</summary>
        private DataTable GetOzellikler(int intTip) =>
            Sorgula("SELECT attribute_code AS \"AttributeCode\", attribute_description AS \"AttributeDescription\" " +
                    "FROM item_attribute WHERE attribute_type = @tip ORDER BY attribute_code", new NpgsqlParameter("tip", intTip));

        /// <summary>
        /// Sold quantities per product and colour, one column per size. Each filter holds
        /// comma-terminated codes ("A,B,"); an empty one does not filter.
        /// </summary>
        public DataTable GetSatislar(string strYil, string strSezon, string strMarkalar, string strUrunGrubu, string strMagazalar, string strMusteriKodu) =>
            Sorgula(@"SELECT p.product_description AS ""ProductDescription"", c.color_description AS ""ColorDescription"",
                        g.attribute_description AS ""Tür"", c.depot_qty AS ""Depo_Adet"", c.cut_qty AS ""Kesim_Adeti"",
                        SUM(CASE WHEN s.size_code = '36' THEN s.quantity ELSE 0 END)::int AS ""36 (S)"",
                        SUM(CASE WHEN s.size_code = '38' THEN s.quantity ELSE 0 END)::int AS ""38 (M)"",
                        SUM(CASE WHEN s.size_code = '40' THEN s.quantity ELSE 0 END)::int AS ""40 (L)"",
                        SUM(CASE WHEN s.size_code = '42' THEN s.quantity ELSE 0 END)::int AS ""42 (XL)"",
                        SUM(CASE WHEN s.size_code = '44' THEN s.quantity ELSE 0 END)::int AS ""44 (XXL)"",
                        SUM(CASE WHEN s.size_code = '46' THEN s.quantity ELSE 0 END)::int AS ""46 (STD)""
                      FROM sales_line s
                      JOIN product p ON p.product_code = s.product_code
                      JOIN product_color c ON c.product_code = s.product_code AND c.color_code = s.color_code
                      LEFT JOIN item_attribute g ON g.attribute_type = 2 AND g.attribute_code = p.product_group_code
                      WHERE (cardinality(@yil) = 0 OR p.year_code = ANY(@yil))
                        AND (cardinality(@sezon) = 0 OR p.season_code = ANY(@sezon))
                        AND (cardinality(@markalar) = 0 OR p.brand_code = ANY(@markalar))
                        AND (cardinality(@urungrubu) = 0 OR p.product_group_code = ANY(@urungrubu))
                        AND (cardinality(@magazalar) = 0 OR s.store_code = ANY(@magazalar))
                        AND (cardinality(@musteri) = 0 OR s.customer_code = ANY(@musteri))
                      GROUP BY p.product_code, p.product_description, c.color_code, c.color_description,
                        g.attribute_description, c.depot_qty, c.cut_qty
                      ORDER BY p.product_code, c.color_code",
                Kodlar("yil", strYil), Kodlar("sezon", strSezon), Kodlar("markalar", strMarkalar),
                Kodlar("urungrubu", strUrunGrubu), Kodlar("magazalar", strMagazalar), Kodlar("musteri", strMusteriKodu));

        private static NpgsqlParameter Kodlar(string strAd, string strKodlar) =>
            new NpgsqlParameter(strAd, (strKodlar ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));

        private DataTable Sorgula(string strSql, params NpgsqlParameter[] prmler)
        {
            // Both objects are disposed at the end of the block, so the connection goes back to
            // Npgsql's pool after each query, even when Fill throws.
            using (var conn = new NpgsqlConnection(strBaglanti))
            using (var cmd = new NpgsqlCommand(strSql, conn))
            {
                cmd.Parameters.AddRange(prmler);
                var dt = new DataTable();
                // Fill opens the closed connection itself and closes it again. When no rows match,
                // the table still gets the query's columns.
                new NpgsqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }
    }
}
