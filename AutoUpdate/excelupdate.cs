/*
 * Imports spreadsheet rows into database tables. For each map entry, dr opens the workbook named
 * by the key and builds one parameterized INSERT per data row of the first worksheet.
 * GetColumnNameOrValue reads the column names from header row 0 and the values from one data row.
 * CheckColumnName limits those names before they are pasted into SQL text. If ALROLIO_DB.fdb
 * exists in the current directory, rows go through ExecuteSqlParameters2; otherwise
 * DbHelperSQL.Read_Path runs first and rows go through ExecuteSqlParameters.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.OleDb;
using System.IO;
using Aspose.Cells;
using System.Data.SqlClient;
using FirebirdSql.Data.FirebirdClient;
using Update_update.Cs;

namespace AutoUpdate
{
    /// <summary>
    /// 接口函数
    /// </summary>
    public class excelupdate
    {
        public string GetColumnNameOrValue(Workbook wb,string TableName,int columnNum,out ArrayList parametes,out ArrayList value)
        {
            string sb = "";
            parametes = new ArrayList();
            value = new ArrayList();

            // MaxColumn is the zero-based index of the last used column, so adding 1 covers every
            // column.
            for (int k = 0; k < wb.Worksheets[0].Cells.MaxColumn+1; k++)
            {
                // Each column up to MaxColumn needs a header value in row 0; a blank header cell
                // fails here or in CheckColumnName.
                string columnName = CheckColumnName(wb.Worksheets[0].Cells[0, k].Value.ToString());
                parametes.Add("@" + columnName);
                if (columnNum == 0)
                {
                    sb = sb + "," + columnName;
                    value.Add(wb.Worksheets[0].Cells[columnNum, k].Value.ToString());
                }
                else
                {
                    sb = sb + ",@" + columnName;
                    // Empty data cells are sent as "0"; header cells get no such substitution.
                    value.Add(wb.Worksheets[0].Cells[columnNum, k].Value==null?"0": wb.Worksheets[0].Cells[columnNum, k].Value.ToString());
                }
            }
            if (sb.Length>0)
            {
                // Every name is prefixed with a comma, so the first character is dropped; no
                // columns gives an empty string.
                return sb.Substring(1);
            }
            return "";
        }

        /// <summary>
        /// Header text becomes part of the SQL statement, so only letters, digits, '_' and '$'
        /// pass. Anything else throws, and dr turns that into a result of 0.
        /// </summary>
        private static string CheckColumnName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("列名为空");
            }
            foreach (char c in name)
            {
                if (!char.IsLetterOrDigit(c) && c != '_' && c != '$')
                {
                    throw new ArgumentException("无效的列名: " + name);
                }
            }
            return name;
        }

        /// <summary>
        /// DBTable maps workbook file names in the current directory to target table names. Returns
        /// the total row count reported by the insert calls.
        /// </summary>
        public int dr(SortedList<string, string> DBTable)
        {
            Workbook newbook = new Workbook();

            ArrayList parametes = new ArrayList();
            ArrayList value = new ArrayList();

            string strconn = string.Empty;

            string Str_Sql = string.Empty;

            string TableName;

            int SumCount = 0;//总数量       

            int InsertCount = 0;      //录入条数

            int rowscount = 0;
            int myno = 1;

            AppUpdater bb = new AppUpdater();
            string bbstr = bb.CheckBanben();
            string tnowPath = "";
            string path = System.IO.Directory.GetCurrentDirectory() + "\\ALROLIO_DB.fdb";
            if(System.IO.File.Exists(path))
            {
                tnowPath = string.Empty;
            }
            else
            {
                DbHelperSQL.Read_Path();
            }
            try
            {
                dbUpdate.DeleFA(DBTable);
                string strMessage = string.Empty;
                int InfoCount = DBTable.Count;

                

                if (System.IO.File.Exists(path))
                {
                    for (int mycount = 0; mycount < InfoCount; mycount++)
                    {
                      TableName =  DBTable.Keys[mycount];
                      newbook.Open(System.IO.Directory.GetCurrentDirectory() + '\\' + TableName);
                      rowscount = newbook.Worksheets[0].Cells.MaxDataRowInColumn(2); //获取工作薄行数
                
                      InsertCount = 0;
                      myno = 1;

                      // MaxDataRowInColumn(2) is the zero-based last row holding data in the third
                      // column. If that is 5, rows 1 to 5 are inserted and header row 0 is
                      // skipped.
                      while(myno < (newbook.Worksheets[0].Cells.MaxDataRowInColumn(2) + 1))
                      {

                          #region 获取sql和参数

                          string Str_Sql1 = GetColumnNameOrValue(newbook, DBTable[TableName], 0, out parametes, out value);
                          // This call must come after the header call, because it overwrites
                          // parametes and value with this row's names and values, which are the
                          // ones sent with the statement.
                          string Str_Sql2 = GetColumnNameOrValue(newbook, DBTable[TableName], myno, out parametes, out value);
                        
                          #endregion

                          // For example: insert into T(Id,Name) values (@Id,@Name).
                          Str_Sql = "insert into " + DBTable[TableName] + "(" + Str_Sql1 + ") values (" + Str_Sql2 + ")";
                
                          InsertCount += dbUpdate.ExecuteSqlParameters2(Str_Sql, parametes, value);
                          myno++;
                          
                      }
                      SumCount += InsertCount;
                
                      strMessage += (DBTable[TableName] + "  数据:" + InsertCount + "条;" + "\r\n");
                
                        }
                }
                else
                {
                    for (int mycount = 0; mycount < InfoCount; mycount++)
                    {
                      TableName =  DBTable.Keys[mycount];
                      newbook.Open(System.IO.Directory.GetCurrentDirectory() + '\\' + TableName);
                      rowscount = newbook.Worksheets[0].Cells.MaxDataRowInColumn(2); //获取工作薄行数
                
                      InsertCount = 0;
                      myno = 1;

                      while(myno < (newbook.Worksheets[0].Cells.MaxDataRowInColumn(2) + 1))
                      {

                          #region 获取sql和参数

                          string Str_Sql1 = GetColumnNameOrValue(newbook, DBTable[TableName], 0, out parametes, out value);
                          string Str_Sql2 = GetColumnNameOrValue(newbook, DBTable[TableName], myno, out parametes, out value);
                        
                          #endregion

                          Str_Sql = "insert into " + DBTable[TableName] + "(" + Str_Sql1 + ") values (" + Str_Sql2 + ")";
                
                          InsertCount += dbUpdate.ExecuteSqlParameters(Str_Sql, parametes, value);
                          myno++;
                          
                      }
                      SumCount += InsertCount;
                
                      strMessage += (DBTable[TableName] + "  数据:" + InsertCount + "条;" + "\r\n");
                
                        }
                }
                return SumCount;
            }
            catch (Exception)
            {               
                // Any failure inside the loop returns 0, discarding counts from tables already
                // imported.
                return 0;
            }
        }
    }
}
