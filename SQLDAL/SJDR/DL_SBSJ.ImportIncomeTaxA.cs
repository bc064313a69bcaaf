/*
 * Turns imported tax-return records into parameterized Firebird INSERT statements and writes each
 * batch with a single call to SqlHelper.ExecuteSqlTran. Every public method walks its input
 * collection and fills two lists in step: one holds the SQL text and the other holds the matching
 * FbParameter array, so entry i of one belongs to entry i of the other. Add_QYSDS_A and
 * Add_QYSDS_2012_A both insert into T_ALROLIO_SB_QYSDS_A from a List; the second adds ten columns
 * to the first's 25. Add_fb0101 and Add_fb0102 insert six-column rows from a SortedList keyed by
 * int. Each method returns 1 when ExecuteSqlTran reports true, and 0 when it reports false or
 * anything throws.
 */
using System;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using Model;
namespace SQLDAL.SJDR
{
    /// <summary>
    /// 数据导入
    /// </summary>
    public partial class DL_SBSJ
    {

        /// <summary>
        /// 导入业务表
        /// </summary>
        /// <param name="obj_data"></param>
        /// <returns></returns>
        public int Add_QYSDS_A(System.Collections.Generic.List<T_ALROLIO_SB_QYSDS_A> obj_data)
        {
            // Everything, including building the lists, sits inside the try. A null obj_data
            // throws at obj_data.Count, and any exception from a record or from ExecuteSqlTran is
            // caught and turned into 0, so the caller cannot tell these cases apart. An empty list
            // still reaches ExecuteSqlTran, with two empty lists.
            try
            {
                //创建参数列表
                System.Collections.Generic.List<FirebirdSql.Data.FirebirdClient.FbParameter[]> arrList_Param = new System.Collections.Generic.List<FirebirdSql.Data.FirebirdClient.FbParameter[]>();

                //创建语句列表
                System.Collections.Generic.List<string> arrList_SQL = new System.Collections.Generic.List<string>();
                // One statement and one parameter array are built per record, in list order. The
                // SQL text is the same each time; only the bound values change.
                for (int i = 0; i < obj_data.Count; i++)
                {
                    // Values are assigned below by array position, not by name, so this order must
                    // match indexes 0 to 24 in the assignments. Inserting or removing an entry
                    // here shifts every later index.
                    FbParameter[] parameters = {
                          new FbParameter("@NSRSBM", FbDbType.VarChar,50),                       
                          new FbParameter("@SBRQ", FbDbType.VarChar,50),
                          new FbParameter("@SSQS", FbDbType.VarChar,50),
                          new FbParameter("@SSQZ", FbDbType.VarChar,50),
						  new FbParameter("@BQYBTSE_JE", FbDbType.Decimal ),
                          new FbParameter("@BYQDYJSDSE_JE", FbDbType.Decimal ),
                          new FbParameter("@BYSL", FbDbType.Decimal ),
                          new FbParameter("@BYYNSDSE_JE", FbDbType.Decimal ),
                          new FbParameter("@BYYNSSDE_JE", FbDbType.Decimal ),
						  new FbParameter("@FPBL", FbDbType.Decimal ),
                          new FbParameter("@FPSDSE_JE", FbDbType.Decimal ),
                          new FbParameter("@FZGFTSDSE_JE", FbDbType.Decimal ),
                          new FbParameter("@JMSDSE_JE", FbDbType.Decimal ),
                          new FbParameter("@LRZE_JE", FbDbType.Decimal ),
						  new FbParameter("@QJSE_JE", FbDbType.Decimal ),
                          new FbParameter("@SL", FbDbType.Decimal ),
                          new FbParameter("@SNDYNSSDE_JE", FbDbType.Decimal ),
                          new FbParameter("@YJSDSE_JE", FbDbType.Decimal ),
                          new FbParameter("@YNSDSE_JE", FbDbType.Decimal ),
						  new FbParameter("@YYCB_JE", FbDbType.Decimal ),
                          new FbParameter("@YYSR_JE", FbDbType.Decimal ),
                          new FbParameter("@ZJGFTSDSE_JE", FbDbType.Decimal ),
                          new FbParameter("@ZSPM_DM", FbDbType.Decimal ),
                          new FbParameter("@ZYCZJZFPSKSDSE_JE", FbDbType.Decimal ),
                          new FbParameter("@LB",FbDbType.Integer)

                              };
                    // Each property goes to the slot declared for it above. For example, index 0
                    // is @NSRSBM as VarChar(50), index 4 is @BQYBTSE_JE as Decimal, and index 24
                    // is @LB as Integer.
                    parameters[0].Value = obj_data[i].NSRSBM;
                    parameters[1].Value = obj_data[i].SBRQ;
                    parameters[2].Value = obj_data[i].SSQS;
                    parameters[3].Value = obj_data[i].SSQZ;
                    parameters[4].Value = obj_data[i].BQYBTSE_JE;
                    parameters[5].Value = obj_data[i].BYQDYJSDSE_JE;
                    parameters[6].Value = obj_data[i].BYSL;
                    parameters[7].Value = obj_data[i].BYYNSDSE_JE;
                    parameters[8].Value = obj_data[i].BYYNSSDE_JE;
                    parameters[9].Value = obj_data[i].FPBL;
                    parameters[10].Value = obj_data[i].FPSDSE_JE;
                    parameters[11].Value = obj_data[i].FZGFTSDSE_JE;
                    parameters[12].Value = obj_data[i].JMSDSE_JE;
                    parameters[13].Value = obj_data[i].LRZE_JE;
                    parameters[14].Value = obj_data[i].QJSE_JE;
                    parameters[15].Value = obj_data[i].SL;
                    parameters[16].Value = obj_data[i].SNDYNSSDE_JE;
                    parameters[17].Value = obj_data[i].YJSDSE_JE;
                    parameters[18].Value = obj_data[i].YNSDSE_JE;
                    parameters[19].Value = obj_data[i].YYCB_JE;
                    parameters[20].Value = obj_data[i].YYSR_JE;
                    parameters[21].Value = obj_data[i].ZJGFTSDSE_JE;
                    parameters[22].Value = obj_data[i].ZSPM_DM;
                    parameters[23].Value = obj_data[i].ZYCZJZFPSKSDSE_JE;
                    parameters[24].Value = obj_data[i].LB;

                    // In the SQL, columns pair with placeholders by position. The 25 column names
                    // and the 25 @ placeholders must stay the same count and order, or values land
                    // in the wrong columns or the statement fails.
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append(" insert into T_ALROLIO_SB_QYSDS_A");
                    strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,BQYBTSE_JE,BYQDYJSDSE_JE,BYSL,BYYNSDSE_JE, ");
                    strSql.Append("  BYYNSSDE_JE,FPBL,FPSDSE_JE,FZGFTSDSE_JE,JMSDSE_JE,LRZE_JE, ");
                    strSql.Append("  QJSE_JE,SL,SNDYNSSDE_JE,YJSDSE_JE,YNSDSE_JE,YYCB_JE,YYSR_JE, ");
                    strSql.Append("  ZJGFTSDSE_JE,ZSPM_DM,ZYCZJZFPSKSDSE_JE,LB) ");
                    strSql.Append("values ");
                    strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@BQYBTSE_JE,@BYQDYJSDSE_JE,@BYSL,@BYYNSDSE_JE, ");
                    strSql.Append("  @BYYNSSDE_JE,@FPBL,@FPSDSE_JE,@FZGFTSDSE_JE,@JMSDSE_JE,@LRZE_JE, ");
                    strSql.Append("  @QJSE_JE,@SL,@SNDYNSSDE_JE,@YJSDSE_JE,@YNSDSE_JE,@YYCB_JE,@YYSR_JE, ");
                    strSql.Append("  @ZJGFTSDSE_JE,@ZSPM_DM,@ZYCZJZFPSKSDSE_JE,@LB) ");


                    // The parameter array and its SQL string are added in the same iteration. This
                    // keeps both lists the same length and aligned by index for ExecuteSqlTran.
                    arrList_Param.Add(parameters);
                    arrList_SQL.Add(strSql.ToString());


                }
                // Both lists go to ExecuteSqlTran in one call, and its boolean result becomes 1 or
                // 0.
                return SqlHelper.ExecuteSqlTran(arrList_SQL, arrList_Param) ? 1 : 0;
            }
            catch
            {
                // Any exception while building or executing ends here, with no logging, and the
                // method reports 0.
                return 0;
            }

        }



