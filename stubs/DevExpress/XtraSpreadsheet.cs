// Stand-in for the DevExpress spreadsheet, which no registry here serves: one worksheet of cells
// shown in a grid, with only the members that the sales report form calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Spreadsheet;

namespace DevExpress.XtraSpreadsheet
{
    public class SpreadsheetControl : DataGridView
    {
        public SpreadsheetControl()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            Document.Worksheets.Add(new Worksheet(Yenile));
            Yenile();
        }

        public Workbook Document { get; } = new Workbook();
        public SpreadsheetOptions Options { get; } = new SpreadsheetOptions();

        /// <summary>Shows the first worksheet's cells, with at least 10 columns and 20 rows.</summary>
        private void Yenile()
        {
            var ws = Document.Worksheets[0];
            ColumnCount = Math.Max(ws.ColumnCount, 10);
            RowCount = Math.Max(ws.RowCount, 20);
            for (int c = 0; c < ColumnCount; c++)
                Columns[c].HeaderText = ((char)('A' + c)).ToString();
            for (int r = 0; r < RowCount; r++)
                for (int c = 0; c < ColumnCount; c++)
                    this[c, r].Value = ws.Cells[r, c].Value;
        }
    }

    public class SpreadsheetOptions
    {
        public ImportOptions Import { get; } = new ImportOptions();
    }

    public class ImportOptions
    {
        public TextImportOptions Csv { get; } = new TextImportOptions();
        public TextImportOptions Txt { get; } = new TextImportOptions();
    }

    public class TextImportOptions
    {
        /// <summary>
        /// This is stored only, since the stub loads no files; DevExpress uses it to decode the CSV
        /// or text files it imports.
        /// </summary>
        public Encoding Encoding { get; set; }
    }
}

namespace DevExpress.Spreadsheet
{
    public class Workbook
    {
        public List<Worksheet> Worksheets { get; } = new List<Worksheet>();
    }

    public class Worksheet
    {
        private readonly Action Degisti;
        internal readonly Dictionary<(int, int), object> dctHucreler = new Dictionary<(int, int), object>();

        internal Worksheet(Action degisti) { Degisti = degisti; }

        public CellCollection Cells => new CellCollection(this);
        internal int RowCount => dctHucreler.Keys.Select(x => x.Item1 + 1).DefaultIfEmpty().Max();
        internal int ColumnCount => dctHucreler.Keys.Select(x => x.Item2 + 1).DefaultIfEmpty().Max();

        internal void Yaz(int row, int column, object value)
        {
            dctHucreler[(row, column)] = value;
            Degisti();
        }

        /// <summary>The rectangle from the first cell to the last one that holds a value.</summary>
        public Range GetUsedRange() => new Range(RowCount, ColumnCount);

        public void Clear(Range range)
        {
            foreach (var key in dctHucreler.Keys.Where(x => x.Item1 < range.RowCount && x.Item2 < range.ColumnCount).ToList())
                dctHucreler.Remove(key);
            Degisti();
        }

        /// <summary>Writes the table from the given cell, its column names first when addHeader is set.</summary>
        public void Import(DataTable source, bool addHeader, int firstRowIndex, int firstColumnIndex)
        {
            int r = firstRowIndex;
            if (addHeader)
            {
                for (int c = 0; c < source.Columns.Count; c++)
                    dctHucreler[(r, firstColumnIndex + c)] = source.Columns[c].ColumnName;
                r++;
            }
            foreach (DataRow row in source.Rows)
            {
                for (int c = 0; c < source.Columns.Count; c++)
                    dctHucreler[(r, firstColumnIndex + c)] = row.IsNull(c) ? null : row[c];
                r++;
            }
            Degisti();
        }
    }

    public class Range
    {
        internal Range(int rowCount, int columnCount)
        {
            RowCount = rowCount;
            ColumnCount = columnCount;
        }

        internal int RowCount { get; }
        internal int ColumnCount { get; }
    }

    public class CellCollection
    {
        private readonly Worksheet ws;

        internal CellCollection(Worksheet ws) { this.ws = ws; }

        public Cell this[int row, int column] => new Cell(ws, row, column);
    }

    public class Cell
    {
        private readonly Worksheet ws;
        private readonly int intSatir, intSutun;

        internal Cell(Worksheet ws, int row, int column)
        {
            this.ws = ws;
            intSatir = row;
            intSutun = column;
        }

        public object Value
        {
            get => ws.dctHucreler.TryGetValue((intSatir, intSutun), out var value) ? value : null;
            set => ws.Yaz(intSatir, intSutun, value);
        }
    }
}
