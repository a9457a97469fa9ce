// Stand-in for the ExcelLibrary package's DataSetHelper: writes/reads .xls (BIFF8) by handing the work to NPOI.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace ExcelLibrary
{
    public static class DataSetHelper
    {
        // One sheet per table (named as the table), header row of column names, then the rows.
        public static void CreateWorkbook(string path, DataSet ds)
        {
            var wb = new HSSFWorkbook();
            foreach (DataTable dt in ds.Tables)
            {
                ISheet sheet = wb.CreateSheet(dt.TableName);
                IRow header = sheet.CreateRow(0);
                for (int c = 0; c < dt.Columns.Count; c++)
                    header.CreateCell(c).SetCellValue(dt.Columns[c].ColumnName);
                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    IRow row = sheet.CreateRow(r + 1);
                    for (int c = 0; c < dt.Columns.Count; c++)
                    {
                        object v = dt.Rows[r][c];
                        if (v == null || v is DBNull) continue;
                        TypeCode tc = Type.GetTypeCode(v.GetType());
                        ICell cell = row.CreateCell(c);
                        if (tc >= TypeCode.SByte && tc <= TypeCode.Decimal)
                            cell.SetCellValue(Convert.ToDouble(v, CultureInfo.InvariantCulture));
                        else if (v is DateTime)
                            cell.SetCellValue(((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                        else
                            cell.SetCellValue(Convert.ToString(v, CultureInfo.CurrentCulture));
                    }
                }
            }
            using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                wb.Write(fs);
        }

        // Each sheet becomes a table named as the sheet; first row = column names, all columns string.
        public static DataSet CreateDataSet(string path)
        {
            var ds = new DataSet();
            HSSFWorkbook wb;
            using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                wb = new HSSFWorkbook(fs);
            for (int s = 0; s < wb.NumberOfSheets; s++)
            {
                ISheet sheet = wb.GetSheetAt(s);
                var dt = new DataTable(sheet.SheetName);
                IRow header = sheet.GetRow(sheet.FirstRowNum);
                if (header != null)
                    for (int c = 0; c < header.LastCellNum; c++)
                        dt.Columns.Add(Text(header.GetCell(c)) ?? "Column" + (c + 1), typeof(string));
                for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    DataRow dr = dt.NewRow();
                    for (int c = 0; row != null && c < dt.Columns.Count; c++)
                        dr[c] = (object)Text(row.GetCell(c)) ?? DBNull.Value;
                    dt.Rows.Add(dr);
                }
                ds.Tables.Add(dt);
            }
            return ds;
        }

        static string Text(ICell cell)
        {
            if (cell == null) return null;
            CellType t = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (t)
            {
                case CellType.Numeric: return cell.NumericCellValue.ToString(CultureInfo.InvariantCulture);
                case CellType.String: return cell.StringCellValue;
                case CellType.Boolean: return cell.BooleanCellValue ? "TRUE" : "FALSE";
                default: return null;
            }
        }
    }
}
