/*
 * Stores and reads rows of several annual-return sheets in a Firebird database, one region per
 * table, with all SQL run through SqlHelper. Each Add method copies the five shared text keys
 * (NSRSBM, SBRQ, SSQS, SSQZ, HC) and that table's decimal columns from a model object into named
 * FbParameter values, then runs one parameterised insert. Each Get method appends a
 * caller-supplied condition after "where 1=1" and returns the first table of the result set. Each
 * Delete method builds a delete the same way. The methods keep no state of their own, and the
 * main-table region has only insert and query.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using FirebirdSql.Data.FirebirdClient;
using Common;
using Model;
namespace SQLDAL.SJDR
{
    /// <summary>
    /// 数据层
    /// </summary>
    public partial class DL_SBSJ
    {
        #region 航信税控申报A表FB04税额

        /// <summary>
        /// 航信税控申报A表FB04税额数据插入
        /// </summary>
        public int Add_fb04(T_ALROLIO_t_sb_qysdsndsb_a_fb04_C obj_data)
        {
            // The whole insert runs inside this try, so any exception, whether from reading
            // obj_data or from the database call, is swallowed and the method returns 0 instead of
            // throwing.
            try
            {
                // Sixteen slots: five text keys followed by the decimal columns L1 to L11. The
                // array size, the parameter names, the column list and the values list must all
                // change together when a column is added.
                FbParameter[] fbParameter = new FbParameter[16];
                fbParameter[0] = new FbParameter("@NSRSBM", FbDbType.VarChar, 50);
                fbParameter[1] = new FbParameter("@SBRQ", FbDbType.VarChar, 50);
                fbParameter[2] = new FbParameter("@SSQS", FbDbType.VarChar, 50);
                fbParameter[3] = new FbParameter("@SSQZ", FbDbType.VarChar, 50);
                fbParameter[4] = new FbParameter("@HC", FbDbType.VarChar, 50);
                fbParameter[5] = new FbParameter("@L1", FbDbType.Decimal);
                fbParameter[6] = new FbParameter("@L2", FbDbType.Decimal);
                fbParameter[7] = new FbParameter("@L3", FbDbType.Decimal);
                fbParameter[8] = new FbParameter("@L4", FbDbType.Decimal);
                fbParameter[9] = new FbParameter("@L5", FbDbType.Decimal);
                fbParameter[10] = new FbParameter("@L6", FbDbType.Decimal);
                fbParameter[11] = new FbParameter("@L7", FbDbType.Decimal);
                fbParameter[12] = new FbParameter("@L8", FbDbType.Decimal);
                fbParameter[13] = new FbParameter("@L9", FbDbType.Decimal);
                fbParameter[14] = new FbParameter("@L10", FbDbType.Decimal);
                fbParameter[15] = new FbParameter("@L11", FbDbType.Decimal);
                                
                // The values are copied straight from the model. Text parameters were declared
                // with size 50, and the decimals carry no declared precision, so any length or
                // scale limit comes from the table definition.
                fbParameter[0].Value = obj_data.NSRSBM;
                fbParameter[1].Value = obj_data.SBRQ;
                fbParameter[2].Value = obj_data.SSQS;
                fbParameter[3].Value = obj_data.SSQZ;
                fbParameter[4].Value = obj_data.HC;
                fbParameter[5].Value = obj_data.L1;
                fbParameter[6].Value = obj_data.L2;
                fbParameter[7].Value = obj_data.L3;
                fbParameter[8].Value = obj_data.L4;
                fbParameter[9].Value = obj_data.L5;
                fbParameter[10].Value = obj_data.L6;
                fbParameter[11].Value = obj_data.L7;
                fbParameter[12].Value = obj_data.L8;
                fbParameter[13].Value = obj_data.L9;
                fbParameter[14].Value = obj_data.L10;
                fbParameter[15].Value = obj_data.L11;

                // Each name in the values clause matches one FbParameter name above. A name that
                // appears in only one of the two places leaves a placeholder without a value.
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" insert into T_ALROLIO_qysdsndsb_a_fb04_C");
                strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,L1,L2,L3,L4,L5,L6,L7,L8,L9,L10,L11 ) ");
                strSql.Append("values ");
                strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@L1,@L2,@L3,@L4,@L5,@L6,@L7,@L8,@L9,@L10,@L11  ) ");
                // Whatever SqlHelper.ExecuteSql returns is passed back unchanged.
                int Result = SqlHelper.ExecuteSql(strSql.ToString(), fbParameter);
                return Result;
            }
            catch (Exception)
            {
                // Callers get 0 both when an exception is swallowed and whenever ExecuteSql itself
                // returns 0.
                return 0;
            }
        }
        /// <summary>
        /// 航信税控申报A表FB04税额数据查询
        /// </summary>
        public DataTable Get_fb04(string str_where)
        {
            // str_where is appended verbatim after "where 1=1 ", so it must begin with a connector
            // such as " and ". For example, " and HC='1'" gives "select * from
            // T_ALROLIO_qysdsndsb_a_fb04_C where 1=1  and HC='1'". An empty string returns every
            // row.
            string strSql =
                "select * from T_ALROLIO_qysdsndsb_a_fb04_C where 1=1 "
                + str_where;
            DataTable dt = new DataTable();
            // Query returns a data set, and only its first table is kept. Unlike the insert, this
            // method has no try, so database errors reach the caller.
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 航信税控申报A表FB04税额数据删除
        /// </summary>
        public int Delete_fb04(string where)
        {
            // This method has no try block, so failures propagate to the caller rather than
            // becoming a 0 result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete from T_ALROLIO_qysdsndsb_a_fb04_C ");
            // No space is added between "1=1" and the fragment, so the fragment must start with a
            // space, as in " and HC='1'". Otherwise it becomes "1=1and…". An empty fragment
            // deletes every row in the table.
            strSql.Append(" where 1=1" + where);
            // Runs the overload without parameters, so every value must already be written into
            // the where text.
            int Result = SqlHelper.ExecuteSql(strSql.ToString());
            return Result;
        }
        #endregion

        #region 航信税控申报A表FB05行次数
        /// <summary>
        /// 航信税控申报A表FB05行次数数据插入
        /// </summary>
        public int Add_fb05(T_ALROLIO_t_sb_qysdsndsb_a_fb05_C obj_data)
        {
            try
            {
                // Six slots: the five shared text keys and the single decimal JE.
                FbParameter[] fbParameter = new FbParameter[6];
                fbParameter[0] = new FbParameter("@NSRSBM", FbDbType.VarChar, 50);
                fbParameter[1] = new FbParameter("@SBRQ", FbDbType.VarChar, 50);
                fbParameter[2] = new FbParameter("@SSQS", FbDbType.VarChar, 50);
                fbParameter[3] = new FbParameter("@SSQZ", FbDbType.VarChar, 50);
                fbParameter[4] = new FbParameter("@HC", FbDbType.VarChar, 50);
                fbParameter[5] = new FbParameter("@JE", FbDbType.Decimal);

                fbParameter[0].Value = obj_data.NSRSBM;
                fbParameter[1].Value = obj_data.SBRQ;
                fbParameter[2].Value = obj_data.SSQS;
                fbParameter[3].Value = obj_data.SSQZ;
                fbParameter[4].Value = obj_data.HC;
                fbParameter[5].Value = obj_data.JE;
                
                // The column list and the values list pair up by position, and each placeholder
                // must match a parameter name above.
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" insert into T_ALROLIO_qysdsndsb_a_fb05_C");
                strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,JE ) ");
                strSql.Append("values ");
                strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@JE  ) ");
                int Result = SqlHelper.ExecuteSql(strSql.ToString(), fbParameter);
                return Result;
            }
            catch (Exception)
            {
                // Any exception during the insert is caught here and reported as 0.
                return 0;
            }
        }
        /// <summary>
        /// 航信税控申报A表FB05行次数数据查询
        /// </summary>
        public DataTable Get_fb05(string str_where)
        {
            // The fragment is appended after "where 1=1 ", so it must start with " and …". An
            // empty fragment returns the whole table.
            string strSql =
                "select * from T_ALROLIO_qysdsndsb_a_fb05_C where 1=1 "
                + str_where;
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 航信税控申报A表FB05行次数数据删除
        /// </summary>
        public int Delete_fb05(string where)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete from T_ALROLIO_qysdsndsb_a_fb05_C ");
            // The fragment needs its own leading space because none follows "1=1". An empty
            // fragment removes all rows.
            strSql.Append(" where 1=1" + where);
            int Result = SqlHelper.ExecuteSql(strSql.ToString());
            return Result;
        }

        #endregion

        #region 航信税控申报A表FB06年金
        /// <summary>
        /// 航信税控申报A表FB06年金数据插入
        /// </summary>
        public int Add_fb06(T_ALROLIO_t_sb_qysdsndsb_a_fb06_C obj_data)
        {
            try
            {
                // Twenty-two slots: five text keys plus the decimals L1 to L17, at indexes 5 to
                // 21.
                FbParameter[] fbParameter = new FbParameter[22];
                fbParameter[0] = new FbParameter("@NSRSBM", FbDbType.VarChar, 50);
                fbParameter[1] = new FbParameter("@SBRQ", FbDbType.VarChar, 50);
                fbParameter[2] = new FbParameter("@SSQS", FbDbType.VarChar, 50);
                fbParameter[3] = new FbParameter("@SSQZ", FbDbType.VarChar, 50);
                fbParameter[4] = new FbParameter("@HC", FbDbType.VarChar, 50);
                fbParameter[5] = new FbParameter("@L1", FbDbType.Decimal);
                fbParameter[6] = new FbParameter("@L2", FbDbType.Decimal);
                fbParameter[7] = new FbParameter("@L3", FbDbType.Decimal);
                fbParameter[8] = new FbParameter("@L4", FbDbType.Decimal);
                fbParameter[9] = new FbParameter("@L5", FbDbType.Decimal);
                fbParameter[10] = new FbParameter("@L6", FbDbType.Decimal);
                fbParameter[11] = new FbParameter("@L7", FbDbType.Decimal);
                fbParameter[12] = new FbParameter("@L8", FbDbType.Decimal);
                fbParameter[13] = new FbParameter("@L9", FbDbType.Decimal);
                fbParameter[14] = new FbParameter("@L10", FbDbType.Decimal);
                fbParameter[15] = new FbParameter("@L11", FbDbType.Decimal);
                fbParameter[16] = new FbParameter("@L12", FbDbType.Decimal);
                fbParameter[17] = new FbParameter("@L13", FbDbType.Decimal);
                fbParameter[18] = new FbParameter("@L14", FbDbType.Decimal);
                fbParameter[19] = new FbParameter("@L15", FbDbType.Decimal);
                fbParameter[20] = new FbParameter("@L16", FbDbType.Decimal);
                fbParameter[21] = new FbParameter("@L17", FbDbType.Decimal);

                // Index n+4 holds column Ln. For example, index 21 receives L17.
                fbParameter[0].Value = obj_data.NSRSBM;
                fbParameter[1].Value = obj_data.SBRQ;
                fbParameter[2].Value = obj_data.SSQS;
                fbParameter[3].Value = obj_data.SSQZ;
                fbParameter[4].Value = obj_data.HC;
                fbParameter[5].Value = obj_data.L1;
                fbParameter[6].Value = obj_data.L2;
                fbParameter[7].Value = obj_data.L3;
                fbParameter[8].Value = obj_data.L4;
                fbParameter[9].Value = obj_data.L5;
                fbParameter[10].Value = obj_data.L6;
                fbParameter[11].Value = obj_data.L7;
                fbParameter[12].Value = obj_data.L8;
                fbParameter[13].Value = obj_data.L9;
                fbParameter[14].Value = obj_data.L10;
                fbParameter[15].Value = obj_data.L11;
                fbParameter[16].Value = obj_data.L12;
                fbParameter[17].Value = obj_data.L13;
                fbParameter[18].Value = obj_data.L14;
                fbParameter[19].Value = obj_data.L15;
                fbParameter[20].Value = obj_data.L16;
                fbParameter[21].Value = obj_data.L17;

                // This statement lists 22 columns and 22 placeholders. Both lists must stay the
                // same length as the parameter array.
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" insert into T_ALROLIO_qysdsndsb_a_fb06_C");
                strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,L1,L2,L3,L4,L5,L6,L7,L8,L9,L10,L11,L12,L13,L14,L15,L16,L17 ) ");
                strSql.Append("values ");
                strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@L1,@L2,@L3,@L4,@L5,@L6,@L7,@L8,@L9,@L10,@L11,@L12,@L13,@L14,@L15,@L16,@L17 ) ");
                int Result = SqlHelper.ExecuteSql(strSql.ToString(), fbParameter);
                return Result;
            }
            catch (Exception)
            {
                // Any exception during the insert becomes a 0 result.
                return 0;
            }
        }
        /// <summary>
        /// 航信税控申报A表FB06年金数据查询
        /// </summary>
        public DataTable Get_fb06(string str_where)
        {
            // Rows come back unfiltered when str_where is empty. Otherwise the text must begin
            // with a connector such as " and ".
            string strSql =
                "select * from T_ALROLIO_qysdsndsb_a_fb06_C where 1=1 "
                + str_where;
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 航信税控申报A表FB06年金数据删除
        /// </summary>
        public int Delete_fb06(string where)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete from T_ALROLIO_qysdsndsb_a_fb06_C ");
            // With no space after "1=1", a fragment such as "and HC='1'" would fuse into "1=1and".
            // Callers must supply the leading space.
            strSql.Append(" where 1=1" + where);
            int Result = SqlHelper.ExecuteSql(strSql.ToString());
            return Result;
        }
        #endregion

        #region 航信税控申报A表FB07捐赠情况
        /// <summary>
        /// 航信税控申报A表FB07捐赠情况数据插入
        /// </summary>
        public int Add_fb07(T_ALROLIO_t_sb_qysdsndsb_a_fb07_C obj_data)
        {
            try
            {
                // Ten slots: the shared text keys and the decimals L1 to L5.
                FbParameter[] fbParameter = new FbParameter[10];
                fbParameter[0] = new FbParameter("@NSRSBM", FbDbType.VarChar, 50);
                fbParameter[1] = new FbParameter("@SBRQ", FbDbType.VarChar, 50);
                fbParameter[2] = new FbParameter("@SSQS", FbDbType.VarChar, 50);
                fbParameter[3] = new FbParameter("@SSQZ", FbDbType.VarChar, 50);
                fbParameter[4] = new FbParameter("@HC", FbDbType.VarChar, 50);
                fbParameter[5] = new FbParameter("@L1", FbDbType.Decimal);
                fbParameter[6] = new FbParameter("@L2", FbDbType.Decimal);
                fbParameter[7] = new FbParameter("@L3", FbDbType.Decimal);
                fbParameter[8] = new FbParameter("@L4", FbDbType.Decimal);
                fbParameter[9] = new FbParameter("@L5", FbDbType.Decimal);
                
                fbParameter[0].Value = obj_data.NSRSBM;
                fbParameter[1].Value = obj_data.SBRQ;
                fbParameter[2].Value = obj_data.SSQS;
                fbParameter[3].Value = obj_data.SSQZ;
                fbParameter[4].Value = obj_data.HC;
                fbParameter[5].Value = obj_data.L1;
                fbParameter[6].Value = obj_data.L2;
                fbParameter[7].Value = obj_data.L3;
                fbParameter[8].Value = obj_data.L4;
                fbParameter[9].Value = obj_data.L5;

                // The five L columns here line up with parameter indexes 5 to 9 above.
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" insert into T_ALROLIO_qysdsndsb_a_fb07_C");
                strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,L1,L2,L3,L4,L5 ) ");
                strSql.Append("values ");
                strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@L1,@L2,@L3,@L4,@L5  ) ");
                int Result = SqlHelper.ExecuteSql(strSql.ToString(), fbParameter);
                return Result;
            }
            catch (Exception)
            {
                // Any exception during the insert is reported as 0.
                return 0;
            }
        }
        /// <summary>
        /// 航信税控申报A表FB07捐赠情况数据查询
        /// </summary>
        public DataTable Get_fb07(string str_where)
        {
            // Returns the first table of the query result. An empty condition selects all rows,
            // and errors are not caught here.
            string strSql =
                "select * from T_ALROLIO_qysdsndsb_a_fb07_C where 1=1 "
                + str_where;
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 航信税控申报A表FB07捐赠情况数据删除
        /// </summary>
        public int Delete_fb07(string where)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete from T_ALROLIO_qysdsndsb_a_fb07_C ");
            // The appended text needs its own leading space. An empty string deletes the whole
            // table.
            strSql.Append(" where 1=1" + where);
            int Result = SqlHelper.ExecuteSql(strSql.ToString());
            return Result;
        }

        #endregion

        #region 航信税控申报A表FB08弥补亏损额
        /// <summary>
        /// 航信税控申报A表FB08弥补亏损额数据插入
        /// </summary>
        public int Add_fb08(T_ALROLIO_t_sb_qysdsndsb_a_fb08_C obj_data)
        {
            try
            {
                // Same six-slot layout as the FB05 insert: five text keys and one decimal, JE.
                FbParameter[] fbParameter = new FbParameter[6];
                fbParameter[0] = new FbParameter("@NSRSBM", FbDbType.VarChar, 50);
                fbParameter[1] = new FbParameter("@SBRQ", FbDbType.VarChar, 50);
                fbParameter[2] = new FbParameter("@SSQS", FbDbType.VarChar, 50);
                fbParameter[3] = new FbParameter("@SSQZ", FbDbType.VarChar, 50);
                fbParameter[4] = new FbParameter("@HC", FbDbType.VarChar, 50);
                fbParameter[5] = new FbParameter("@JE", FbDbType.Decimal);
                
                fbParameter[0].Value = obj_data.NSRSBM;
                fbParameter[1].Value = obj_data.SBRQ;
                fbParameter[2].Value = obj_data.SSQS;
                fbParameter[3].Value = obj_data.SSQZ;
                fbParameter[4].Value = obj_data.HC;
                fbParameter[5].Value = obj_data.JE;

                StringBuilder strSql = new StringBuilder();
                // Writes to the FB08 table with the same column list as FB05. Only the table name
                // differs between the two inserts.
                strSql.Append(" insert into T_ALROLIO_qysdsndsb_a_fb08_C");
                strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,JE ) ");
                strSql.Append("values ");
                strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@JE  ) ");
                int Result = SqlHelper.ExecuteSql(strSql.ToString(), fbParameter);
                return Result;
            }
            catch (Exception)
            {
                // Any exception during the insert becomes a 0 return value.
                return 0;
            }
        }
        /// <summary>
        /// 航信税控申报A表FB08弥补亏损额数据查询
        /// </summary>
        public DataTable Get_fb08(string str_where)
        {
            // The condition must start with " and …" because it follows "where 1=1 " directly. An
            // empty string returns every row.
            string strSql =
                "select * from T_ALROLIO_qysdsndsb_a_fb08_C where 1=1 "
                + str_where;
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 航信税控申报A表FB08弥补亏损额数据删除
        /// </summary>
        public int Delete_fb08(string where)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete from T_ALROLIO_qysdsndsb_a_fb08_C ");
            // With an empty "where" argument this deletes every FB08 row. A non-empty one must
            // start with a space.
            strSql.Append(" where 1=1" + where);
            int Result = SqlHelper.ExecuteSql(strSql.ToString());
            return Result;
        }

        #endregion

        #region 航信税控申报A表FB09减免情况
        /// <summary>
        /// 航信税控申报A表FB09减免情况数据插入
        /// </summary>
        public int Add_fb09(T_ALROLIO_t_sb_qysdsndsb_a_fb09_C obj_data)
        {
            try
            {
                // Thirteen slots: five text keys plus the decimals L1 to L8, at indexes 5 to 12.
                FbParameter[] fbParameter = new FbParameter[13];
                fbParameter[0] = new FbParameter("@NSRSBM", FbDbType.VarChar, 50);
                fbParameter[1] = new FbParameter("@SBRQ", FbDbType.VarChar, 50);
                fbParameter[2] = new FbParameter("@SSQS", FbDbType.VarChar, 50);
                fbParameter[3] = new FbParameter("@SSQZ", FbDbType.VarChar, 50);
                fbParameter[4] = new FbParameter("@HC", FbDbType.VarChar, 50);
                fbParameter[5] = new FbParameter("@L1", FbDbType.Decimal);
                fbParameter[6] = new FbParameter("@L2", FbDbType.Decimal);
                fbParameter[7] = new FbParameter("@L3", FbDbType.Decimal);
                fbParameter[8] = new FbParameter("@L4", FbDbType.Decimal);
                fbParameter[9] = new FbParameter("@L5", FbDbType.Decimal);
                fbParameter[10] = new FbParameter("@L6", FbDbType.Decimal);
                fbParameter[11] = new FbParameter("@L7", FbDbType.Decimal);
                fbParameter[12] = new FbParameter("@L8", FbDbType.Decimal);
                                
                fbParameter[0].Value = obj_data.NSRSBM;
                fbParameter[1].Value = obj_data.SBRQ;
                fbParameter[2].Value = obj_data.SSQS;
                fbParameter[3].Value = obj_data.SSQZ;
                fbParameter[4].Value = obj_data.HC;
                fbParameter[5].Value = obj_data.L1;
                fbParameter[6].Value = obj_data.L2;
                fbParameter[7].Value = obj_data.L3;
                fbParameter[8].Value = obj_data.L4;
                fbParameter[9].Value = obj_data.L5;
                fbParameter[10].Value = obj_data.L6;
                fbParameter[11].Value = obj_data.L7;
                fbParameter[12].Value = obj_data.L8;
                

                StringBuilder strSql = new StringBuilder();
                // Eight L columns follow the five keys, matching the 13 parameters above in count
                // and order.
                strSql.Append(" insert into T_ALROLIO_qysdsndsb_a_fb09_C");
                strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,L1,L2,L3,L4,L5,L6,L7,L8 ) ");
                strSql.Append("values ");
                strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@L1,@L2,@L3,@L4,@L5,@L6,@L7,@L8 ) ");
                int Result = SqlHelper.ExecuteSql(strSql.ToString(), fbParameter);
                return Result;
            }
            catch (Exception)
            {
                // Any exception during the insert results in 0.
                return 0;
            }
        }
        /// <summary>
        /// 航信税控申报A表FB09减免情况数据查询
        /// </summary>
        public DataTable Get_fb09(string str_where)
        {
            // The first table of the query result is returned, and query failures propagate to the
            // caller. The fragment needs a leading connector.
            string strSql =
                "select * from T_ALROLIO_qysdsndsb_a_fb09_C where 1=1 "
                + str_where;
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 航信税控申报A表FB09减免情况数据删除
        /// </summary>
        public int Delete_fb09(string where)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" delete from T_ALROLIO_qysdsndsb_a_fb09_C ");
            // A leading space is required in the fragment. An empty value clears the FB09 table.
            strSql.Append(" where 1=1" + where);
            int Result = SqlHelper.ExecuteSql(strSql.ToString());
            return Result;
        }
        #endregion

        #region 航信税控申报A表主表部分

        /// <summary>
        /// 航信税控申报A表主表部分数据插入
        /// </summary>
        public int Add_zb(T_ALROLIO_t_sb_qysdsndsb_a_zb obj_data)
        {
            try
            {
                // The main-table insert uses the same six-slot layout as FB05 and FB08: five text
                // keys and JE.
                FbParameter[] fbParameter = new FbParameter[6];
                fbParameter[0] = new FbParameter("@NSRSBM", FbDbType.VarChar, 50);
                fbParameter[1] = new FbParameter("@SBRQ", FbDbType.VarChar, 50);
                fbParameter[2] = new FbParameter("@SSQS", FbDbType.VarChar, 50);
                fbParameter[3] = new FbParameter("@SSQZ", FbDbType.VarChar, 50);
                fbParameter[4] = new FbParameter("@HC", FbDbType.VarChar, 50);
                fbParameter[5] = new FbParameter("@JE", FbDbType.Decimal);

                fbParameter[0].Value = obj_data.NSRSBM;
                fbParameter[1].Value = obj_data.SBRQ;
                fbParameter[2].Value = obj_data.SSQS;
                fbParameter[3].Value = obj_data.SSQZ;
                fbParameter[4].Value = obj_data.HC;
                fbParameter[5].Value = obj_data.JE;
                
                StringBuilder strSql = new StringBuilder();
                // This table's name carries a "t_sb" segment that the fee tables above do not, so
                // it cannot be built from the other names by swapping only the suffix.
                strSql.Append(" insert into T_ALROLIO_t_sb_qysdsndsb_a_zb");
                strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,JE ) ");
                strSql.Append("values ");
                strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@JE ) ");
                int Result = SqlHelper.ExecuteSql(strSql.ToString(), fbParameter);
                return Result;
            }
            catch (Exception)
            {
                // Any exception during the insert is turned into 0.
                return 0;
            }
        }
        /// <summary>
        /// 航信税控申报A表主表部分数据查询
        /// </summary>
        public DataTable Get_zb(string str_where)
        {
            // Appends str_where after "where 1=1 ". The text must begin with " and …", and an
            // empty string returns every main-table row.
            string strSql =
                "select * from T_ALROLIO_t_sb_qysdsndsb_a_zb where 1=1 "
                + str_where;
            DataTable dt = new DataTable();
            // No delete method exists for this table in this region, so rows added here are
            // removed only by code elsewhere.
            dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }
        #endregion
    }
}