        /// <summary>
        /// 导入2012年业务表
        /// </summary>
        /// <param name="obj_data"></param>
        /// <returns></returns>
        public int Add_QYSDS_2012_A(System.Collections.Generic.List<T_ALROLIO_SB_QYSDS_A> obj_data)
        {
            // Same flow and target table as Add_QYSDS_A, but it also writes ten extra columns from
            // the same model type. Null input, exceptions and a false result from ExecuteSqlTran
            // all return 0 the same way.
            try
            {
                //创建参数列表
                System.Collections.Generic.List<FirebirdSql.Data.FirebirdClient.FbParameter[]> arrList_Param = new System.Collections.Generic.List<FirebirdSql.Data.FirebirdClient.FbParameter[]>();

                //创建语句列表
                System.Collections.Generic.List<string> arrList_SQL = new System.Collections.Generic.List<string>();
                // One INSERT and one 35-entry parameter array are built per record, in list order.
                for (int i = 0; i < obj_data.Count; i++)
                {
                    // Indexes 0 to 24 match Add_QYSDS_A exactly, and the ten new parameters follow
                    // at 25 to 34. New parameters must be added at the end, or the positional
                    // assignments below break.
                    FbParameter[] parameters = {
                          new FbParameter("@NSRSBM", FbDbType.VarChar,50),                       
						  new FbParameter("@SBRQ", FbDbType.VarChar,50),
                          new FbParameter("@SSQS", FbDbType.VarChar,50),
                          new FbParameter("@SSQZ", FbDbType.VarChar,50),
						  new FbParameter("@BQYBTSE_JE", FbDbType.Decimal ),
                          new FbParameter("@BYQDYJSDSE_JE", FbDbType.Decimal ),
                          new FbParameter("@BYSL", FbDbType.Decimal ),
                          new FbParameter("@BYYNSDSE_JE", FbDbType.Decimal ),
                          new FbParameter("@BYYNSSDE_JE", FbDbType.Decimal ),
						  new FbParameter("@FPBL", FbDbType.Decimal ),
                          new FbParameter("@FPSDSE_JE", FbDbType.Decimal ),
                          new FbParameter("@FZGFTSDSE_JE", FbDbType.Decimal ),
                          new FbParameter("@JMSDSE_JE", FbDbType.Decimal ),
                          new FbParameter("@LRZE_JE", FbDbType.Decimal ),
						  new FbParameter("@QJSE_JE", FbDbType.Decimal ),
                          new FbParameter("@SL", FbDbType.Decimal ),
                          new FbParameter("@SNDYNSSDE_JE", FbDbType.Decimal ),
                          new FbParameter("@YJSDSE_JE", FbDbType.Decimal ),
                          new FbParameter("@YNSDSE_JE", FbDbType.Decimal ),
						  new FbParameter("@YYCB_JE", FbDbType.Decimal ),
                          new FbParameter("@YYSR_JE", FbDbType.Decimal ),
                          new FbParameter("@ZJGFTSDSE_JE", FbDbType.Decimal ),
                          new FbParameter("@ZSPM_DM", FbDbType.Decimal ),
                          new FbParameter("@ZYCZJZFPSKSDSE_JE", FbDbType.Decimal ),
                          new FbParameter("@LB",FbDbType.Integer),
						  new FbParameter("@TDYWJSYNSSDE_JE", FbDbType.Decimal),
						  new FbParameter("@BZSSR_JE", FbDbType.Decimal),
						  new FbParameter("@MSSR_JE", FbDbType.Decimal),
						  new FbParameter("@MBYQNDKS_JE", FbDbType.Decimal),
						  new FbParameter("@SJLRE_JE", FbDbType.Decimal),
						  new FbParameter("@TDYWYJSDSE_JE", FbDbType.Decimal),
						  new FbParameter("@YQNDDJBQDJSE_JE", FbDbType.Decimal),
						  new FbParameter("@BQSJYBTSE_JE", FbDbType.Decimal),
						  new FbParameter("@ZJGDLSCJYBMYFTSDSE_JE", FbDbType.Decimal),
						  new FbParameter("@ZJGYCXFZJGYFTSDSE_JE", FbDbType.Decimal),
                              };
                    // Positional assignment again: slots 0 to 24 are filled exactly as in
                    // Add_QYSDS_A.
                    parameters[0].Value = obj_data[i].NSRSBM;
                    parameters[1].Value = obj_data[i].SBRQ;
                    parameters[2].Value = obj_data[i].SSQS;
                    parameters[3].Value = obj_data[i].SSQZ;
                    parameters[4].Value = obj_data[i].BQYBTSE_JE;
                    parameters[5].Value = obj_data[i].BYQDYJSDSE_JE;
                    parameters[6].Value = obj_data[i].BYSL;
                    parameters[7].Value = obj_data[i].BYYNSDSE_JE;
                    parameters[8].Value = obj_data[i].BYYNSSDE_JE;
                    parameters[9].Value = obj_data[i].FPBL;
                    parameters[10].Value = obj_data[i].FPSDSE_JE;
                    parameters[11].Value = obj_data[i].FZGFTSDSE_JE;
                    parameters[12].Value = obj_data[i].JMSDSE_JE;
                    parameters[13].Value = obj_data[i].LRZE_JE;
                    parameters[14].Value = obj_data[i].QJSE_JE;
                    parameters[15].Value = obj_data[i].SL;
                    parameters[16].Value = obj_data[i].SNDYNSSDE_JE;
                    parameters[17].Value = obj_data[i].YJSDSE_JE;
                    parameters[18].Value = obj_data[i].YNSDSE_JE;
                    parameters[19].Value = obj_data[i].YYCB_JE;
                    parameters[20].Value = obj_data[i].YYSR_JE;
                    parameters[21].Value = obj_data[i].ZJGFTSDSE_JE;
                    parameters[22].Value = obj_data[i].ZSPM_DM;
                    parameters[23].Value = obj_data[i].ZYCZJZFPSKSDSE_JE;
                    parameters[24].Value = obj_data[i].LB;
                    // Slots 25 to 34 take the ten extra properties, in the order declared in the
                    // array.
                    parameters[25].Value = obj_data[i].TDYWJSYNSSDE_JE;
                    parameters[26].Value = obj_data[i].BZSSR_JE;
                    parameters[27].Value = obj_data[i].MSSR_JE;
                    parameters[28].Value = obj_data[i].MBYQNDKS_JE;
                    parameters[29].Value = obj_data[i].SJLRE_JE;
                    parameters[30].Value = obj_data[i].TDYWYJSDSE_JE;
                    parameters[31].Value = obj_data[i].YQNDDJBQDJSE_JE;
                    parameters[32].Value = obj_data[i].BQSJYBTSE_JE;
                    parameters[33].Value = obj_data[i].ZJGDLSCJYBMYFTSDSE_JE;
                    parameters[34].Value = obj_data[i].ZJGYCXFZJGYFTSDSE_JE;

                    // The column list has 35 names: the same 25 as Add_QYSDS_A, then the ten extra
                    // ones. It must stay in step with the 35 placeholders in the VALUES clause.
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append(" insert into T_ALROLIO_SB_QYSDS_A");
                    strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,BQYBTSE_JE,BYQDYJSDSE_JE,BYSL,BYYNSDSE_JE, ");
                    strSql.Append("  BYYNSSDE_JE,FPBL,FPSDSE_JE,FZGFTSDSE_JE,JMSDSE_JE,LRZE_JE, ");
                    strSql.Append("  QJSE_JE,SL,SNDYNSSDE_JE,YJSDSE_JE,YNSDSE_JE,YYCB_JE,YYSR_JE, ");
                    strSql.Append("  ZJGFTSDSE_JE,ZSPM_DM,ZYCZJZFPSKSDSE_JE,LB, ");
                    // These ten columns line up one-to-one with parameters 25 to 34 and with the
                    // second group of placeholders below.
                    strSql.Append("   TDYWJSYNSSDE_JE,BZSSR_JE,MSSR_JE,MBYQNDKS_JE,SJLRE_JE,TDYWYJSDSE_JE, ");
                    strSql.Append("   YQNDDJBQDJSE_JE,BQSJYBTSE_JE,ZJGDLSCJYBMYFTSDSE_JE,ZJGYCXFZJGYFTSDSE_JE");
                    strSql.Append("  ) ");
                    strSql.Append("values ");
                    // The placeholder list repeats the column order. The ten extra placeholders
                    // start after @LB, just as the extra columns start after LB.
                    strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@BQYBTSE_JE,@BYQDYJSDSE_JE,@BYSL,@BYYNSDSE_JE, ");
                    strSql.Append("  @BYYNSSDE_JE,@FPBL,@FPSDSE_JE,@FZGFTSDSE_JE,@JMSDSE_JE,@LRZE_JE, ");
                    strSql.Append("  @QJSE_JE,@SL,@SNDYNSSDE_JE,@YJSDSE_JE,@YNSDSE_JE,@YYCB_JE,@YYSR_JE, ");
                    strSql.Append("  @ZJGFTSDSE_JE,@ZSPM_DM,@ZYCZJZFPSKSDSE_JE,@LB, ");
                    strSql.Append("   @TDYWJSYNSSDE_JE,@BZSSR_JE,@MSSR_JE,@MBYQNDKS_JE,@SJLRE_JE,@TDYWYJSDSE_JE, ");
                    strSql.Append("   @YQNDDJBQDJSE_JE,@BQSJYBTSE_JE,@ZJGDLSCJYBMYFTSDSE_JE,@ZJGYCXFZJGYFTSDSE_JE");
                    strSql.Append("  ) ");


                    // Appending both in one step keeps the two lists aligned by index.
                    arrList_Param.Add(parameters);
                    arrList_SQL.Add(strSql.ToString());


                }
                // Both lists go to ExecuteSqlTran in one call, and its boolean result is reported
                // as 1 or 0.
                return SqlHelper.ExecuteSqlTran(arrList_SQL, arrList_Param) ? 1 : 0;
            }
            catch
            {
                // Exceptions are swallowed, and the method reports 0.
                return 0;
            }
        }




