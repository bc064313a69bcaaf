/*
 * Imports rows of tax declaration and financial statement data into Firebird tables in batches.
 * Each public method walks its collection and builds, for every item, one INSERT statement and a
 * matching array of named FbParameter values. It queues the statements and arrays in two parallel
 * lists and passes both to SqlHelper.ExecuteSqlTran in a single call, but only after the loop has
 * finished. If building a row throws, nothing is sent to the database. The methods share no state,
 * and each one reports 1 for success and 0 for failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data.Common;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

using Model;

namespace SQLDAL.SJDR
{
    public partial class DL_SBSJ
    {
        #region 一表式

        /// <summary>
        /// 一表式增值税批量导入数据库
        /// </summary>
        /// <param name="obj_data">一表式集合</param>
        /// <returns></returns>
        public int Add_YYS_CZZS(List<T_ALROLIO_YYS_CZZS_C> obj_data)
        {
            // The result is a success flag, not a row count. Importing 40 rows returns 1, and a
            // failed import returns 0.
            int num;
            try
            {
                // The two lists stay aligned by index. The statement at position i belongs with
                // the parameter array at position i, because both are appended at the end of the
                // same loop iteration.
                List<FbParameter[]> ParametersList = new List<FbParameter[]>();
                List<string> SQLStringList = new List<string>();

                // If obj_data is null, the LINQ Count() call throws ArgumentNullException, the
                // catch below swallows it, and the method returns 0. An empty list queues no
                // statements, but ExecuteSqlTran is still called.
                for (var jj = 0; jj < obj_data.Count(); jj++)
                {
                    // A new array is created for every row because ParametersList keeps a
                    // reference to each one. Reusing a single array would leave every queued entry
                    // holding the last row's values.
                    FbParameter[] parameters = { 
					        new FbParameter("@NSRSBM",FbDbType.VarChar,50),
					        new FbParameter("@SBRQ",FbDbType.VarChar,50),
					        new FbParameter("@SSQS",FbDbType.VarChar,50),
					        new FbParameter("@SSQZ",FbDbType.VarChar,50),
					        new FbParameter("@HC",FbDbType.Integer),
					        new FbParameter("@BQQMYJQJSE_JE",FbDbType.Decimal),
					        new FbParameter("@BQQMYJSE_JE",FbDbType.Decimal),
					        new FbParameter("@BQSEXJ_JE",FbDbType.Decimal),
					        new FbParameter("@BQYBKJSE_JE",FbDbType.Decimal),
					        new FbParameter("@BQYINJSEXJ_JE",FbDbType.Decimal),
					        new FbParameter("@BQYJQJSE_JE",FbDbType.Decimal),
					        new FbParameter("@BQYJSEXJ_JE",FbDbType.Decimal),
					        new FbParameter("@BQYJYNSE_JE",FbDbType.Decimal),
					        new FbParameter("@BQYNSE_JE",FbDbType.Decimal),
					        new FbParameter("@MJSE_JE",FbDbType.Decimal),
					        new FbParameter("@MSSR_JE",FbDbType.Decimal),
					        new FbParameter("@QCQJSE_JE",FbDbType.Decimal),
					        new FbParameter("@QJDJSE_JE",FbDbType.Decimal),
					        new FbParameter("@QQDJXMYYEXJ_JE",FbDbType.Decimal),
					        new FbParameter("@QTDJXM_JE",FbDbType.Decimal),
					        new FbParameter("@SHSPJM_JE",FbDbType.Decimal),
					        new FbParameter("@SL",FbDbType.Decimal),
					        new FbParameter("@YSJCXM_JE",FbDbType.Decimal),
					        new FbParameter("@YSSR_JE",FbDbType.Decimal),
					        new FbParameter("@YSYYE_JE",FbDbType.Decimal),
					        new FbParameter("@YYECJ_JE",FbDbType.Decimal)};
                    // Values are assigned by position, so index k must match the k-th declaration
                    // above. For example, parameters[4] is the Integer @HC and parameters[21] is
                    // the Decimal @SL. The names then bind these values to the placeholders in the
                    // SQL text.
                    parameters[0].Value = obj_data[jj].NSRSBM;
                    parameters[1].Value = obj_data[jj].SBRQ;
                    parameters[2].Value = obj_data[jj].SSQS;
                    parameters[3].Value = obj_data[jj].SSQZ;
                    parameters[4].Value = obj_data[jj].HC;
                    parameters[5].Value = obj_data[jj].BQQMYJQJSE_JE;
                    parameters[6].Value = obj_data[jj].BQQMYJSE_JE;
                    parameters[7].Value = obj_data[jj].BQSEXJ_JE;
                    parameters[8].Value = obj_data[jj].BQYBKJSE_JE;
                    parameters[9].Value = obj_data[jj].BQYINJSEXJ_JE;
                    parameters[10].Value = obj_data[jj].BQYJQJSE_JE;
                    parameters[11].Value = obj_data[jj].BQYJSEXJ_JE;
                    parameters[12].Value = obj_data[jj].BQYJYNSE_JE;
                    parameters[13].Value = obj_data[jj].BQYNSE_JE;
                    parameters[14].Value = obj_data[jj].MJSE_JE;
                    parameters[15].Value = obj_data[jj].MSSR_JE;
                    parameters[16].Value = obj_data[jj].QCQJSE_JE;
                    parameters[17].Value = obj_data[jj].QJDJSE_JE;
                    parameters[18].Value = obj_data[jj].QQDJXMYYEXJ_JE;
                    parameters[19].Value = obj_data[jj].QTDJXM_JE;
                    parameters[20].Value = obj_data[jj].SHSPJM_JE;
                    parameters[21].Value = obj_data[jj].SL;
                    parameters[22].Value = obj_data[jj].YSJCXM_JE;
                    parameters[23].Value = obj_data[jj].YSSR_JE;
                    parameters[24].Value = obj_data[jj].YSYYE_JE;
                    parameters[25].Value = obj_data[jj].YYECJ_JE;

                    // The INSERT text is the same for every row. Its column list and its
                    // placeholder list must keep the same 26 entries in the same order.
                    StringBuilder strSql = new StringBuilder();

                    strSql.Append(" insert into T_ALROLIO_YYS_CZZS_C");
                    strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,BQQMYJQJSE_JE,BQQMYJSE_JE,BQSEXJ_JE, ");
                    strSql.Append("  BQYBKJSE_JE,BQYINJSEXJ_JE,BQYJQJSE_JE,BQYJSEXJ_JE,BQYJYNSE_JE,BQYNSE_JE, ");
                    strSql.Append("  MJSE_JE,MSSR_JE,QCQJSE_JE,QJDJSE_JE,QQDJXMYYEXJ_JE,QTDJXM_JE, ");
                    strSql.Append("  SHSPJM_JE,SL,YSJCXM_JE,YSSR_JE,YSYYE_JE,YYECJ_JE) ");
                    strSql.Append("values ");
                    strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@BQQMYJQJSE_JE,@BQQMYJSE_JE,@BQSEXJ_JE, ");
                    strSql.Append("  @BQYBKJSE_JE,@BQYINJSEXJ_JE,@BQYJQJSE_JE,@BQYJSEXJ_JE,@BQYJYNSE_JE,@BQYNSE_JE, ");
                    strSql.Append("  @MJSE_JE,@MSSR_JE,@QCQJSE_JE,@QJDJSE_JE,@QQDJXMYYEXJ_JE,@QTDJXM_JE, ");
                    strSql.Append("  @SHSPJM_JE,@SL,@YSJCXM_JE,@YSSR_JE,@YSYYE_JE,@YYECJ_JE) ");
                    ParametersList.Add(parameters);
                    SQLStringList.Add(strSql.ToString());
                }
                // All queued statements reach the database through this one call, together with
                // their parameter arrays. Whatever bool it returns decides the method's result.
                bool result = SqlHelper.ExecuteSqlTran(SQLStringList, ParametersList);
                num = result ? 1 : 0;
            }
            catch { num = 0; }
            // The method returns 0 both when ExecuteSqlTran returns false and when any exception
            // was swallowed in the try block. The exception is discarded, so callers cannot tell
            // these cases apart.
            return num;
        }

        #endregion

        #region 二表式

        /// <summary>
        /// 二表式个人所得税批量导入数据库
        /// </summary>
        /// <param name="obj_data">个人所得税集合</param>
        /// <returns></returns>
        public int Add_GRSDS_SB(List<T_SB_GRSDS_MX> obj_data)
        {
            // This uses the same 1/0 convention as Add_YYS_CZZS: 1 when ExecuteSqlTran returns
            // true, otherwise 0.
            int num;
            try
            {
                List<FbParameter[]> ParametersList = new List<FbParameter[]>();
                List<string> SQLStringList = new List<string>();

                // Rows are queued in list order, and a null list ends in the catch with a result
                // of 0.
                for (var jj = 0; jj < obj_data.Count(); jj++)
                {
                    // The 22 parameters declare their own VarChar sizes. SBMX_XH, ZSPM_DM and
                    // ZSXM_DM are 6, SFZMLB_DM is 1, GJDQ_DM is 3 and SFZHM is 60, while the
                    // amounts are Decimal.
                    FbParameter[] parameters = { 
					        new FbParameter("@SBMX_XH",FbDbType.VarChar,6),
					        new FbParameter("@NSRSBM",FbDbType.VarChar,50),
					        new FbParameter("@ZSPM_DM",FbDbType.VarChar,6),
					        new FbParameter("@ZSXM_DM",FbDbType.VarChar,6),
					        new FbParameter("@SSQS",FbDbType.VarChar,20),
					        new FbParameter("@SSQZ",FbDbType.VarChar,20),
					        new FbParameter("@SFZMLB_DM",FbDbType.VarChar,1),
					        new FbParameter("@SFZHM",FbDbType.VarChar,60),					        
					        new FbParameter("@XM",FbDbType.VarChar,50),
					        new FbParameter("@RMB_JE",FbDbType.Decimal),
					        new FbParameter("@ZHRMB_JE",FbDbType.Decimal),
					        new FbParameter("@RMBHJ_JE",FbDbType.Decimal),
					        new FbParameter("@JFYE_JE",FbDbType.Decimal),
					        new FbParameter("@SL",FbDbType.Decimal),
					        new FbParameter("@SSKCS_JE",FbDbType.Decimal),
					        new FbParameter("@YINGNSE_JE",FbDbType.Decimal),
					        new FbParameter("@KDMWGSE_JE",FbDbType.Decimal),
					        new FbParameter("@YINSE_JE",FbDbType.Decimal),
					        new FbParameter("@JM_JE",FbDbType.Decimal),
					        new FbParameter("@BQYBTSE_JE",FbDbType.Decimal),
					        new FbParameter("@RS",FbDbType.Decimal),
					        new FbParameter("@GJDQ_DM",FbDbType.VarChar,3)};
                    // Each index here must keep pointing at the declaration of the same position.
                    // For example, parameters[8] is @XM and parameters[20] is @RS.
                    parameters[0].Value = obj_data[jj].SBMX_XH;
                    parameters[1].Value = obj_data[jj].NSRSBM;
                    parameters[2].Value = obj_data[jj].ZSPM_DM;
                    parameters[3].Value = obj_data[jj].ZSXM_DM;
                    parameters[4].Value = obj_data[jj].SSQS;
                    parameters[5].Value = obj_data[jj].SSQZ;
                    parameters[6].Value = obj_data[jj].SFZMLB_DM;
                    parameters[7].Value = obj_data[jj].SFZHM;
                    parameters[8].Value = obj_data[jj].XM;
                    parameters[9].Value = obj_data[jj].RMB_JE;
                    parameters[10].Value = obj_data[jj].ZHRMB_JE;
                    parameters[11].Value = obj_data[jj].RMBHJ_JE;
                    parameters[12].Value = obj_data[jj].JFYE_JE;
                    parameters[13].Value = obj_data[jj].SL;
                    parameters[14].Value = obj_data[jj].SSKCS_JE;
                    parameters[15].Value = obj_data[jj].YINGNSE_JE;
                    parameters[16].Value = obj_data[jj].KDMWGSE_JE;
                    parameters[17].Value = obj_data[jj].YINSE_JE;
                    parameters[18].Value = obj_data[jj].JM_JE;
                    parameters[19].Value = obj_data[jj].BQYBTSE_JE;
                    parameters[20].Value = obj_data[jj].RS;
                    parameters[21].Value = obj_data[jj].GJDQ_DM;

                    // The 22 columns and the 22 placeholders below must appear in the same order
                    // as each other.
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append(" insert into T_SB_GRSDS_MX ");
                    strSql.Append(" (SBMX_XH,NSRSBM,ZSPM_DM,ZSXM_DM,SSQS,SSQZ,SFZMLB_DM,SFZHM,XM,RMB_JE, ");
                    strSql.Append("  ZHRMB_JE,RMBHJ_JE,JFYE_JE,SL,SSKCS_JE,YINGNSE_JE,KDMWGSE_JE,YINSE_JE,");
                    strSql.Append("  JM_JE,BQYBTSE_JE,RS,GJDQ_DM )");
                    strSql.Append("values ");
                    strSql.Append(" (@SBMX_XH,@NSRSBM,@ZSPM_DM,@ZSXM_DM,@SSQS,@SSQZ,@SFZMLB_DM,@SFZHM,@XM,@RMB_JE, ");
                    strSql.Append("  @ZHRMB_JE,@RMBHJ_JE,@JFYE_JE,@SL,@SSKCS_JE,@YINGNSE_JE,@KDMWGSE_JE,@YINSE_JE,");
                    strSql.Append("  @JM_JE,@BQYBTSE_JE,@RS,@GJDQ_DM )");

                    ParametersList.Add(parameters);
                    SQLStringList.Add(strSql.ToString());
                }
                // The whole batch is sent once, after every row has been prepared.
                bool result = SqlHelper.ExecuteSqlTran(SQLStringList, ParametersList);
                num = result ? 1 : 0;
            }
            catch { num = 0; }
            // Every failure returns 0, whether ExecuteSqlTran returned false or an exception was
            // swallowed.
            return num;
        }

        /// <summary>
        /// 二表式资产负债表批量导入数据库
        /// </summary>
        /// <param name="obj_data">资产负债表集合</param> 
        /// <returns></returns>
        public int Add_ZCFZB(SortedList<string, T_ALROLIO_ZCFZB_C> obj_data)
        {
            // This follows the same 1/0 convention, but the input is a SortedList keyed by string.
            int num;
            try
            {
                List<FbParameter[]> ParametersList = new List<FbParameter[]>();
                List<string> SQLStringList = new List<string>();

                // Walking by position up to Count visits the keys in the SortedList's ascending
                // order. A null obj_data throws NullReferenceException on Count, which is caught
                // and gives 0.
                for (var jj = 0; jj < obj_data.Count; jj++)
                {
                    // The key only selects the row. It is not stored, and each column value comes
                    // from the T_ALROLIO_ZCFZB_C object itself.
                    string key = obj_data.Keys[jj];
                    // HC is declared as VarChar(50) here, while Add_YYS_CZZS declares it as
                    // Integer. The value must fit the type of this table's column.
                    FbParameter[] parameters = { 
					        new FbParameter("@NSRSBM",FbDbType.VarChar,50),
					        new FbParameter("@SBRQ",FbDbType.VarChar,50),
					        new FbParameter("@SSQS",FbDbType.VarChar,50),
					        new FbParameter("@SSQZ",FbDbType.VarChar,50),
					        new FbParameter("@BB_BH",FbDbType.VarChar,50),
					        new FbParameter("@HC",FbDbType.VarChar,50),
					        new FbParameter("@NCS",FbDbType.Decimal),
					        new FbParameter("@QMS",FbDbType.Decimal)};
                    // Every obj_data[key] access searches the sorted keys again to find the same
                    // item. Each line sets two parameters, and their order still follows the
                    // declaration indexes 0 to 7.
                    parameters[0].Value = obj_data[key].NSRSBM; parameters[1].Value = obj_data[key].SBRQ;
                    parameters[2].Value = obj_data[key].SSQS; parameters[3].Value = obj_data[key].SSQZ;
                    parameters[4].Value = obj_data[key].BB_BH; parameters[5].Value = obj_data[key].HC;
                    parameters[6].Value = obj_data[key].NCS; parameters[7].Value = obj_data[key].QMS;

                    // The 8 columns and 8 placeholders must keep the same order.
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append(" insert into T_ALROLIO_ZCFZB_C");
                    strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,BB_BH,HC,NCS,QMS ) ");
                    strSql.Append("values ");
                    strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@BB_BH,@HC,@NCS,@QMS ) ");
                    ParametersList.Add(parameters);
                    SQLStringList.Add(strSql.ToString());
                }
                // The batch is sent only after all rows are queued, in ascending key order.
                bool result = SqlHelper.ExecuteSqlTran(SQLStringList, ParametersList);
                num = result ? 1 : 0;
            }
            catch { num = 0; }
            // The method returns 1 when ExecuteSqlTran reports true and 0 for a false result or a
            // caught exception.
            return num;
        }

        /// <summary>
        /// 二表式所有表批量导入数据库
        /// </summary>
        /// <param name="obj_data">数据集合</param> 
        /// <returns></returns>
        public int Add_SYB(SortedList<int, T_ALROLIO_SYB_C> obj_data)
        {
            // This follows the same 1/0 convention, with an int-keyed SortedList as input.
            int num;
            try
            {
                List<FbParameter[]> ParametersList = new List<FbParameter[]>();
                List<string> SQLStringList = new List<string>();

                // Keys are visited in ascending numeric order, not insertion order. For example,
                // if the keys are 7, 2 and 5, the statements are queued for 2, 5 and then 7.
                for (var jj = 0; jj < obj_data.Count; jj++)
                {
                    // The int key only locates the item and is not written to the table.
                    int index = obj_data.Keys[jj];
                    // The layout matches Add_ZCFZB, except that the two Decimal columns are BNLJS
                    // and BYS instead of NCS and QMS.
                    FbParameter[] parameters = { 
					        new FbParameter("@NSRSBM",FbDbType.VarChar,50),
					        new FbParameter("@SBRQ",FbDbType.VarChar,50),
					        new FbParameter("@SSQS",FbDbType.VarChar,50),
					        new FbParameter("@SSQZ",FbDbType.VarChar,50),
					        new FbParameter("@BB_BH",FbDbType.VarChar,50),
					        new FbParameter("@HC",FbDbType.VarChar,50),
					        new FbParameter("@BNLJS",FbDbType.Decimal),
					        new FbParameter("@BYS",FbDbType.Decimal)};
                    // Each obj_data[index] lookup finds the same item again. The values go to
                    // positions 0 to 7 in declaration order.
                    parameters[0].Value = obj_data[index].NSRSBM; parameters[1].Value = obj_data[index].SBRQ;
                    parameters[2].Value = obj_data[index].SSQS; parameters[3].Value = obj_data[index].SSQZ;
                    parameters[4].Value = obj_data[index].BB_BH; parameters[5].Value = obj_data[index].HC;
                    parameters[6].Value = obj_data[index].BNLJS; parameters[7].Value = obj_data[index].BYS;

                    StringBuilder strSql = new StringBuilder();
                    strSql.Append(" insert into T_ALROLIO_SYB_C");
                    strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,BB_BH,HC,BNLJS,BYS ) ");
                    strSql.Append("values ");
                    strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@BB_BH,@HC,@BNLJS,@BYS ) ");
                    ParametersList.Add(parameters);
                    SQLStringList.Add(strSql.ToString());
                }
                // All queued inserts go out in one ExecuteSqlTran call.
                bool result = SqlHelper.ExecuteSqlTran(SQLStringList, ParametersList);
                num = result ? 1 : 0;
            }
            catch { num = 0; }
            return num;
        }

        /// <summary>
        /// 二表式所有表批量导入数据库
        /// </summary>
        /// <param name="obj_data">数据集合</param> 
        /// <returns></returns>
        public int Add_SYB_1(List<T_ALROLIO_SYB_C> obj_data)
        {
            // This uses the same 1/0 convention as the other methods.
            int num;
            try
            {
                List<FbParameter[]> ParametersList = new List<FbParameter[]>();
                List<string> SQLStringList = new List<string>();

                // Rows are queued in the List's own order, unlike Add_SYB, which reorders them by
                // key. A null list throws NullReferenceException, which is caught and gives 0.
                for (var jj = 0; jj < obj_data.Count; jj++)
                {
                    // This parameter layout must stay identical to the one in Add_SYB, because
                    // both methods write the same T_ALROLIO_SYB_C columns.
                    FbParameter[] parameters = { 
					        new FbParameter("@NSRSBM",FbDbType.VarChar,50),
					        new FbParameter("@SBRQ",FbDbType.VarChar,50),
					        new FbParameter("@SSQS",FbDbType.VarChar,50),
					        new FbParameter("@SSQZ",FbDbType.VarChar,50),
					        new FbParameter("@BB_BH",FbDbType.VarChar,50),
					        new FbParameter("@HC",FbDbType.VarChar,50),
					        new FbParameter("@BNLJS",FbDbType.Decimal),
					        new FbParameter("@BYS",FbDbType.Decimal)};
                    // Values are assigned by position, so the index must match the parameter
                    // declared at that place.
                    parameters[0].Value = obj_data[jj].NSRSBM;
                    parameters[1].Value = obj_data[jj].SBRQ;
                    parameters[2].Value = obj_data[jj].SSQS;
                    parameters[3].Value = obj_data[jj].SSQZ;
                    parameters[4].Value = obj_data[jj].BB_BH;
                    parameters[5].Value = obj_data[jj].HC;
                    parameters[6].Value = obj_data[jj].BNLJS;
                    parameters[7].Value = obj_data[jj].BYS;

                    // The column and placeholder lists must keep the same 8 entries in the same
                    // order.
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append(" insert into T_ALROLIO_SYB_C");
                    strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,BB_BH,HC,BNLJS,BYS ) ");
                    strSql.Append("values ");
                    strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@BB_BH,@HC,@BNLJS,@BYS ) ");
                    ParametersList.Add(parameters);
                    SQLStringList.Add(strSql.ToString());
                }
                // The batch is sent once, after the loop ends.
                bool result = SqlHelper.ExecuteSqlTran(SQLStringList, ParametersList);
                num = result ? 1 : 0;
            }
            catch { num = 0; }
            // The method returns 0 for a false result or a swallowed exception, and 1 otherwise.
            return num;
        }

        #endregion

    }
}
