// Stand-in for the ExcelLibrary spreadsheet library, which no package registry serves. It holds
// only the members that src/eSMS.cs calls and hands the reading and writing of real .xls files on
// to NPOI's HSSF.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace ExcelLibrary.SpreadSheet
{
    public class Workbook
    {
        public List<Worksheet> Worksheets = new List<Worksheet>();

        public static Workbook Load(string file)
        {
            Workbook book = new Workbook();
            using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read))
            {
                HSSFWorkbook hssf = new HSSFWorkbook(stream);
                for (int s = 0; s < hssf.NumberOfSheets; s++)
                {
                    ISheet hssfSheet = hssf.GetSheetAt(s);
                    Worksheet sheet = new Worksheet(hssfSheet.SheetName);
                    foreach (IRow hssfRow in hssfSheet)
                    {
                        foreach (ICell hssfCell in hssfRow.Cells)
                        {
                            object value = CellValue(hssfCell, hssfCell.CellType);
                            if (value != null)
                                sheet.Cells[hssfRow.RowNum, hssfCell.ColumnIndex] = new Cell(value);
                        }
                    }
                    book.Worksheets.Add(sheet);
                }
            }
            return book;
        }

        static object CellValue(ICell cell, CellType type)
        {
            switch (type)
            {
                case CellType.String: return cell.StringCellValue;
                case CellType.Numeric: return cell.NumericCellValue;
                case CellType.Boolean: return cell.BooleanCellValue;
                case CellType.Formula: return CellValue(cell, cell.CachedFormulaResultType);
                default: return null;
            }
        }

        public void Save(string file)
        {
            HSSFWorkbook hssf = new HSSFWorkbook();
            foreach (Worksheet sheet in Worksheets)
            {
                ISheet hssfSheet = hssf.CreateSheet(sheet.Name);
                foreach (KeyValuePair<int, Row> row in sheet.Cells.Rows)
                {
                    IRow hssfRow = hssfSheet.CreateRow(row.Key);
                    foreach (KeyValuePair<int, Cell> cell in row.Value.Cells)
                    {
                        object value = cell.Value.Value;
                        if (value == null)
                            continue;
                        // The program writes only text, so every value is stored as a text cell.
                        hssfRow.CreateCell(cell.Key).SetCellValue(value.ToString());
                    }
                }
            }
            using (FileStream stream = new FileStream(file, FileMode.Create, FileAccess.Write))
            {
                hssf.Write(stream);
            }
        }
    }

    public class Worksheet
    {
        public Worksheet(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public CellCollection Cells = new CellCollection();
    }

    public class CellCollection
    {
        internal SortedDictionary<int, Row> Rows = new SortedDictionary<int, Row>();

        /// <summary>
        /// The first row that holds a cell, or 0 for an empty sheet.
        /// </summary>
        public int FirstRowIndex
        {
            get { return Rows.Count == 0 ? 0 : Rows.Keys.First(); }
        }

        /// <summary>
        /// The last row that holds a cell, inclusive, or -1 for an empty sheet.
        /// </summary>
        public int LastRowIndex
        {
            get { return Rows.Count == 0 ? -1 : Rows.Keys.Last(); }
        }

        /// <summary>
        /// The row at the index, empty where nothing was written there.
        /// </summary>
        public Row GetRow(int rowIndex)
        {
            Row row;
            return Rows.TryGetValue(rowIndex, out row) ? row : new Row();
        }

        public Cell this[int row, int column]
        {
            set
            {
                if (!Rows.ContainsKey(row))
                    Rows[row] = new Row();
                Rows[row].Cells[column] = value;
            }
        }
    }

    public class Row
    {
        internal SortedDictionary<int, Cell> Cells = new SortedDictionary<int, Cell>();

        /// <summary>
        /// The cell at the column, an empty cell with a null Value where nothing was written there.
        /// </summary>
        public Cell GetCell(int columnIndex)
        {
            Cell cell;
            return Cells.TryGetValue(columnIndex, out cell) ? cell : new Cell(null);
        }
    }

    public class Cell
    {
        public Cell(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
    }
}
