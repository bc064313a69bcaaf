/*
 * Each public method writes one batch of rows into one Firebird table, taking the rows from a
 * SortedList of model objects. For every row, a method builds an INSERT statement and a matching
 * FbParameter array, and adds them to two parallel lists. After the loop, both lists go to
 * SqlHelper.ExecuteSqlTran in a single call. Its boolean result becomes 1 or 0, and any exception
 * also becomes 0. The methods share no fields and need no particular call order; the tables differ
 * only in their amount columns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using System.Data.OleDb;
using Model;
using System.Data.Common;
namespace SQLDAL.SJDR
{
    public partial class DL_SBSJ
    {
        /// <summary>
        /// Saves all rows of one schedule into T_ALROLIO_t_sb_qysdsndsb_a_fb0103_C. It returns 1 when
        /// the transaction helper reports success, otherwise 0. Each row supplies taxpayer id,
        /// filing date, period start and end, line number and one amount.
        /// </summary>
        public int Add_fb0103(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0103_C> obj_data)
        {
            // The try block wraps both building the batch and running it, so callers get the same
            // 0 whether an exception was thrown or the helper returned false.
            try
            {
                // parm and his_sql are kept in step: entry i of parm holds the values for the
                // statement at entry i of his_sql, and both lists are passed together to
                // ExecuteSqlTran.
                List<FbParameter[]> parm = new List<FbParameter[]>();
                List<string> his_sql = new List<string>(); ;
                // The loop walks the SortedList by position, which visits keys in ascending order.
                // For example, keys 5, 2 and 9 are handled as 2, 5, 9, so the statement for key 5
                // sits at index 1 of both lists.
                for (int i = 0; i < obj_data.Count; i++)
                {
                    // A SortedList cannot hold duplicate keys, so each row is read exactly once;
                    // the key found by position is then used for the value lookups below.
                    int key = obj_data.Keys[i];

                    // A fresh array is built for each row because parm keeps a reference to it;
                    // sharing one array would leave every statement bound to the last row's
                    // values. The text columns are declared as VarChar with size 50.
                    FbParameter[] parameters = {
					                            new FbParameter("@NSRSBM", FbDbType.VarChar,50),
                                                new FbParameter("@SBRQ", FbDbType.VarChar,50),
                                                new FbParameter("@SSQS", FbDbType.VarChar,50),
                                                new FbParameter("@SSQZ", FbDbType.VarChar,50),
                                                new FbParameter("@HC", FbDbType.VarChar,50),
                                                new FbParameter("@JE", FbDbType.Decimal)};
                    // Each field is read through the indexer. If a stored row is null, the
                    // NullReferenceException lands in the catch, the method returns 0, and nothing
                    // has been sent to the database yet.
                    parameters[0].Value = obj_data[key].NSRSBM;
                    parameters[1].Value = obj_data[key].SBRQ;
                    parameters[2].Value = obj_data[key].SSQS;
                    parameters[3].Value = obj_data[key].SSQZ;
                    parameters[4].Value = obj_data[key].HC;
                    parameters[5].Value = obj_data[key].JE;
                    // The SQL text is the same on every pass and only the parameter values change;
                    // each @ placeholder must match the name of an FbParameter in the array above.
                    StringBuilder strSql_his = new StringBuilder();
                    strSql_his.Append(" insert into T_ALROLIO_qysdsndsb_a_fb0103_C");
                    strSql_his.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,JE ) ");
                    strSql_his.Append("values ");
                    strSql_his.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@JE ) ");
                    // Adding to both lists at the same step is what keeps the index pairing that
                    // ExecuteSqlTran relies on.
                    parm.Add(parameters);
                    his_sql.Add(strSql_his.ToString());

                }
                // This is the only database call, so no row is written before every row has been
                // converted. If the input is empty, both lists are empty and the result is
                // whatever the helper returns for no statements.
                if (SqlHelper.ExecuteSqlTran(his_sql, parm))
                {
                    return 1;
                }
                else
                {
                    return 0;
                }

            }
            catch
            {
                // This also covers a null obj_data, because reading obj_data.Count throws before
                // any list is filled.
                return 0;
            }
        }
        /// <summary>
        /// Same as Add_fb0103, but the target table is T_ALROLIO_t_sb_qysdsndsb_a_fb0201_C. The columns
        /// are the same: identifying fields plus a single amount JE.
        /// </summary>
        public int Add_fb0201(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0201_C> obj_data)
        {
            // Same flow and return values as Add_fb0103; only the table in the INSERT text
            // differs.
            try
            {
                List<FbParameter[]> parm = new List<FbParameter[]>();
                List<string> his_sql = new List<string>(); ;
                for (int i = 0; i < obj_data.Count; i++)
                {
                    int key = obj_data.Keys[i];

                    // The layout is five VarChar(50) identifying values followed by one Decimal,
                    // in the same order as the column list in the SQL below.
                    FbParameter[] parameters = {
					                            new FbParameter("@NSRSBM", FbDbType.VarChar,50),
                                                new FbParameter("@SBRQ", FbDbType.VarChar,50),
                                                new FbParameter("@SSQS", FbDbType.VarChar,50),
                                                new FbParameter("@SSQZ", FbDbType.VarChar,50),
                                                new FbParameter("@HC", FbDbType.VarChar,50),
                                                new FbParameter("@JE", FbDbType.Decimal)};
                    parameters[0].Value = obj_data[key].NSRSBM;
                    parameters[1].Value = obj_data[key].SBRQ;
                    parameters[2].Value = obj_data[key].SSQS;
                    parameters[3].Value = obj_data[key].SSQZ;
                    parameters[4].Value = obj_data[key].HC;
                    parameters[5].Value = obj_data[key].JE;
                    StringBuilder strSql_his = new StringBuilder();
                    // The table written here is the one named in this INSERT string, not the model
                    // class name in the signature.
                    strSql_his.Append(" insert into T_ALROLIO_qysdsndsb_a_fb0201_C");
                    strSql_his.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,JE ) ");
                    strSql_his.Append("values ");
                    strSql_his.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@JE ) ");
                    parm.Add(parameters);
                    his_sql.Add(strSql_his.ToString());

                }
                // One helper call per batch, so this schedule's rows go to the database together
                // and the 1 or 0 result covers the whole list.
                if (SqlHelper.ExecuteSqlTran(his_sql, parm))
                {
                    return 1;
                }
                else
                {
                    return 0;
                }

            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Same as Add_fb0103, but the target table is T_ALROLIO_t_sb_qysdsndsb_a_fb0202_C, with
        /// identifying fields plus one amount JE.
        /// </summary>
        public int Add_fb0202(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0202_C> obj_data)
        {
            // Same flow as the other single-amount methods: an exception anywhere in the loop or
            // the helper call yields 0.
            try
            {
                List<FbParameter[]> parm = new List<FbParameter[]>();
                List<string> his_sql = new List<string>(); ;
                for (int i = 0; i < obj_data.Count; i++)
                {
                    // The ascending key order decides statement order within the batch, as in
                    // Add_fb0103.
                    int key = obj_data.Keys[i];

                    FbParameter[] parameters = {
					                            new FbParameter("@NSRSBM", FbDbType.VarChar,50),
                                                new FbParameter("@SBRQ", FbDbType.VarChar,50),
                                                new FbParameter("@SSQS", FbDbType.VarChar,50),
                                                new FbParameter("@SSQZ", FbDbType.VarChar,50),
                                                new FbParameter("@HC", FbDbType.VarChar,50),
                                                new FbParameter("@JE", FbDbType.Decimal)};
                    parameters[0].Value = obj_data[key].NSRSBM;
                    parameters[1].Value = obj_data[key].SBRQ;
                    parameters[2].Value = obj_data[key].SSQS;
                    parameters[3].Value = obj_data[key].SSQZ;
                    parameters[4].Value = obj_data[key].HC;
                    parameters[5].Value = obj_data[key].JE;
                    StringBuilder strSql_his = new StringBuilder();
                    // The table name comes only from this literal, so changing the destination
                    // table means changing this line alone.
                    strSql_his.Append(" insert into T_ALROLIO_qysdsndsb_a_fb0202_C");
                    strSql_his.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,JE ) ");
                    strSql_his.Append("values ");
                    strSql_his.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@JE ) ");
                    parm.Add(parameters);
                    his_sql.Add(strSql_his.ToString());

                }
                // A return of 1 reflects only the helper's boolean; the number of rows inserted is
                // not reported back.
                if (SqlHelper.ExecuteSqlTran(his_sql, parm))
                {
                    return 1;
                }
                else
                {
                    return 0;
                }

            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Same as Add_fb0103, but the target table is T_ALROLIO_t_sb_qysdsndsb_a_fb0203_C, with
        /// identifying fields plus one amount JE.
        /// </summary>
        public int Add_fb0203(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0203_C> obj_data)
        {
            // Same pattern again, for the table named in the INSERT below.
            try
            {
                List<FbParameter[]> parm = new List<FbParameter[]>();
                List<string> his_sql = new List<string>(); ;
                for (int i = 0; i < obj_data.Count; i++)
                {
                    int key = obj_data.Keys[i];

                    // Parameters are assigned by index below, so their order here must stay
                    // aligned with the assignments and the column list.
                    FbParameter[] parameters = {
					                            new FbParameter("@NSRSBM", FbDbType.VarChar,50),
                                                new FbParameter("@SBRQ", FbDbType.VarChar,50),
                                                new FbParameter("@SSQS", FbDbType.VarChar,50),
                                                new FbParameter("@SSQZ", FbDbType.VarChar,50),
                                                new FbParameter("@HC", FbDbType.VarChar,50),
                                                new FbParameter("@JE", FbDbType.Decimal)};
                    parameters[0].Value = obj_data[key].NSRSBM;
                    parameters[1].Value = obj_data[key].SBRQ;
                    parameters[2].Value = obj_data[key].SSQS;
                    parameters[3].Value = obj_data[key].SSQZ;
                    parameters[4].Value = obj_data[key].HC;
                    parameters[5].Value = obj_data[key].JE;
                    StringBuilder strSql_his = new StringBuilder();
                    // The statement is rebuilt on every pass even though the text never changes;
                    // each copy is paired with that row's own parameter array.
                    strSql_his.Append(" insert into T_ALROLIO_qysdsndsb_a_fb0203_C");
                    strSql_his.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,JE ) ");
                    strSql_his.Append("values ");
                    strSql_his.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@JE ) ");
                    parm.Add(parameters);
                    his_sql.Add(strSql_his.ToString());

                }
                if (SqlHelper.ExecuteSqlTran(his_sql, parm))
                {
                    return 1;
                }
                else
                {
                    return 0;
                }

            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Unlike the single-amount methods, each row here carries four Decimal amounts after the
        /// five identifying values, giving nine parameters and nine columns per statement.
        /// </summary>
        public int Add_fb03(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb03_C> obj_data)
        {
            try
            {
                List<FbParameter[]> parm = new List<FbParameter[]>();
                List<string> his_sql = new List<string>(); ;
                for (int i = 0; i < obj_data.Count; i++)
                {
                    int key = obj_data.Keys[i];

                    // Indexes 5 to 8 hold TJJE, TZJE, ZZJE and SSJE. Reordering this array without
                    // changing the assignments below would put amounts into the wrong columns.
                    FbParameter[] parameters = {
					                            new FbParameter("@NSRSBM", FbDbType.VarChar,50),
                                                new FbParameter("@SBRQ", FbDbType.VarChar,50),
                                                new FbParameter("@SSQS", FbDbType.VarChar,50),
                                                new FbParameter("@SSQZ", FbDbType.VarChar,50),
                                                new FbParameter("@HC", FbDbType.VarChar,50),
                                                new FbParameter("@TJJE", FbDbType.Decimal),
                                                new FbParameter("@TZJE", FbDbType.Decimal),
                                                new FbParameter("@ZZJE", FbDbType.Decimal),
                                                new FbParameter("@SSJE", FbDbType.Decimal)};
                    parameters[0].Value = obj_data[key].NSRSBM;
                    parameters[1].Value = obj_data[key].SBRQ;
                    parameters[2].Value = obj_data[key].SSQS;
                    parameters[3].Value = obj_data[key].SSQZ;
                    parameters[4].Value = obj_data[key].HC;
                    // Positional assignment: parameters[5] receives TJJE and parameters[8]
                    // receives SSJE, matching the order of the declarations above.
                    parameters[5].Value = obj_data[key].TJJE;
                    parameters[6].Value = obj_data[key].TZJE;
                    parameters[7].Value = obj_data[key].ZZJE;
                    parameters[8].Value = obj_data[key].SSJE;
                    StringBuilder strSql_his = new StringBuilder();
                    strSql_his.Append(" insert into T_ALROLIO_qysdsndsb_a_fb03_C");
                    // The column list, the VALUES placeholders and the parameter array must all
                    // list the same nine names in the same order.
                    strSql_his.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,TJJE,TZJE,ZZJE,SSJE ) ");
                    strSql_his.Append("values ");
                    strSql_his.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@TJJE,@TZJE,@ZZJE,@SSJE ) ");
                    parm.Add(parameters);
                    his_sql.Add(strSql_his.ToString());
               
                }
                // Same batching rule as the other methods: one transaction call for all collected
                // statements, with true mapped to 1.
                if (SqlHelper.ExecuteSqlTran(his_sql, parm) )
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
     
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Each row here carries eleven Decimal amounts, L1 to L11, after the identifying values,
        /// giving sixteen parameters per statement.
        /// </summary>
        public int Add_fb04(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb04_C> obj_data)
        {
            try
            {
                List<FbParameter[]> parm = new List<FbParameter[]>();
                List<string> his_sql = new List<string>(); ;
                for (int i = 0; i < obj_data.Count; i++)
                {
                    int key = obj_data.Keys[i];

                    // Array positions 0 to 4 are the VarChar fields and positions 5 to 15 are L1
                    // to L11 in order; for example, position 15 is L11.
                    FbParameter[] parameters = {
					                            new FbParameter("@NSRSBM", FbDbType.VarChar,50),
                                                new FbParameter("@SBRQ", FbDbType.VarChar,50),
                                                new FbParameter("@SSQS", FbDbType.VarChar,50),
                                                new FbParameter("@SSQZ", FbDbType.VarChar,50),
                                                new FbParameter("@HC", FbDbType.VarChar,50),
                                                new FbParameter("@L1", FbDbType.Decimal),
                                                new FbParameter("@L2", FbDbType.Decimal),
                                                new FbParameter("@L3", FbDbType.Decimal),
                                                new FbParameter("@L4", FbDbType.Decimal),
                                                new FbParameter("@L5", FbDbType.Decimal),
                                                new FbParameter("@L6", FbDbType.Decimal),
                                                new FbParameter("@L7", FbDbType.Decimal),
                                                new FbParameter("@L8", FbDbType.Decimal),
                                                new FbParameter("@L9", FbDbType.Decimal),
                                                new FbParameter("@L10", FbDbType.Decimal),
                                                new FbParameter("@L11", FbDbType.Decimal)};
                    parameters[0].Value = obj_data[key].NSRSBM;
                    parameters[1].Value = obj_data[key].SBRQ;
                    parameters[2].Value = obj_data[key].SSQS;
                    parameters[3].Value = obj_data[key].SSQZ;
                    parameters[4].Value = obj_data[key].HC;
                    // Each assignment uses index n+4 for field Ln, so L1 goes to parameters[5] and
                    // L11 to parameters[15]; keep this offset if a column is added.
                    parameters[5].Value = obj_data[key].L1;
                    parameters[6].Value = obj_data[key].L2;
                    parameters[7].Value = obj_data[key].L3;
                    parameters[8].Value = obj_data[key].L4;
                    parameters[9].Value = obj_data[key].L5;
                    parameters[10].Value = obj_data[key].L6;
                    parameters[11].Value = obj_data[key].L7;
                    parameters[12].Value = obj_data[key].L8;
                    parameters[13].Value = obj_data[key].L9;
                    parameters[14].Value = obj_data[key].L10;
                    parameters[15].Value = obj_data[key].L11;
                    StringBuilder strSql_his = new StringBuilder();
                    strSql_his.Append(" insert into T_ALROLIO_qysdsndsb_a_fb04_C");
                    // Sixteen columns are named here, and the VALUES list must supply the sixteen
                    // matching placeholders in the same order.
                    strSql_his.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,L1,L2,L3,L4,L5,L6,L7,L8,L9,L10,L11 ) ");
                    strSql_his.Append("values ");
                    strSql_his.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@L1,@L2,@L3,@L4,@L5,@L6,@L7,@L8,@L9,@L10,@L11  ) ");
                    parm.Add(parameters);
                    his_sql.Add(strSql_his.ToString());

                }
                // If any one of these sixteen-value rows makes the helper return false, the whole
                // method returns 0.
                if (SqlHelper.ExecuteSqlTran(his_sql, parm))
                {
                    return 1;
                }
                else
                {
                    return 0;
                }

            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Same as Add_fb0103, but the target table is T_ALROLIO_t_sb_qysdsndsb_a_fb05_C, with
        /// identifying fields plus one amount JE.
        /// </summary>
        public int Add_fb05(SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb05_C> obj_data)
        {
            // Same six-column shape as Add_fb0103, with one Decimal amount, writing to the table
            // named in the INSERT below.
            try
            {
                List<FbParameter[]> parm = new List<FbParameter[]>();
                List<string> his_sql = new List<string>(); ;
                for (int i = 0; i < obj_data.Count; i++)
                {
                    int key = obj_data.Keys[i];

                    // A new array is built per row for the same reason as in Add_fb0103: parm
                    // stores references, not copies of the values.
                    FbParameter[] parameters = {
					                            new FbParameter("@NSRSBM", FbDbType.VarChar,50),
                                                new FbParameter("@SBRQ", FbDbType.VarChar,50),
                                                new FbParameter("@SSQS", FbDbType.VarChar,50),
                                                new FbParameter("@SSQZ", FbDbType.VarChar,50),
                                                new FbParameter("@HC", FbDbType.VarChar,50),
                                                new FbParameter("@JE", FbDbType.Decimal)};
                    parameters[0].Value = obj_data[key].NSRSBM;
                    parameters[1].Value = obj_data[key].SBRQ;
                    parameters[2].Value = obj_data[key].SSQS;
                    parameters[3].Value = obj_data[key].SSQZ;
                    parameters[4].Value = obj_data[key].HC;
                    parameters[5].Value = obj_data[key].JE;
                    StringBuilder strSql_his = new StringBuilder();
                    // The destination table is fixed by this string; the SortedList key itself is
                    // never written to any column.
                    strSql_his.Append(" insert into T_ALROLIO_qysdsndsb_a_fb05_C");
                    strSql_his.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,JE ) ");
                    strSql_his.Append("values ");
                    strSql_his.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@JE  ) ");
                    parm.Add(parameters);
                    his_sql.Add(strSql_his.ToString());

                }
                // Rows are sent only after the loop completes, so an exception while building any
                // row means no statement for this batch is executed.
                if (SqlHelper.ExecuteSqlTran(his_sql, parm))
                {
                    return 1;
                }
                else
                {
                    return 0;
                }

            }
            catch
            {
                return 0;
            }
        }
    }
}
