/*
 * Builds parameterised Firebird INSERT batches from keyed sets of model rows and hands each batch
 * to SqlHelper.ExecuteSqlTran. Each of the six Add_ methods walks its SortedList in ascending key
 * order. For every row it builds a fresh FbParameter array and an INSERT string, then appends both
 * to two parallel lists whose positions must stay matched. The methods share no state. Each
 * returns 1 when ExecuteSqlTran returns true, and 0 when it returns false or when anything inside
 * the try throws.
 */
using System;
using System.Collections.Generic;
using System.Text;
using M = Model;
using System.Data.SqlClient;
using FirebirdSql.Data.FirebirdClient;

namespace SQLDAL.SJDR
{
    public partial class DL_SBSJ
    {
        /// <summary>
        /// Queues one INSERT per entry into T_ALROLIO_qysdsndsb_a_fb06_C. Each INSERT carries five
        /// text columns of up to 50 characters and seventeen decimal columns, L1 through L17, so
        /// one row binds 22 parameters.
        /// </summary>
        public int Add_fb06(SortedList<int, M.T_ALROLIO_t_sb_qysdsndsb_a_fb06_C> obj_data)
        {
            // The try also covers list building, so a null obj_data (failing at Count) or a null
            // entry (failing at a property read) ends as a return of 0 instead of an exception.
            try
            {
                // list_par and list_sql form parallel lists: the statement at position n in
                // list_sql is meant to bind the parameter array at position n in list_par.
                List<FbParameter[]> list_par = new List<FbParameter[]>();
                List<string> list_sql = new List<string>();
                // The loop runs by index, and the key comes from Keys[i], so rows are queued in
                // ascending key order. For example, keys {7, 3} give i=0 → key 3 and i=1 → key 7,
                // producing two statements in that order.
                for (int i = 0; i < obj_data.Count; i++)
                {
                    int key = obj_data.Keys[i];
                    
                    // A new array is created for every row because list_par stores references;
                    // reusing one array would leave every queued entry holding the last row's
                    // values.
                    FbParameter[] forspotvites = new FbParameter[] {					
					new FbParameter("@NSRSBM", FbDbType.VarChar,50) ,            
                    new FbParameter("@SBRQ", FbDbType.VarChar,50) ,            
                    new FbParameter("@SSQS", FbDbType.VarChar,50) ,            
                    new FbParameter("@SSQZ", FbDbType.VarChar,50) ,            
                    new FbParameter("@HC", FbDbType.VarChar,50) ,            
                    new FbParameter("@L1", FbDbType.Decimal) ,            
                    new FbParameter("@L2", FbDbType.Decimal) ,            
                    new FbParameter("@L3", FbDbType.Decimal) ,            
                    new FbParameter("@L4", FbDbType.Decimal) ,            
                    new FbParameter("@L5", FbDbType.Decimal) ,            
                    new FbParameter("@L6", FbDbType.Decimal) ,            
                    new FbParameter("@L7", FbDbType.Decimal) ,            
                    new FbParameter("@L8", FbDbType.Decimal) ,            
                    new FbParameter("@L9", FbDbType.Decimal) ,            
                    new FbParameter("@L10", FbDbType.Decimal) ,            
                    new FbParameter("@L11", FbDbType.Decimal) ,            
                    new FbParameter("@L12", FbDbType.Decimal) ,            
                    new FbParameter("@L13", FbDbType.Decimal) ,            
                    new FbParameter("@L14", FbDbType.Decimal) ,            
                    new FbParameter("@L15", FbDbType.Decimal) ,            
                    new FbParameter("@L16", FbDbType.Decimal) ,            
                    new FbParameter("@L17", FbDbType.Decimal)            
};
// Values are assigned by position, so index k must match the k-th parameter declared above: here
// 0–4 are the text fields and 5–21 are L1–L17. Adding a column means adding a parameter, an
// assignment, a column name and a placeholder in step.
forspotvites[0].Value =obj_data[key].NSRSBM;            
forspotvites[1].Value =obj_data[key].SBRQ;            
forspotvites[2].Value =obj_data[key].SSQS;            
forspotvites[3].Value =obj_data[key].SSQZ;            
forspotvites[4].Value =obj_data[key].HC;            
forspotvites[5].Value =obj_data[key].L1;            
forspotvites[6].Value =obj_data[key].L2;            
forspotvites[7].Value =obj_data[key].L3;            
forspotvites[8].Value =obj_data[key].L4;            
forspotvites[9].Value =obj_data[key].L5;            
forspotvites[10].Value =obj_data[key].L6;            
forspotvites[11].Value =obj_data[key].L7;            
forspotvites[12].Value =obj_data[key].L8;            
forspotvites[13].Value =obj_data[key].L9;            
forspotvites[14].Value =obj_data[key].L10;            
forspotvites[15].Value =obj_data[key].L11;            
forspotvites[16].Value =obj_data[key].L12;            
forspotvites[17].Value =obj_data[key].L13;            
forspotvites[18].Value =obj_data[key].L14;            
forspotvites[19].Value =obj_data[key].L15;            
forspotvites[20].Value =obj_data[key].L16;            
forspotvites[21].Value =obj_data[key].L17;            

                    // The SQL text is identical for every row; only the bound values differ, and
                    // they are matched to placeholders by their @ names.
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append(" insert into T_ALROLIO_qysdsndsb_a_fb06_C");
					strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,L1,L2,L3,L4,L5,L6,L7,L8,L9,L10,L11,L12,L13,L14,L15,L16,L17 ) ");					
            		strSql.Append("values ");	
					strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@L1,@L2,@L3,@L4,@L5,@L6,@L7,@L8,@L9,@L10,@L11,@L12,@L13,@L14,@L15,@L16,@L17 ) ");						
                    // Both lists are appended at the same point in each pass, which keeps their
                    // positions aligned for ExecuteSqlTran.
                    list_par.Add(forspotvites);
                    list_sql.Add(strSql.ToString());
                }
                // The boolean from ExecuteSqlTran is mapped to 1 for true and 0 for false.
                return SqlHelper.ExecuteSqlTran(list_sql , list_par)==true?1:0;
            }
            catch
            {
                // Every exception is absorbed here, so a caller sees the same 0 for a thrown error
                // as for a false result from ExecuteSqlTran.
                return 0;
            }

        }										
        /// <summary>
        /// Follows the same pattern as Add_fb06 but targets T_ALROLIO_qysdsndsb_a_fb07_C with only
        /// five decimal columns, L1 through L5, giving ten parameters per row.
        /// </summary>
        public int Add_fb07(SortedList<int, M.T_ALROLIO_t_sb_qysdsndsb_a_fb07_C> obj_data)
        {
            // A null list or a null entry throws inside this try and comes back as 0.
            try
            {
                List<FbParameter[]> list_par = new List<FbParameter[]>();
                List<string> list_sql = new List<string>();
                // Rows are queued in ascending key order because the key is read from Keys[i]
                // rather than taken from i itself.
                for (int i = 0; i < obj_data.Count; i++)
                {
                    int key = obj_data.Keys[i];
                    
                    // A fresh array per row keeps each queued entry's values separate in list_par.
                    FbParameter[] forspotvites = new FbParameter[] {					
					new FbParameter("@NSRSBM", FbDbType.VarChar,50) ,            
                    new FbParameter("@SBRQ", FbDbType.VarChar,50) ,            
                    new FbParameter("@SSQS", FbDbType.VarChar,50) ,            
                    new FbParameter("@SSQZ", FbDbType.VarChar,50) ,            
                    new FbParameter("@HC", FbDbType.VarChar,50) ,            
                    new FbParameter("@L1", FbDbType.Decimal) ,            
                    new FbParameter("@L2", FbDbType.Decimal) ,            
                    new FbParameter("@L3", FbDbType.Decimal) ,            
                    new FbParameter("@L4", FbDbType.Decimal) ,            
                    new FbParameter("@L5", FbDbType.Decimal)            
};
// Positions 0–9 must follow the declaration order above: the text fields come first, then L1–L5.
forspotvites[0].Value =obj_data[key].NSRSBM;            
forspotvites[1].Value =obj_data[key].SBRQ;            
forspotvites[2].Value =obj_data[key].SSQS;            
forspotvites[3].Value =obj_data[key].SSQZ;            
forspotvites[4].Value =obj_data[key].HC;            
forspotvites[5].Value =obj_data[key].L1;            
forspotvites[6].Value =obj_data[key].L2;            
forspotvites[7].Value =obj_data[key].L3;            
forspotvites[8].Value =obj_data[key].L4;            
forspotvites[9].Value =obj_data[key].L5;            

                    StringBuilder strSql = new StringBuilder();
                    strSql.Append(" insert into T_ALROLIO_qysdsndsb_a_fb07_C");
					strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,L1,L2,L3,L4,L5 ) ");					
            		strSql.Append("values ");	
					// The ten placeholders match the ten declared parameter names one for one; a
					// name missing on either side would leave a value unbound.
					strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@L1,@L2,@L3,@L4,@L5  ) ");						
                    list_par.Add(forspotvites);
                    list_sql.Add(strSql.ToString());
                }
                // Returns 1 only when ExecuteSqlTran reports true for the whole queued list.
                return SqlHelper.ExecuteSqlTran(list_sql , list_par)==true?1:0;
            }
            catch
            {
                // Any exception, including one from building the lists, yields 0.
                return 0;
            }

        }										
        /// <summary>
        /// Targets T_ALROLIO_qysdsndsb_a_fb08_C with one decimal column, JE, after the five
        /// 50-character text columns, so each row binds six parameters.
        /// </summary>
        public int Add_fb08(SortedList<int, M.T_ALROLIO_t_sb_qysdsndsb_a_fb08_C> obj_data)
        {
            try
            {
                List<FbParameter[]> list_par = new List<FbParameter[]>();
                List<string> list_sql = new List<string>();
                for (int i = 0; i < obj_data.Count; i++)
                {
                    // Keys[i] yields keys in ascending order, so statement n corresponds to the
                    // n-th smallest key.
                    int key = obj_data.Keys[i];
                    
                    // The array is rebuilt per row because list_par holds references to it.
                    FbParameter[] forspotvites = new FbParameter[] {					
					new FbParameter("@NSRSBM", FbDbType.VarChar,50) ,            
                    new FbParameter("@SBRQ", FbDbType.VarChar,50) ,            
                    new FbParameter("@SSQS", FbDbType.VarChar,50) ,            
                    new FbParameter("@SSQZ", FbDbType.VarChar,50) ,            
                    new FbParameter("@HC", FbDbType.VarChar,50) ,            
                    new FbParameter("@JE", FbDbType.Decimal)            
};
forspotvites[0].Value =obj_data[key].NSRSBM;            
forspotvites[1].Value =obj_data[key].SBRQ;            
forspotvites[2].Value =obj_data[key].SSQS;            
forspotvites[3].Value =obj_data[key].SSQZ;            
forspotvites[4].Value =obj_data[key].HC;            
// Index 5 is the only decimal slot here and carries JE.
forspotvites[5].Value =obj_data[key].JE;            

                    StringBuilder strSql = new StringBuilder();
                    strSql.Append(" insert into T_ALROLIO_qysdsndsb_a_fb08_C");
					strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,JE ) ");					
            		strSql.Append("values ");	
					// The placeholder order mirrors the column list above, though binding itself
					// goes by name.
					strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@JE  ) ");						
                    list_par.Add(forspotvites);
                    list_sql.Add(strSql.ToString());
                }
                // The return value is 1 when ExecuteSqlTran returns true and 0 otherwise.
                return SqlHelper.ExecuteSqlTran(list_sql , list_par)==true?1:0;
            }
            catch
            {
                // Exceptions become 0, the same value as a false result.
                return 0;
            }

        }										
        /// <summary>
        /// Targets T_ALROLIO_qysdsndsb_a_fb09_C with decimal columns L1 through L8, giving thirteen
        /// parameters per row.
        /// </summary>
        public int Add_fb09(SortedList<int, M.T_ALROLIO_t_sb_qysdsndsb_a_fb09_C> obj_data)
        {
            try
            {
                List<FbParameter[]> list_par = new List<FbParameter[]>();
                List<string> list_sql = new List<string>();
                // With an empty SortedList the loop does not run, and two empty lists are passed
                // on, so the outcome depends only on ExecuteSqlTran.
                for (int i = 0; i < obj_data.Count; i++)
                {
                    int key = obj_data.Keys[i];
                    
                    // The array is created per row so earlier queued rows keep their own values.
                    FbParameter[] forspotvites = new FbParameter[] {					
					new FbParameter("@NSRSBM", FbDbType.VarChar,50) ,            
                    new FbParameter("@SBRQ", FbDbType.VarChar,50) ,            
                    new FbParameter("@SSQS", FbDbType.VarChar,50) ,            
                    new FbParameter("@SSQZ", FbDbType.VarChar,50) ,            
                    new FbParameter("@HC", FbDbType.VarChar,50) ,            
                    new FbParameter("@L1", FbDbType.Decimal) ,            
                    new FbParameter("@L2", FbDbType.Decimal) ,            
                    new FbParameter("@L3", FbDbType.Decimal) ,            
                    new FbParameter("@L4", FbDbType.Decimal) ,            
                    new FbParameter("@L5", FbDbType.Decimal) ,            
                    new FbParameter("@L6", FbDbType.Decimal) ,            
                    new FbParameter("@L7", FbDbType.Decimal) ,            
                    new FbParameter("@L8", FbDbType.Decimal)            
};
// Indices 0–12 must stay in declaration order: 0–4 are text and 5–12 are L1–L8.
forspotvites[0].Value =obj_data[key].NSRSBM;            
forspotvites[1].Value =obj_data[key].SBRQ;            
forspotvites[2].Value =obj_data[key].SSQS;            
forspotvites[3].Value =obj_data[key].SSQZ;            
forspotvites[4].Value =obj_data[key].HC;            
forspotvites[5].Value =obj_data[key].L1;            
forspotvites[6].Value =obj_data[key].L2;            
forspotvites[7].Value =obj_data[key].L3;            
forspotvites[8].Value =obj_data[key].L4;            
forspotvites[9].Value =obj_data[key].L5;            
forspotvites[10].Value =obj_data[key].L6;            
forspotvites[11].Value =obj_data[key].L7;            
forspotvites[12].Value =obj_data[key].L8;            

                    StringBuilder strSql = new StringBuilder();
                    strSql.Append(" insert into T_ALROLIO_qysdsndsb_a_fb09_C");
					strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,L1,L2,L3,L4,L5,L6,L7,L8 ) ");					
            		strSql.Append("values ");	
					// Thirteen placeholders here match the thirteen parameters declared above.
					strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@L1,@L2,@L3,@L4,@L5,@L6,@L7,@L8 ) ");						
                    list_par.Add(forspotvites);
                    list_sql.Add(strSql.ToString());
                }
                // A true result from ExecuteSqlTran maps to 1; anything else maps to 0.
                return SqlHelper.ExecuteSqlTran(list_sql , list_par)==true?1:0;
            }
            catch
            {
                // A thrown exception is reported as 0 with no further detail.
                return 0;
            }

        }										
        /// <summary>
        /// Uses the same six-column layout as Add_fb08 (five text columns plus JE) but writes to
        /// T_ALROLIO_t_sb_qysdsndsb_a_zb.
        /// </summary>
        public int Add_zb(SortedList<int, M.T_ALROLIO_t_sb_qysdsndsb_a_zb> obj_data)
        {
            try
            {
                List<FbParameter[]> list_par = new List<FbParameter[]>();
                List<string> list_sql = new List<string>();
                for (int i = 0; i < obj_data.Count; i++)
                {
                    // The key is read from Keys[i], so rows are processed in ascending key order.
                    int key = obj_data.Keys[i];
                    
                    // A separate array per row keeps each queued entry's bound values distinct.
                    FbParameter[] forspotvites = new FbParameter[] {					
					new FbParameter("@NSRSBM", FbDbType.VarChar,50) ,            
                    new FbParameter("@SBRQ", FbDbType.VarChar,50) ,            
                    new FbParameter("@SSQS", FbDbType.VarChar,50) ,            
                    new FbParameter("@SSQZ", FbDbType.VarChar,50) ,            
                    new FbParameter("@HC", FbDbType.VarChar,50) ,            
                    new FbParameter("@JE", FbDbType.Decimal)            
};
forspotvites[0].Value =obj_data[key].NSRSBM;            
forspotvites[1].Value =obj_data[key].SBRQ;            
forspotvites[2].Value =obj_data[key].SSQS;            
forspotvites[3].Value =obj_data[key].SSQZ;            
forspotvites[4].Value =obj_data[key].HC;            
// JE is the single decimal value, at index 5.
forspotvites[5].Value =obj_data[key].JE;            

                    StringBuilder strSql = new StringBuilder();
                    // The table name here is the only difference from Add_fb08's SQL; the column
                    // and placeholder lists are the same.
                    strSql.Append(" insert into T_ALROLIO_t_sb_qysdsndsb_a_zb");
					strSql.Append(" (NSRSBM,SBRQ,SSQS,SSQZ,HC,JE ) ");					
            		strSql.Append("values ");	
					strSql.Append(" (@NSRSBM,@SBRQ,@SSQS,@SSQZ,@HC,@JE ) ");						
                    list_par.Add(forspotvites);
                    list_sql.Add(strSql.ToString());
                }
                // Returns 1 when ExecuteSqlTran returns true and 0 otherwise.
                return SqlHelper.ExecuteSqlTran(list_sql , list_par)==true?1:0;
            }
            catch
            {
                // Any exception yields 0.
                return 0;
            }

        }										
        /// <summary>
        /// Inserts into T_ALROLIO_T_SB_HSQJ_LRB using a different column set from the other
        /// methods. Each row carries eleven values: nine text columns and two decimal columns, QNLJ
        /// and BNLJ.
        /// </summary>
        public int Add_hj_lrb(SortedList<int, M.T_ALROLIO_T_SB_HSQJ_LRB> obj_data)
        {
            try
            {
                List<FbParameter[]> list_par = new List<FbParameter[]>();
                List<string> list_sql = new List<string>();
                for (int i = 0; i < obj_data.Count; i++)
                {
                    // Rows are queued in ascending key order through Keys[i].
                    int key = obj_data.Keys[i];
                    
                    // Text sizes here differ from the other methods: NSRSBM allows 50 characters,
                    // MC allows 200, and every other text parameter allows 10.
                    FbParameter[] forspotvites = new FbParameter[] {					
					new FbParameter("@NSRSBM", FbDbType.VarChar,50) ,            
                    new FbParameter("@BB_BH", FbDbType.VarChar,10) ,            
                    new FbParameter("@SSQS", FbDbType.VarChar,10) ,            
                    new FbParameter("@MC_DM", FbDbType.VarChar,10) ,            
                    new FbParameter("@MC", FbDbType.VarChar,200) ,            
                    new FbParameter("@HC_DM", FbDbType.VarChar,10) ,            
                    new FbParameter("@HC", FbDbType.VarChar,10) ,            
                    new FbParameter("@QNLJ_DM", FbDbType.VarChar,10) ,            
                    new FbParameter("@QNLJ", FbDbType.Decimal) ,            
                    new FbParameter("@BNLJ_DM", FbDbType.VarChar,10) ,            
                    new FbParameter("@BNLJ", FbDbType.Decimal)            
};
// Positions 0–10 must follow the declaration order above; only 8 (QNLJ) and 10 (BNLJ) are decimal.
forspotvites[0].Value =obj_data[key].NSRSBM;            
forspotvites[1].Value =obj_data[key].BB_BH;            
forspotvites[2].Value =obj_data[key].SSQS;            
forspotvites[3].Value =obj_data[key].MC_DM;            
forspotvites[4].Value =obj_data[key].MC;            
forspotvites[5].Value =obj_data[key].HC_DM;            
forspotvites[6].Value =obj_data[key].HC;            
forspotvites[7].Value =obj_data[key].QNLJ_DM;            
// Each decimal amount is preceded by its _DM text column, both in the parameter array and in the
// column list.
forspotvites[8].Value =obj_data[key].QNLJ;            
forspotvites[9].Value =obj_data[key].BNLJ_DM;            
forspotvites[10].Value =obj_data[key].BNLJ;            

                    StringBuilder strSql = new StringBuilder();
                    strSql.Append(" insert into T_ALROLIO_T_SB_HSQJ_LRB");
					strSql.Append(" (NSRSBM,BB_BH,SSQS,MC_DM,MC,HC_DM,HC,QNLJ_DM,QNLJ,BNLJ_DM,BNLJ ) ");					
            		strSql.Append("values ");	
					// The eleven placeholders pair by name with the eleven parameters declared
					// above.
					strSql.Append(" (@NSRSBM,@BB_BH,@SSQS,@MC_DM,@MC,@HC_DM,@HC,@QNLJ_DM,@QNLJ,@BNLJ_DM,@BNLJ ) ");						
                    list_par.Add(forspotvites);
                    list_sql.Add(strSql.ToString());
                }
                // The statements and parameter arrays are passed together, with their positions
                // aligned.
                return SqlHelper.ExecuteSqlTran(list_sql , list_par)==true?1:0;
            }
            catch
            {
                // As in the other methods, exceptions are absorbed and reported as 0.
                return 0;
            }

        }										
	
    }
}
