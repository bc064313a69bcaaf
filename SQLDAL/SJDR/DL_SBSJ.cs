/*
 * Writes imported tax-return rows into Firebird tables, and reads or deletes rows from two of
 * those tables. Each Add method walks its input, builds one parameter array and one INSERT
 * statement per item, and collects them into two parallel lists paired by index. The whole batch
 * is then passed once to SqlHelper.ExecuteSqlTran, and its boolean result becomes 1 or 0. The Get
 * and Delete methods instead append a caller-written condition to a fixed "where 1=1" clause and
 * run it through SqlHelper.Query or SqlHelper.ExecuteSql. No state is kept between calls, since
 * every method builds its own lists and statements.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Text;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;
using System.Windows.Forms;
using SQLDAL;
using Model;
namespace SQLDAL.SJDR
{
    /// <summary>
    /// 数据导入申报数据数据层
    /// </summary>
    public partial class DL_SBSJ
    {
        #region 增值税申报-资金账户监控状态
        /// <summary>
        /// 增值税申报-资金账户监控状态-主表
        /// </summary>
        /// <param name="obj_data"></param>
        /// <returns></returns>
        public int Add_ZZS_ZB(SortedList<int,T_ALROLIO_ZZS_ZB_C> obj_data)
        {
            //执行更新语句集
            List<string> list_sql = new List<string>();
            //添加参数
            List<FbParameter[]> list_param = new List<FbParameter[]>();
            // Any exception thrown while building the batch or inside ExecuteSqlTran is caught
            // below and returned as 0, the same value as a false result, so callers see one
            // failure code for both cases.
            try
            {
               // The sorted list is walked by position j, and the key at that position is read so
               // the item can be fetched by key. For keys 5, 9 and 12, the loop reads Keys[0],
               // Keys[1] and Keys[2], then obj_data[5], obj_data[9] and obj_data[12], in ascending
               // key order.
               for (int j = 0; j < obj_data.Count; j++)
                    {
                        // i is a key, not a position: obj_data[i] on a SortedList looks up by key,
                        // so passing j there would only work when the keys happen to be exactly 0
                        // to Count-1.
                        int i = obj_data.Keys[j];
                //参数
                FbParameter[] parameters ={
                                            new FbParameter("@NSRSBM", FbDbType.VarChar,50),
                                            new FbParameter("@SSQS", FbDbType.VarChar,50),
                                            new FbParameter("@SSQZ", FbDbType.VarChar,50),
                                            new FbParameter("@HC_XH", FbDbType.Integer),
                                            new FbParameter("@YBHWJLWBYS_JE", FbDbType.Decimal),                                          
                                            new FbParameter("@YBHWJLWBNLJ_JE", FbDbType.Decimal),
                                            new FbParameter("@JZJTHWJLWBYS_JE", FbDbType.Decimal),
                                            new FbParameter("@JZJTHWJLWBNLJ_JE", FbDbType.Decimal)
                };
                // Values are copied into parameters by array slot, and the slot order follows the
                // declaration above, not the column order written in the INSERT text.
                parameters[0].Value = obj_data[i].NSRSBM;
                parameters[1].Value = obj_data[i].SSQS;
                parameters[2].Value = obj_data[i].SSQZ;
                parameters[3].Value = obj_data[i].HC_XH;
                parameters[4].Value = obj_data[i].YBHWJLWBYS_JE;
                parameters[5].Value = obj_data[i].YBHWJLWBNLJ_JE;
                parameters[6].Value = obj_data[i].JZJTHWJLWBYS_JE;
                parameters[7].Value = obj_data[i].JZJTHWJLWBNLJ_JE;

                //执行语句
                StringBuilder strSql = new StringBuilder();
                // The column list names the four amounts in the reverse of the parameter array's
                // order. Each column is tied to its value only through the @ names, so renaming a
                // parameter means renaming it both in the array and in this text.
                strSql.Append(" insert into T_ALROLIO_ZZS_ZB_C");
                strSql.Append(" ( NSRSBM,SSQS,SSQZ,HC_XH,JZJTHWJLWBNLJ_JE,JZJTHWJLWBYS_JE,YBHWJLWBNLJ_JE,YBHWJLWBYS_JE) ");
                strSql.Append("values ");
                strSql.Append(" (@NSRSBM,@SSQS,@SSQZ,@HC_XH,@JZJTHWJLWBNLJ_JE,@JZJTHWJLWBYS_JE,@YBHWJLWBNLJ_JE,@YBHWJLWBYS_JE) ");
                // The parameters and the SQL are added together, so list_param[k] always belongs
                // to list_sql[k]. Adding one without the other would shift every later pair out of
                // step.
                list_param.Add(parameters);
                list_sql.Add(strSql.ToString());
                    }
                // The batch runs in one call after the loop, so no row is written while items are
                // still being read. With an empty input, both lists are empty, and the result
                // depends only on what ExecuteSqlTran returns for that case.
                return SQLDAL.SqlHelper.ExecuteSqlTran(list_sql, list_param)==true?1:0;
            }
            catch
            {
                return 0;
            }
        }
           /// <summary>
           /// Performs the same insert as Add_ZZS_ZB but takes a plain list, so items are read by
           /// position in list order rather than by key.
           /// </summary>
           public int Add_ZZS_ZB_1(List<T_ALROLIO_ZZS_ZB_C> obj_data)
        {
            //执行更新语句集
            List<string> list_sql = new List<string>();
            //添加参数
            List<FbParameter[]> list_param = new List<FbParameter[]>();
            try
            {
                // Each pass creates a fresh FbParameter array and StringBuilder. The arrays are
                // stored by reference in list_param, so reusing one array across rows would leave
                // every queued statement holding the last row's values.
                for (int j = 0; j < obj_data.Count; j++)
                {
                    //参数
                    FbParameter[] parameters ={
                                            new FbParameter("@NSRSBM", FbDbType.VarChar,50),
                                            new FbParameter("@SSQS", FbDbType.VarChar,50),
                                            new FbParameter("@SSQZ", FbDbType.VarChar,50),
                                            new FbParameter("@HC_XH", FbDbType.Integer),
                                            new FbParameter("@YBHWJLWBYS_JE", FbDbType.Decimal),                                          
                                            new FbParameter("@YBHWJLWBNLJ_JE", FbDbType.Decimal),
                                            new FbParameter("@JZJTHWJLWBYS_JE", FbDbType.Decimal),
                                            new FbParameter("@JZJTHWJLWBNLJ_JE", FbDbType.Decimal)
                };
                    parameters[0].Value = obj_data[j].NSRSBM;
                    parameters[1].Value = obj_data[j].SSQS;
                    parameters[2].Value = obj_data[j].SSQZ;
                    parameters[3].Value = obj_data[j].HC_XH;
                    parameters[4].Value = obj_data[j].YBHWJLWBYS_JE;
                    parameters[5].Value = obj_data[j].YBHWJLWBNLJ_JE;
                    parameters[6].Value = obj_data[j].JZJTHWJLWBYS_JE;
                    parameters[7].Value = obj_data[j].JZJTHWJLWBNLJ_JE;

                    //执行语句
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append(" insert into T_ALROLIO_ZZS_ZB_C");
                    strSql.Append(" ( NSRSBM,SSQS,SSQZ,HC_XH,JZJTHWJLWBNLJ_JE,JZJTHWJLWBYS_JE,YBHWJLWBNLJ_JE,YBHWJLWBYS_JE) ");
                    strSql.Append("values ");
                    strSql.Append(" (@NSRSBM,@SSQS,@SSQZ,@HC_XH,@JZJTHWJLWBNLJ_JE,@JZJTHWJLWBYS_JE,@YBHWJLWBNLJ_JE,@YBHWJLWBYS_JE) ");
                    list_param.Add(parameters);
                    list_sql.Add(strSql.ToString());
                }
                // Returns 1 when ExecuteSqlTran reports true, and 0 when it reports false or when
                // anything in the try block throws.
                return SQLDAL.SqlHelper.ExecuteSqlTran(list_sql, list_param) == true ? 1 : 0;
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region 增值税申报-附表1数据
        /// <summary>
        /// 增值税申报-附表1
        /// </summary>
        /// <param name="obj_data"></param>
        /// <returns></returns>
        public int Add_ZZS_FB1(List<T_ALROLIO_SB_ZZS_FB1> obj_data)
        {
            //执行更新语句集
            List<string> list_sql = new List<string>();
            //添加参数
            List<FbParameter[]> list_param = new List<FbParameter[]>();
            try
            {
                // Fourteen parameters are built per row. Here HC_XH is declared VarChar of size
                // 20, as in Add_ZZS_SG_FB1, rather than Integer as in the ZB, FB2, FB3 and YBNSRBC
                // inserts.
                for (int i = 0; i < obj_data.Count; i++)
                {
                    //参数
                    FbParameter[] parameters ={
                                            new FbParameter("@NSRSBM", FbDbType.VarChar,50),
                                            new FbParameter("@SSQS", FbDbType.VarChar,50),
                                            new FbParameter("@SSQZ", FbDbType.VarChar,50),
                                            new FbParameter("@HC_XH", FbDbType.VarChar,20),
                                            new FbParameter("@ZSPM_DM", FbDbType.VarChar,20),
                                            new FbParameter("@ZSXM_DM",FbDbType.VarChar,20),
                                            new FbParameter("@FWSKZZSZYFP", FbDbType.Decimal),
                                            new FbParameter("@SKSKJPTFP",FbDbType.Decimal),
                                            new FbParameter("@QTPTFP",FbDbType.Decimal),
                                            new FbParameter("@WKJFP",FbDbType.Decimal),
                                            new FbParameter("@XJ",FbDbType.Decimal),
                                            new FbParameter("@NSJCTZ",FbDbType.Decimal),
                                            new FbParameter("@TZYQND",FbDbType.Decimal),
                                            new FbParameter("@HJ",FbDbType.Decimal)
				                                        };
                    // The model's properties are assigned as they are, with no conversion or
                    // defaulting, so each value reaches the helper exactly as the caller set it.
                    parameters[0].Value =  obj_data[i].NSRSBM;
                    parameters[1].Value =  obj_data[i].SSQS;
                    parameters[2].Value =  obj_data[i].SSQZ;
                    parameters[3].Value =  obj_data[i].HC_XH;                   
                    parameters[4].Value =  obj_data[i].ZSPM_DM;
                    parameters[5].Value =  obj_data[i].ZSXM_DM;
                    parameters[6].Value =  obj_data[i].FWSKZZSZYFP;
                    parameters[7].Value =  obj_data[i].SKSKJPTFP;
                    parameters[8].Value =  obj_data[i].QTPTFP;
                    parameters[9].Value =  obj_data[i].WKJFP;
                    parameters[10].Value =  obj_data[i].XJ;
                    parameters[11].Value =  obj_data[i].NSJCTZ;
                    parameters[12].Value =  obj_data[i].TZYQND;
                    parameters[13].Value =  obj_data[i].HJ;
                    //执行语句
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append(" insert into T_ALROLIO_SB_ZZS_FB1 ");
                    // The column list is split over two Append calls. The trailing ", " and the
                    // leading spaces keep the names separated once joined, for example
                    // "FWSKZZSZYFP, " followed by "  SKSKJPTFP".
                    strSql.Append(" (NSRSBM,SSQS,SSQZ,HC_XH,ZSPM_DM,ZSXM_DM,FWSKZZSZYFP, ");
                    strSql.Append("  SKSKJPTFP,QTPTFP,WKJFP,XJ,NSJCTZ,TZYQND,HJ )");
                    strSql.Append("values ");
                    strSql.Append(" (@NSRSBM,@SSQS,@SSQZ,@HC_XH,@ZSPM_DM,@ZSXM_DM,@FWSKZZSZYFP, ");
                    strSql.Append("  @SKSKJPTFP,@QTPTFP,@WKJFP,@XJ,@NSJCTZ,@TZYQND,@HJ) ");
                    list_param.Add(parameters);
                    list_sql.Add(strSql.ToString());
                }
                // The whole table-1 batch goes to ExecuteSqlTran in a single call; true becomes 1,
                // while false or a caught exception becomes 0.
                return SQLDAL.SqlHelper.ExecuteSqlTran(list_sql, list_param) == true ? 1 : 0;
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region 增值税申报-附表2数据
        /// <summary>
        /// 增值税申报-附表2
        /// </summary>
        /// <param name="obj_data"></param>
        /// <returns></returns>
        public int Add_ZZS_FB2(List<T_ALROLIO_SB_ZZS_FB2> obj_data)
        {
            //执行更新语句集
            List<string> list_sql = new List<string>();
            //添加参数
            List<FbParameter[]> list_param = new List<FbParameter[]>();
            try
            {
                // Seven parameters are built per row, with HC_XH and FS declared Integer and the
                // two amounts JE and SE declared Decimal.
                for (int i = 0; i < obj_data.Count; i++)
                {
                    //参数
                    FbParameter[] parameters ={
                                            new FbParameter("@NSRSBM", FbDbType.VarChar,50),
                                            new FbParameter("@SSQS", FbDbType.VarChar,50),
                                            new FbParameter("@SSQZ", FbDbType.VarChar,50),
                                            new FbParameter("@HC_XH", FbDbType.Integer),
                                            new FbParameter("@FS", FbDbType.Integer),
                                            new FbParameter("@JE",FbDbType.Decimal),
                                            new FbParameter("@SE",FbDbType.Decimal)                                          
				                                        };
                    parameters[0].Value =  obj_data[i].NSRSBM;
                    parameters[1].Value =  obj_data[i].SSQS;
                    parameters[2].Value =  obj_data[i].SSQZ;
                    parameters[3].Value =  obj_data[i].HC_XH;
                    parameters[4].Value =  obj_data[i].FS;
                    parameters[5].Value =  obj_data[i].JE;
                    parameters[6].Value = obj_data[i].SE;
                    //执行语句
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append(" insert into T_ALROLIO_SB_ZZS_FB2");
                    strSql.Append(" ( NSRSBM,SSQS,SSQZ,HC_XH,FS,JE,SE) ");
                    strSql.Append("values ");
                    strSql.Append(" (@NSRSBM,@SSQS,@SSQZ,@HC_XH,@FS,@JE,@SE) ");
                    list_param.Add(parameters);
                    list_sql.Add(strSql.ToString());
                }
                // Returns 1 only when ExecuteSqlTran reports true for the whole batch; otherwise
                // it returns 0.
                return SQLDAL.SqlHelper.ExecuteSqlTran(list_sql, list_param) == true ? 1 : 0;
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// str_where is appended directly after "where 1=1 ", so it must begin with a connective
        /// such as " and ", and an empty string returns every row. For example, " and HC_XH=3"
        /// yields "select * from T_ALROLIO_SB_ZZS_FB2 where 1=1  and HC_XH=3".
        /// </summary>
        public DataTable Get_zzs_fb2(string str_where)
        {
            string strSql="select * from T_ALROLIO_SB_ZZS_FB2 where 1=1 "+str_where;
            DataTable dt = new DataTable();
            // Only the first table of the returned DataSet is used, and the DataTable created on
            // the line above is replaced rather than filled. There is no try block, so errors from
            // Query reach the caller.
            dt = SQLDAL.SqlHelper.Query(strSql).Tables[0];
            return dt;
            
        }
        /// <summary>
        /// The condition is appended to " where 1=1" with no space after it, so the fragment must
        /// start with a space. For example, " and HC_XH=3" gives " where 1=1 and HC_XH=3", while an
        /// empty string deletes every row in the table.
        /// </summary>
        public int Delete_zzs_fb2(string where)
        {
            //执行
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete from T_ALROLIO_SB_ZZS_FB2 ");
            strSql.Append(" where 1=1" + where);
            // The value from ExecuteSql is passed back unchanged. Unlike the Add methods, this
            // method has no catch block, so exceptions propagate to the caller.
            int i= SqlHelper.ExecuteSql(strSql.ToString());
            return i;
        }
        #endregion

        #region 增值税申报-附表3数据
        /// <summary>
        /// 增值税申报-附表3
        /// </summary>
        /// <param name="obj_data"></param>
        /// <returns></returns>
        public int Add_ZZS_FB3(List<T_ALROLIO_SB_ZZS_FB3> obj_data)
        {
            //执行更新语句集
            List<string> list_sql = new List<string>();
            //添加参数
            List<FbParameter[]> list_param = new List<FbParameter[]>();
            try
            {
                // Six parameters are built per row: the four key fields, then the two Decimal
                // amounts DQSBDKGDZCJXSE and DQSBDKGDZCJXSELJ.
                for (int i = 0; i < obj_data.Count; i++)
                {
                    //参数
                    FbParameter[] parameters ={
                                            new FbParameter("@NSRSBM", FbDbType.VarChar,50),
                                            new FbParameter("@SSQS", FbDbType.VarChar,50),
                                            new FbParameter("@SSQZ", FbDbType.VarChar,50),
                                            new FbParameter("@HC_XH", FbDbType.Integer),
                                            new FbParameter("@DQSBDKGDZCJXSE", FbDbType.Decimal),
                                            new FbParameter("@DQSBDKGDZCJXSELJ", FbDbType.Decimal)                                          
				                                        };
                    parameters[0].Value =  obj_data[i].NSRSBM;
                    parameters[1].Value =  obj_data[i].SSQS;
                    parameters[2].Value =  obj_data[i].SSQZ;
                    parameters[3].Value =  obj_data[i].HC_XH;
                    parameters[4].Value =  obj_data[i].DQSBDKGDZCJXSE;
                    parameters[5].Value =  obj_data[i].DQSBDKGDZCJXSELJ;

                    //执行语句
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append(" insert into T_ALROLIO_SB_ZZS_FB3");
                    strSql.Append(" ( NSRSBM,SSQS,SSQZ,HC_XH,DQSBDKGDZCJXSE,DQSBDKGDZCJXSELJ) ");
                    strSql.Append("values ");
                    strSql.Append(" (@NSRSBM,@SSQS,@SSQZ,@HC_XH,@DQSBDKGDZCJXSE,@DQSBDKGDZCJXSELJ) ");
                    list_param.Add(parameters);
                    list_sql.Add(strSql.ToString());
                }
                // All table-3 rows are sent in one ExecuteSqlTran call, and the boolean result is
                // mapped to 1 or 0.
                return SQLDAL.SqlHelper.ExecuteSqlTran(list_sql, list_param) == true ? 1 : 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Same pattern as Get_zzs_fb2. The fragment follows "where 1=1 " and should start with "
        /// and ", an empty fragment returns all rows, and only Tables[0] is returned.
        /// </summary>
        public DataTable Get_zzs_fb3(string str_where)
        {
            string strSql = "select * from T_ALROLIO_SB_ZZS_FB3 where 1=1 " + str_where;
            DataTable dt = new DataTable();
            dt = SQLDAL.SqlHelper.Query(strSql).Tables[0];
            return dt;

        }
        /// <summary>
        /// Same pattern as Delete_zzs_fb2. The fragment follows " where 1=1" with no separating
        /// space, so it must begin with a space, and an empty fragment removes every row of
        /// T_ALROLIO_SB_ZZS_FB3.
        /// </summary>
        public int Delete_zzs_fb3(string where)
        {
            //执行
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete from T_ALROLIO_SB_ZZS_FB3 ");
            strSql.Append(" where 1=1" + where);
            int i = SqlHelper.ExecuteSql(strSql.ToString());
            return i;
        }
        #endregion

        #region 增值税申报-附表1数据-税管单位
        /// <summary>
        /// 增值税申报-附表1-税管单位
        /// </summary>
        /// <param name="obj_data"></param>
        /// <returns></returns>
        public int Add_ZZS_SG_FB1(List<T_ALROLIO_SB_ZZS_SG_FB1> obj_data)
        {
            //执行更新语句集
            List<string> list_sql = new List<string>();
            //添加参数
            List<FbParameter[]> list_param = new List<FbParameter[]>();
            try
            {
                // Each row carries the four key fields, then five pairs of amounts, each pair an
                // _XSE value followed by its _XXYNSE value, for fourteen parameters in all.
                for (int i = 0; i < obj_data.Count; i++)
                {
                    //参数
                    FbParameter[] parameters ={
                                            new FbParameter("@NSRSBM", FbDbType.VarChar,50),
                                            new FbParameter("@SSQS", FbDbType.VarChar,50),
                                            new FbParameter("@SSQZ", FbDbType.VarChar,50),
                                            new FbParameter("@HC_XH", FbDbType.VarChar,20),
                                            new FbParameter("@ZZSZYFP_XSE", FbDbType.Decimal),
                                            new FbParameter("@ZZSZYFP_XXYNSE",FbDbType.Decimal),
                                            new FbParameter("@PTFP_XSE", FbDbType.Decimal),
                                            new FbParameter("@PTFP_XXYNSE",FbDbType.Decimal),
                                            new FbParameter("@WKP_XSE",FbDbType.Decimal),
                                            new FbParameter("@WKP_XXYNSE",FbDbType.Decimal),
                                            new FbParameter("@NSJCTZ_XSE",FbDbType.Decimal),
                                            new FbParameter("@NSJCTZ_XXYNSE",FbDbType.Decimal),
                                            new FbParameter("@XJ_XSE",FbDbType.Decimal),
                                            new FbParameter("@XJ_XXYNSE",FbDbType.Decimal)
				                                        };
                    parameters[0].Value =  obj_data[i].NSRSBM;
                    parameters[1].Value =  obj_data[i].SSQS;
                    parameters[2].Value =  obj_data[i].SSQZ;
                    parameters[3].Value =  obj_data[i].HC_XH;                   
                    parameters[4].Value =  obj_data[i].ZZSZYFP_XSE;
                    parameters[5].Value =  obj_data[i].ZZSZYFP_XXYNSE;
                    parameters[6].Value =  obj_data[i].PTFP_XSE;
                    parameters[7].Value =  obj_data[i].PTFP_XXYNSE;
                    parameters[8].Value =  obj_data[i].WKP_XSE;
                    parameters[9].Value =  obj_data[i].WKP_XXYNSE;
                    parameters[10].Value =  obj_data[i].NSJCTZ_XSE;
                    parameters[11].Value =  obj_data[i].NSJCTZ_XXYNSE;
                    parameters[12].Value =  obj_data[i].XJ_XSE;
                    parameters[13].Value =  obj_data[i].XJ_XXYNSE;

                    //执行语句
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append(" insert into T_ALROLIO_SB_ZZS_SG_FB1 ");
                    strSql.Append(" (NSRSBM,SSQS,SSQZ,HC_XH,ZZSZYFP_XSE,ZZSZYFP_XXYNSE,PTFP_XSE, ");
                    strSql.Append("  PTFP_XXYNSE,WKP_XSE,WKP_XXYNSE,NSJCTZ_XSE,NSJCTZ_XXYNSE,XJ_XSE,XJ_XXYNSE )");
                    strSql.Append("values ");
                    // The value list breaks after @PTFP_XXYNSE, while the column list breaks after
                    // PTFP_XSE. Only the names need to match, so every column needs exactly one @
                    // name, whatever the line breaks.
                    strSql.Append(" (@NSRSBM,@SSQS,@SSQZ,@HC_XH,@ZZSZYFP_XSE,@ZZSZYFP_XXYNSE,@PTFP_XSE, @PTFP_XXYNSE,");
                    strSql.Append("  @WKP_XSE,@WKP_XXYNSE,@NSJCTZ_XSE,@NSJCTZ_XXYNSE,@XJ_XSE,@XJ_XXYNSE) ");
                    list_param.Add(parameters);
                    list_sql.Add(strSql.ToString());
                }
                // The batch for the unit-level table goes to ExecuteSqlTran once; true becomes 1,
                // and false or a caught exception becomes 0.
                return SQLDAL.SqlHelper.ExecuteSqlTran(list_sql, list_param) == true ? 1 : 0;
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region 一般纳税人参保数据
        /// <summary>
        /// 一般纳税人参保数据
        /// </summary>
        /// <param name="obj_data"></param>
        /// <returns></returns>
        public int Add_ZZS_YBNSRBC(List<T_ALROLIO_ZZSYBNSRC> obj_data)
        {
            //执行更新语句集
            List<string> list_sql = new List<string>();
            //添加参数
            List<FbParameter[]> list_param = new List<FbParameter[]>();
            try
            {
                // This insert adds SBRQ as VarChar(50) between NSRSBM and SSQS, so the slots shift
                // by one compared with the other tables: SSQS is slot 2, SSQZ is slot 3 and HC_XH
                // is slot 4.
                for (int i = 0; i < obj_data.Count; i++)
                {
                    //参数
                    FbParameter[] parameters ={
                                            new FbParameter("@NSRSBM", FbDbType.VarChar,50),
                                            new FbParameter("@SBRQ", FbDbType.VarChar,50),
                                            new FbParameter("@SSQS", FbDbType.VarChar,50),
                                            new FbParameter("@SSQZ", FbDbType.VarChar,50),
                                            new FbParameter("@HC_XH", FbDbType.Integer),
                                            new FbParameter("@LJS", FbDbType.Decimal)
				                                        };
                    parameters[0].Value =  obj_data[i].NSRSBM;
                    parameters[1].Value =  obj_data[i].SBRQ;
                    parameters[2].Value =  obj_data[i].SSQS;
                    parameters[3].Value =  obj_data[i].SSQZ;
                    parameters[4].Value =  obj_data[i].HC_XH;
                    parameters[5].Value =  obj_data[i].LJS;
                    //执行语句
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append(" insert into T_ALROLIO_ZZSYBNSRC");
                    strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC_XH,LJS) ");
                    strSql.Append("values ");
                    strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC_XH,@LJS) ");
                    list_param.Add(parameters);
                    list_sql.Add(strSql.ToString());
                }
                // Returns 1 when ExecuteSqlTran reports true for all queued rows, and 0 when it
                // reports false or when an exception is caught.
                return SQLDAL.SqlHelper.ExecuteSqlTran(list_sql, list_param) == true ? 1 : 0;
            }
            catch
            {
                return 0;
            }
        }
        #endregion
    }
}