        /// <summary>
        /// Inserts rows into T_ALROLIO_qysdsndsb_a_fb0101_C from a SortedList. Records are taken in
        /// ascending key order, and each one becomes a six-parameter INSERT. Returns 1 or 0 exactly
        /// as the other methods do.
        /// </summary>
        public int Add_fb0101(System.Collections.Generic.SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0101_C> obj_data)
        {
            try
            {
                //创建参数列表
                System.Collections.Generic.List<FirebirdSql.Data.FirebirdClient.FbParameter[]> arrList_Param = new System.Collections.Generic.List<FirebirdSql.Data.FirebirdClient.FbParameter[]>();

                //创建语句列表
                System.Collections.Generic.List<string> arrList_SQL = new System.Collections.Generic.List<string>();
                // i is a position among the keys, from 0 to Count-1. It is not itself a key, so
                // gaps in the keys do not matter.
                for (int i = 0; i < obj_data.Count; i++)
                {
                    // Keys[i] gives the i-th smallest key, and obj_data[_index] then looks the
                    // record up by that key. For keys {3, 7, 12}: i=0 reads obj_data[3], i=1 reads
                    // obj_data[7], and i=2 reads obj_data[12].
                    int _index = obj_data.Keys[i];
                    // Six positional slots: four VarChar(50) identifying fields, HC as
                    // VarChar(50), and JE as Decimal. Slot order must match the assignments below.
                    FbParameter[] parameters = {
                          new FbParameter("@NSRSBM", FbDbType.VarChar,50),                       
                          new FbParameter("@SBRQ", FbDbType.VarChar,50),
                          new FbParameter("@SSQS", FbDbType.VarChar,50),
                          new FbParameter("@SSQZ", FbDbType.VarChar,50),
						  new FbParameter("@HC", FbDbType.VarChar,50),
                          new FbParameter("@JE", FbDbType.Decimal )
                              };
                    // Every field is read from the same record, the one looked up by _index.
                    parameters[0].Value = obj_data[_index].NSRSBM;
                    parameters[1].Value = obj_data[_index].SBRQ;
                    parameters[2].Value = obj_data[_index].SSQS;
                    parameters[3].Value = obj_data[_index].SSQZ;
                    parameters[4].Value = obj_data[_index].HC;
                    parameters[5].Value = obj_data[_index].JE;
                

                    // The column list and the placeholder list must keep the same six names in the
                    // same order.
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append(" insert into T_ALROLIO_qysdsndsb_a_fb0101_C");
                    strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,JE ) ");
                    strSql.Append("values ");
                    strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@JE ) ");


                    // Both entries are added together, so statement i always runs with parameter
                    // array i.
                    arrList_Param.Add(parameters);
                    arrList_SQL.Add(strSql.ToString());


                }
                // The whole batch goes to ExecuteSqlTran in one call, and true or false becomes 1
                // or 0.
                return SqlHelper.ExecuteSqlTran(arrList_SQL, arrList_Param) ? 1 : 0;
            }
            catch
            {
                // A null obj_data or any thrown exception yields 0.
                return 0;
            }
            
        }

        /// <summary>
        /// Same flow as Add_fb0101, but it takes the fb0102 model type and inserts into
        /// T_ALROLIO_qysdsndsb_a_fb0102_C. Keys are visited in ascending order, and records are
        /// looked up by key.
        /// </summary>
        public int Add_fb0102(System.Collections.Generic.SortedList<int, T_ALROLIO_t_sb_qysdsndsb_a_fb0102_C> obj_data)
        {
            try
            {
                //创建参数列表
                System.Collections.Generic.List<FirebirdSql.Data.FirebirdClient.FbParameter[]> arrList_Param = new System.Collections.Generic.List<FirebirdSql.Data.FirebirdClient.FbParameter[]>();

                //创建语句列表
                System.Collections.Generic.List<string> arrList_SQL = new System.Collections.Generic.List<string>();
                // i counts positions from 0 to Count-1 and is turned into a key on the next line.
                for (int i = 0; i < obj_data.Count; i++)
                {
                    // For keys {1, 5}, i=0 reads obj_data[1] and i=1 reads obj_data[5].
                    int _index = obj_data.Keys[i];
                    // The layout matches Add_fb0101: four VarChar(50) identifiers, HC as
                    // VarChar(50), and JE as Decimal, all filled by position.
                    FbParameter[] parameters = {
                          new FbParameter("@NSRSBM", FbDbType.VarChar,50),                       
                          new FbParameter("@SBRQ", FbDbType.VarChar,50),
                          new FbParameter("@SSQS", FbDbType.VarChar,50),
                          new FbParameter("@SSQZ", FbDbType.VarChar,50),
						  new FbParameter("@HC", FbDbType.VarChar,50),
                          new FbParameter("@JE", FbDbType.Decimal )
                              };
                    // All six values come from the record stored under _index.
                    parameters[0].Value = obj_data[_index].NSRSBM;
                    parameters[1].Value = obj_data[_index].SBRQ;
                    parameters[2].Value = obj_data[_index].SSQS;
                    parameters[3].Value = obj_data[_index].SSQZ;
                    parameters[4].Value = obj_data[_index].HC;
                    parameters[5].Value = obj_data[_index].JE;


                    // The statement text is rebuilt identically for each record; only the target
                    // table differs from Add_fb0101.
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append(" insert into T_ALROLIO_qysdsndsb_a_fb0102_C");
                    strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,JE ) ");
                    strSql.Append("values ");
                    strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@JE ) ");


                    // Adding both entries in one iteration keeps the two lists the same length and
                    // aligned.
                    arrList_Param.Add(parameters);
                    arrList_SQL.Add(strSql.ToString());


                }
                // A single ExecuteSqlTran call handles the batch, and its boolean result becomes 1
                // or 0.
                return SqlHelper.ExecuteSqlTran(arrList_SQL, arrList_Param) ? 1 : 0;
            }
            catch
            {
                // Any exception, including a null obj_data at Count, is reported as 0 with no
                // other signal.
                return 0;
            }
        }

    }


}
