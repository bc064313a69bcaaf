// Stand-in for Aspose.Cells that hands the work to NPOI. It has only the members the program
// calls (Workbook.Open, Worksheets[i].Cells[r, c].Value, Cells.Rows.Count, Cells.MaxColumn,
// Cells.MaxDataRowInColumn) and reads .xls and .xlsx files through NPOI's WorkbookFactory.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Aspose.Cells
{
    /// <summary>
    /// 工作簿
    /// </summary>
    public class Workbook
    {
        private IWorkbook book;
        private WorksheetCollection worksheets;

        /// <summary>
        /// 新工作簿：一张空表 Sheet1
        /// </summary>
        public Workbook()
        {
            HSSFWorkbook empty = new HSSFWorkbook();
            empty.CreateSheet("Sheet1");
            Load(empty);
        }

        /// <summary>
        /// 工作表集合
        /// </summary>
        public WorksheetCollection Worksheets
        {
            get { return worksheets; }
        }

        /// <summary>
        /// 打开 .xls 或 .xlsx 文件，替换当前内容
        /// </summary>
        /// <param name="fileName">文件路径</param>
        public void Open(string fileName)
        {
            IWorkbook opened;
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                opened = WorkbookFactory.Create(stream);
            }
            book.Close();
            Load(opened);
        }

        private void Load(IWorkbook opened)
        {
            book = opened;
            worksheets = new WorksheetCollection(opened);
        }
    }

    /// <summary>
    /// 工作表集合
    /// </summary>
    public class WorksheetCollection
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        internal WorksheetCollection(IWorkbook book)
        {
            for (int i = 0; i < book.NumberOfSheets; i++)
            {
                sheets.Add(new Worksheet(book.GetSheetAt(i)));
            }
        }

        /// <summary>
        /// 按序号(从0起)取工作表
        /// </summary>
        public Worksheet this[int index]
        {
            get { return sheets[index]; }
        }
    }

    /// <summary>
    /// 工作表
    /// </summary>
    public class Worksheet
    {
        private readonly Cells cells;

        internal Worksheet(ISheet sheet)
        {
            cells = new Cells(sheet);
        }

        /// <summary>
        /// 单元格集合
        /// </summary>
        public Cells Cells
        {
            get { return cells; }
        }
    }

    /// <summary>
    /// 单元格集合；行号、列号都从0起
    /// </summary>
    public class Cells
    {
        private readonly ISheet sheet;

        internal Cells(ISheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>
        /// 取单元格；表中没有的单元格其值为 null
        /// </summary>
        public Cell this[int row, int column]
        {
            get { return new Cell(sheet, row, column); }
        }

        /// <summary>
        /// 行集合：从第0行到最后一行
        /// </summary>
        public RowCollection Rows
        {
            get { return new RowCollection(sheet.PhysicalNumberOfRows == 0 ? 0 : sheet.LastRowNum + 1); }
        }

        /// <summary>
        /// 最大列号；空表为 -1
        /// </summary>
        public int MaxColumn
        {
            get
            {
                int max = -1;
                for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row != null && row.LastCellNum - 1 > max)
                    {
                        max = row.LastCellNum - 1;
                    }
                }
                return max;
            }
        }

        /// <summary>
        /// 某列中有数据的最大行号；该列没有数据时为 -1
        /// </summary>
        /// <param name="column">列号</param>
        public int MaxDataRowInColumn(int column)
        {
            for (int r = sheet.LastRowNum; r >= 0; r--)
            {
                if (new Cell(sheet, r, column).Value != null)
                {
                    return r;
                }
            }
            return -1;
        }
    }

    /// <summary>
    /// 行集合
    /// </summary>
    public class RowCollection
    {
        private readonly int count;

        internal RowCollection(int count)
        {
            this.count = count;
        }

        /// <summary>
        /// 行数
        /// </summary>
        public int Count
        {
            get { return count; }
        }
    }

    /// <summary>
    /// 单元格
    /// </summary>
    public class Cell
    {
        private readonly ISheet sheet;
        private readonly int row;
        private readonly int column;

        internal Cell(ISheet sheet, int row, int column)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
        }

        /// <summary>
        /// 单元格的值：null(空)、string、double、DateTime(日期格式的数字)或 bool；
        /// 公式单元格给出其保存的计算结果
        /// </summary>
        public object Value
        {
            get
            {
                IRow r = sheet.GetRow(row);
                ICell cell = r == null ? null : r.GetCell(column);
                if (cell == null)
                {
                    return null;
                }
                CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                switch (type)
                {
                    case CellType.String:
                        return cell.StringCellValue;
                    case CellType.Numeric:
                        if (DateUtil.IsCellDateFormatted(cell))
                        {
                            return cell.DateCellValue;
                        }
                        return cell.NumericCellValue;
                    case CellType.Boolean:
                        return cell.BooleanCellValue;
                    case CellType.Error:
                        return FormulaError.ForInt(cell.ErrorCellValue).String;
                    default:
                        return null;
                }
            }
        }
    }
}
