/*
 * Copies the rows of a fixed set of T_ALROLIO_ tables from one location to another by generating
 * SQL text, not by moving rows through C#. BackUp_Data creates one ArrayList and passes it to a
 * chain of private Add_ helpers. Each helper appends exactly two statements for its table: a
 * DELETE on the new_path side, then an INSERT ... SELECT that reads the same-named table on the
 * old_path side. Nothing runs while the list is being built. The finished list goes to
 * SqlHelper.ExecuteSqlTran in a single call, so statements keep the order in which the helpers
 * added them. The two path strings are the only values the helpers share, and each is spliced as
 * plain text in front of the table name.
 */
using System;
using System.Collections;

namespace SQLDAL.SJDR
{
	//SJBF
	public class DL_SJBF
	{
        /// <summary>
        /// Returns the bool that SqlHelper.ExecuteSqlTran reports for the whole batch, or false if
        /// any exception escapes while the statements are built or run. With the 27 helpers called
        /// here, the list holds 54 strings, alternating DELETE and INSERT table by table. Neither
        /// path is checked for null or empty. A null string concatenates as empty in C#, so the
        /// table name would then follow the keyword with nothing in front of it.
        /// </summary>
        public bool BackUp_Data(String old_path, String new_path)
        {

            try
            {
                // Each helper appends to this one instance and none replaces it, so the list that
                // reaches SqlHelper.ExecuteSqlTran holds the output of all of them in call order.
                ArrayList alist = new ArrayList();

                // The call order below fixes the execution order: one table after another, with
                // each table's DELETE immediately followed by its INSERT. Moving a call moves both
                // of its statements together, and a call left out leaves its table untouched.
                Add_SB_QYSDS_A(ref alist, old_path, new_path);              
                Add_SB_QYSDS_B(ref alist, old_path, new_path);
                // T_ALROLIO_SB_ZZS_XGM_MX rows carry PK_ZZS_XGM_ZB, the key column of
                // T_ALROLIO_SB_ZZS_XGM_ZB. Both tables are emptied and refilled in the same batch, so
                // the pairing in the source is copied over unchanged.
                Add_SB_ZZS_XGM_MX(ref alist, old_path, new_path);
                // This pair lands directly after the T_ALROLIO_SB_ZZS_XGM_MX pair, so within the
                // batch the detail table is emptied and refilled before this one is.
                Add_SB_ZZS_XGM_ZB(ref alist, old_path, new_path);
                // The thirteen fb helpers that follow share a shape: seven leading columns (the
                // key, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC) followed by columns specific to each
                // table.
                Add_t_sb_qysdsndsb_a_fb0101_C(ref alist, old_path, new_path);
                Add_t_sb_qysdsndsb_a_fb0102_C(ref alist, old_path, new_path);
                Add_t_sb_qysdsndsb_a_fb0103_C(ref alist, old_path, new_path);
                Add_t_sb_qysdsndsb_a_fb0201_C(ref alist, old_path, new_path);
                Add_t_sb_qysdsndsb_a_fb0202_C(ref alist, old_path, new_path);
                Add_t_sb_qysdsndsb_a_fb0203_C(ref alist, old_path, new_path);
                Add_t_sb_qysdsndsb_a_fb03_C(ref alist, old_path, new_path);
                Add_t_sb_qysdsndsb_a_fb04_C(ref alist, old_path, new_path);
                Add_t_sb_qysdsndsb_a_fb05_C(ref alist, old_path, new_path);
                Add_t_sb_qysdsndsb_a_fb06_C(ref alist, old_path, new_path);
                Add_t_sb_qysdsndsb_a_fb07_C(ref alist, old_path, new_path);
                Add_t_sb_qysdsndsb_a_fb08_C(ref alist, old_path, new_path);
                Add_t_sb_qysdsndsb_a_fb09_C(ref alist, old_path, new_path);
                Add_t_sb_qysdsndsb_a_jbxx_c(ref alist, old_path, new_path);
                Add_t_sb_qysdsndsb_a_zb(ref alist, old_path, new_path);
                // The remaining tables no longer always begin their column lists with a PK_ key.
                // ZZS_ZB_C, ZZSYBNSRC, ZJJG, ZBXS and FSZ start with other columns.
                Add_YYS_CZZS_C(ref alist, old_path, new_path);
                Add_ZCFZB_C(ref alist, old_path, new_path);
                Add_ZZS_ZB_C(ref alist, old_path, new_path);
                Add_ZZSYBNSRC(ref alist, old_path, new_path);                               
                Add_SYB_C(ref alist, old_path, new_path);               
                Add_ZJJG(ref alist, old_path, new_path);                
                Add_ZBXS(ref alist, old_path, new_path);
                Add_FSZ(ref alist, old_path, new_path);
                // The list is handed over in one call only after it is complete. If building any
                // statement threw, this line is never reached, nothing is executed, and the catch
                // below returns false.
                return SqlHelper.ExecuteSqlTran(alist);
            }
            catch
            {
                // Any exception, whether from building strings or from SqlHelper.ExecuteSqlTran,
                // is swallowed here. The caller gets only false, with no detail on which table or
                // statement was involved.
                return false;
            }
        }

        /// <summary>
        /// Appends the delete-and-copy pair for T_ALROLIO_SB_QYSDS_A. The INSERT names 27 columns
        /// and the SELECT reads the same 27 in the same order. INSERT ... SELECT matches them by
        /// position, so adding, removing or reordering a column in one list but not the other
        /// either fails on a count mismatch or writes values into the wrong column.
        /// </summary>
        private void Add_SB_QYSDS_A(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_SB_QYSDS_A";            

            // DELETE without a WHERE clause removes every row from the target table. It has to be
            // added before the INSERT, because the reverse order would wipe the rows just copied.
            // For new_path "P" this produces "DELETE from  P T_ALROLIO_SB_QYSDS_A".
            SQLStringList.Add("DELETE from  " + new_path +" "+ tbname);
            // The statement is built fragment by fragment, and each fragment starts with a space
            // so identifiers from adjacent fragments never fuse. For example, " )" after "
            // FPSDSE_JE" yields "FPSDSE_JE )" rather than "FPSDSE_JE)" glued to the next word.
            string strsql = "";
            // Only the listed columns receive source values. Any other column in the target table
            // gets its default or NULL, or the INSERT fails if the column allows neither.
            strsql += " INSERT INTO " + new_path + " " + tbname + " (";
            strsql += " PK_QYSDS_A, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, LB, ZSPM_DM, YYSR_JE,";
            strsql += " YYCB_JE, LRZE_JE, SL, YNSDSE_JE, JMSDSE_JE, YJSDSE_JE, QJSE_JE,";
            strsql += " BQYBTSE_JE, SNDYNSSDE_JE, BYYNSSDE_JE, BYSL, BYYNSDSE_JE,";
            strsql += " BYQDYJSDSE_JE, ZJGFTSDSE_JE, ZYCZJZFPSKSDSE_JE, FZGFTSDSE_JE, FPBL,";
            strsql += " FPSDSE_JE";
            strsql += " )";
            // The last column in each list carries no trailing comma. The fragment before " )" or
            // " FROM " must keep it that way, or the statement is rejected.
            strsql += " SELECT  ";
            strsql += " PK_QYSDS_A, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, LB, ZSPM_DM, YYSR_JE,";
            strsql += " YYCB_JE, LRZE_JE, SL, YNSDSE_JE, JMSDSE_JE, YJSDSE_JE, QJSE_JE,";
            strsql += " BQYBTSE_JE, SNDYNSSDE_JE, BYYNSSDE_JE, BYSL, BYYNSDSE_JE,";
            strsql += " BYQDYJSDSE_JE, ZJGFTSDSE_JE, ZYCZJZFPSKSDSE_JE, FZGFTSDSE_JE, FPBL,";
            strsql += " FPSDSE_JE";            
            // There is no WHERE clause after FROM, so every source row is copied. An empty source
            // table leaves the target empty once the preceding DELETE has run.
            strsql += " FROM ";
            // old_path is spliced the same way as new_path: its text, one space, then the table
            // name. With old_path "S", the statement ends with " FROM  S T_ALROLIO_SB_QYSDS_A".
            strsql += " " + old_path + " " + tbname;
            // The INSERT is added right after its DELETE, keeping the pair adjacent in the list.
            SQLStringList.Add(strsql);            
        }

        /// <summary>
        /// Same delete-then-copy pair for T_ALROLIO_SB_QYSDS_B, with 23 columns. Here SBRQ and DRRQ
        /// come last in both lists rather than near the front. That placement is harmless because
        /// the INSERT names its columns explicitly.
        /// </summary>
        private void Add_SB_QYSDS_B(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_SB_QYSDS_B";

            SQLStringList.Add("DELETE from  " + new_path +" "+ tbname);
            // Starting with a space instead of an empty string only adds leading whitespace, which
            // SQL ignores.
            string strsql = " ";
            strsql += " INSERT INTO " + new_path + " " + tbname + " (";
            strsql += " PK_QYSDS_B, NSRSBM, ZSPM_DM, SSQS, SSQZ, SRZE_JE, SRYSSDL,";
            strsql += " SRYNSSDE_JE, CBFYZE_JE, CBYSSDL, CBYNSSDE_JE, JFZCZE_JE, JFYSSDL,";
            strsql += " HSSR_JE, YNSSDE_JE, SL, YNSDSE_JE, JMSDSE_JE, YJSDSE_JE, QJSE_JE,";
            strsql += " YBTSE_JE, SBRQ, DRRQ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " PK_QYSDS_B, NSRSBM, ZSPM_DM, SSQS, SSQZ, SRZE_JE, SRYSSDL,";
            strsql += " SRYNSSDE_JE, CBFYZE_JE, CBYSSDL, CBYNSSDE_JE, JFZCZE_JE, JFYSSDL,";
            strsql += " HSSR_JE, YNSSDE_JE, SL, YNSDSE_JE, JMSDSE_JE, YJSDSE_JE, QJSE_JE,";
            strsql += " YBTSE_JE, SBRQ, DRRQ";
            strsql += " FROM ";
            strsql += " " + old_path + " " + tbname;
            
            SQLStringList.Add(strsql);            
        }

        /// <summary>
        /// Same delete-then-copy pattern. LB is the last column in both lists here and in
        /// T_ALROLIO_SB_ZZS_XGM_ZB below.
        /// </summary>
        private void Add_SB_ZZS_XGM_MX(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            // Sixteen columns. PK_ZZS_XGM_ZB is copied as a plain value; nothing in this method
            // looks it up or checks it against the other table.
            string tbname="T_ALROLIO_SB_ZZS_XGM_MX";


            SQLStringList.Add("DELETE from  " + new_path +" "+ tbname);
            string strsql = " ";
            strsql += " INSERT INTO " + new_path + " " + tbname + " (";
            strsql += " PK_ZZS_XGM_MX, PK_ZZS_XGM_ZB, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ,";
            strsql += " ZSPM_DM, XSE_JE, SYSL, YN_SE, JM_SE, JMSPZWH_XH, YINA_SE, YJ_SE,";
            strsql += " LB ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " PK_ZZS_XGM_MX, PK_ZZS_XGM_ZB, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ,";
            strsql += " ZSPM_DM, XSE_JE, SYSL, YN_SE, JM_SE, JMSPZWH_XH, YINA_SE, YJ_SE,";
            strsql += " LB ";
            strsql += " FROM ";
            strsql += " " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }

        /// <summary>
        /// Same delete-then-copy pattern for the table whose key PK_ZZS_XGM_ZB appears in
        /// T_ALROLIO_SB_ZZS_XGM_MX rows.
        /// </summary>
        private void Add_SB_ZZS_XGM_ZB(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            // Twenty-one columns, copied in the same positional order on both sides.
            string tbname="T_ALROLIO_SB_ZZS_XGM_ZB";

            SQLStringList.Add("DELETE from  " + new_path +" "+ tbname);
            string strsql = " ";
            strsql += " INSERT INTO " + new_path + " " + tbname + " (";
            strsql += " PK_ZZS_XGM_ZB, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, ZZSHWLW_JE,";
            strsql += " YSDKZYFPBHS_JE, SKQKJPTFPBHS_JE, XSSYGDZCBHS_JE, ";
            strsql += " GDZCDKZYFPBHS_JE, MSHWLW_JE, MSDKZYFPBHS_JE, CKMS_JE, ";
            strsql += " CKDKZYFPBHS_JE, YN_SE, JM_SE, YNHJ_SE, YJ_SE, YBT_SE, LB ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " PK_ZZS_XGM_ZB, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, ZZSHWLW_JE,";
            strsql += " YSDKZYFPBHS_JE, SKQKJPTFPBHS_JE, XSSYGDZCBHS_JE, ";
            strsql += " GDZCDKZYFPBHS_JE, MSHWLW_JE, MSDKZYFPBHS_JE, CKMS_JE, ";
            strsql += " CKDKZYFPBHS_JE, YN_SE, JM_SE, YNHJ_SE, YJ_SE, YBT_SE, LB ";
            strsql += " FROM ";
            strsql += " " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }
        /// <summary>
        /// Eight columns, the shortest fb shape: the shared seven plus JE. The spacing around
        /// "from" in the DELETE literal varies between helpers, but the resulting statement means
        /// the same.
        /// </summary>
        private void Add_t_sb_qysdsndsb_a_fb0101_C(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_qysdsndsb_a_fb0101_C";

            SQLStringList.Add("DELETE  from " + new_path +" "+ tbname);
            string strsql = " ";
            strsql += " INSERT INTO " + new_path + " " + tbname + " (";
            strsql += " PK_QYSDS_FB101, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, JE ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " PK_QYSDS_FB101, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, JE ";
            strsql += " FROM ";
            strsql += " " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }

        /// <summary>
        /// Same eight-column shape, keyed by PK_QYSDS_FB102.
        /// </summary>
        private void Add_t_sb_qysdsndsb_a_fb0102_C(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_qysdsndsb_a_fb0102_C";

            SQLStringList.Add("DELETE  from  " + new_path +" "+ tbname);
            string strsql = " ";
            strsql += " INSERT INTO " + new_path + " " + tbname + " (";
            strsql += " PK_QYSDS_FB102, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, JE ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " PK_QYSDS_FB102, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, JE ";
            strsql += " FROM ";
            strsql += " " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }

        /// <summary>
        /// Same eight-column shape, keyed by PK_QYSDS_FB103.
        /// </summary>
        private void Add_t_sb_qysdsndsb_a_fb0103_C(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_qysdsndsb_a_fb0103_C";

            SQLStringList.Add("DELETE from  " + new_path +" "+ tbname);
            string strsql = " ";
            strsql += " INSERT INTO " + new_path + " " + tbname + " (";
            strsql += " PK_QYSDS_FB103, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, JE ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " PK_QYSDS_FB103, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, JE ";
            strsql += " FROM ";
            strsql += " " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }

        /// <summary>
        /// Same eight-column shape, keyed by PK_QYSDS_FB201.
        /// </summary>
        private void Add_t_sb_qysdsndsb_a_fb0201_C(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_qysdsndsb_a_fb0201_C";

            SQLStringList.Add("DELETE from  " + new_path +" "+ tbname);
            string strsql = " ";
            strsql += " INSERT INTO " + new_path + " " + tbname + " (";
            strsql += " PK_QYSDS_FB201, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, JE ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " PK_QYSDS_FB201, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, JE ";
            strsql += " FROM ";
            strsql += " " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }

        /// <summary>
        /// Same eight-column shape, keyed by PK_QYSDS_FB202.
        /// </summary>
        private void Add_t_sb_qysdsndsb_a_fb0202_C(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_qysdsndsb_a_fb0202_C";

            SQLStringList.Add("DELETE from  " + new_path +" "+ tbname);

            string strsql = " ";
            strsql += " INSERT INTO " + new_path + " " + tbname + " (";
            strsql += " PK_QYSDS_FB202, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, JE ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " PK_QYSDS_FB202, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, JE ";
            strsql += " FROM ";
            strsql += " " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }

        /// <summary>
        /// Same eight-column shape, keyed by PK_QYSDS_FB203.
        /// </summary>
        private void Add_t_sb_qysdsndsb_a_fb0203_C(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_qysdsndsb_a_fb0203_C";

            SQLStringList.Add("DELETE from  " + new_path +" "+ tbname);
            string strsql = " ";
            strsql += " INSERT INTO " + new_path + " " + tbname + " (";
            strsql += " PK_QYSDS_FB203, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, JE ";
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " PK_QYSDS_FB203, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, JE ";
            strsql += " FROM ";
            strsql += " " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }

        /// <summary>
        /// Eleven columns: the shared seven followed by ZZJE, SSJE, TZJE and TJJE.
        /// </summary>
        private void Add_t_sb_qysdsndsb_a_fb03_C(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_qysdsndsb_a_fb03_C";

            SQLStringList.Add("DELETE  from " + new_path +" "+ tbname);
            string strsql = " ";
            strsql += " INSERT INTO " + new_path + " " + tbname + " (";
            strsql += " PK_QYSDS_FB3, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, ZZJE, SSJE, TZJE, ";
            strsql += " TJJE ";
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " PK_QYSDS_FB3, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, ZZJE, SSJE, TZJE, ";
            strsql += " TJJE ";
            strsql += " FROM ";
            strsql += " " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }

        /// <summary>
        /// Eighteen columns: the shared seven plus L1 through L11. Both lists must name the same
        /// eleven L columns in the same order.
        /// </summary>
        private void Add_t_sb_qysdsndsb_a_fb04_C(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_qysdsndsb_a_fb04_C";

            SQLStringList.Add("DELETE from  " + new_path +" "+ tbname);
            string strsql = " ";
            strsql += " INSERT INTO " + new_path + " " + tbname + " (";
            strsql += " PK_QYSDS_FB4, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, L1, L2, L3, L4, L5, L6,";
            strsql += " L7, L8, L9, L10, L11 ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " PK_QYSDS_FB4, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, L1, L2, L3, L4, L5, L6,";
            strsql += " L7, L8, L9, L10, L11 ";
            strsql += " FROM ";
            strsql += " " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }

        /// <summary>
        /// Eight columns, the JE shape again, keyed by PK_QYSDS_FB5.
        /// </summary>
        private void Add_t_sb_qysdsndsb_a_fb05_C(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_qysdsndsb_a_fb05_C";

            SQLStringList.Add("DELETE from  " + new_path +" "+ tbname);
            string strsql = " ";
            strsql += " INSERT INTO " + new_path + " " + tbname + " (";
            strsql += " PK_QYSDS_FB5, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, JE ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " PK_QYSDS_FB5, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, JE ";
            strsql += " FROM ";
            strsql += " " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }

        /// <summary>
        /// Twenty-five columns. DJFS sits between HC and the L1 to L17 run, so it shifts every L
        /// column one place compared with the fb04 layout.
        /// </summary>
        private void Add_t_sb_qysdsndsb_a_fb06_C(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_qysdsndsb_a_fb06_C";

            SQLStringList.Add("DELETE from  " + new_path +" "+ tbname);
            string strsql = " ";
            // From here on, "INSERT INTO" is followed by two spaces. This is whitespace only and
            // does not change the statement.
            strsql += " INSERT INTO  " + new_path + " " + tbname + " (";
            strsql += " PK_QYSDS_FB6, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, DJFS, L1, L2, L3, L4, ";
            strsql += " L5, L6, L7, L8, L9, L10, L11, L12, L13, L14, L15, L16, L17 ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " PK_QYSDS_FB6, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, DJFS, L1, L2, L3, L4, ";
            strsql += " L5, L6, L7, L8, L9, L10, L11, L12, L13, L14, L15, L16, L17 ";
            strsql += " FROM ";
            strsql += "  " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }

        /// <summary>
        /// Twelve columns: the shared seven plus L1 through L5.
        /// </summary>
        private void Add_t_sb_qysdsndsb_a_fb07_C(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_qysdsndsb_a_fb07_C";

            SQLStringList.Add("DELETE from   " + new_path +" "+ tbname);
            string strsql = " ";
            strsql += " INSERT INTO  " + new_path + " " + tbname + " (";
            strsql += " PK_QYSDS_FB7, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, L1, L2, L3, L4, ";
            strsql += " L5 ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " PK_QYSDS_FB7, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, L1, L2, L3, L4, ";
            strsql += " L5 ";
            strsql += " FROM ";
            strsql += "  " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }

        /// <summary>
        /// Eight columns, the JE shape, keyed by PK_QYSDS_FB8.
        /// </summary>
        private void Add_t_sb_qysdsndsb_a_fb08_C(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_qysdsndsb_a_fb08_C";

            SQLStringList.Add("DELETE from   " + new_path +" "+ tbname);
            string strsql = " ";
            strsql += " INSERT INTO  " + new_path + " " + tbname + " (";
            strsql += " PK_QYSDS_FB8, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, JE ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " PK_QYSDS_FB8, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, JE ";
            strsql += " FROM ";
            strsql += "  " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }

        /// <summary>
        /// Fifteen columns: the shared seven plus L1 through L8.
        /// </summary>
        private void Add_t_sb_qysdsndsb_a_fb09_C(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_qysdsndsb_a_fb09_C";

            SQLStringList.Add("DELETE from   " + new_path +" "+ tbname);
            string strsql = " ";
            strsql += " INSERT INTO  " + new_path + " " + tbname + " (";
            strsql += " PK_QYSDS_FB9, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, L1, L2, L3, L4, L5, L6, ";
            strsql += " L7, L8 ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " PK_QYSDS_FB9, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, L1, L2, L3, L4, L5, L6, ";
            strsql += " L7, L8 ";
            strsql += " FROM ";
            strsql += "  " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }

        /// <summary>
        /// Fifty-five columns, the longest list in the batch. The INSERT and SELECT fragments are
        /// line-for-line copies of each other, so an edit to one line must be repeated on its twin
        /// below to keep positions aligned.
        /// </summary>
        private void Add_t_sb_qysdsndsb_a_jbxx_c(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_qysdsndsb_a_jbxx_c";

            SQLStringList.Add("DELETE from   " + new_path +" "+ tbname);
            string strsql = " ";
            strsql += " INSERT INTO  " + new_path + " " + tbname + " (";
            strsql += " PK_QYSDS_JBXX, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, ZSPM_DM, QYBBLX, ";
            strsql += " FYZCHSBF, JWSDDMSDSFF, JNQYSDSFF, JMS, JMSRXM1, JMSRXM2, JMSRXM3, ";
            strsql += " JMSRXM4, JJKCXM1, JJKCXM2, JSSDXM1, JSSDXM2, JSSDXM3, JMSSDXM1, ";
            strsql += " JMSSDXM2, JMSSDXM3, JMSSDXM4, DKYNSSDXM1, JJSRXM1, JJSRXM2, ";
            strsql += " MSSDXM1, MSSDXM2, MSSDXM3, MSSDXM4, MSSDXM5, MSSDXM6, MSSDXM7, ";
            strsql += " MSSDXM8, MSSDXM9, DMSDSEXM1, DMSDSEXM2, DMSDSEXM3, DMSDSEXM4, ";
            strsql += " FLAG, JJKCXM3, JJKCXM4, GDQSSYH_PD, QYGLYW, CWHJBBZL, BZSSRXM, ";
            strsql += " JMSSDXM5, JMSSDXM6, JMSSDXM7, DMSDSEXM5, DMSDSEXM6, DKYNSSDE, ";
            strsql += " BZSSR ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " PK_QYSDS_JBXX, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, ZSPM_DM, QYBBLX, ";
            strsql += " FYZCHSBF, JWSDDMSDSFF, JNQYSDSFF, JMS, JMSRXM1, JMSRXM2, JMSRXM3, ";
            strsql += " JMSRXM4, JJKCXM1, JJKCXM2, JSSDXM1, JSSDXM2, JSSDXM3, JMSSDXM1, ";
            strsql += " JMSSDXM2, JMSSDXM3, JMSSDXM4, DKYNSSDXM1, JJSRXM1, JJSRXM2, ";
            strsql += " MSSDXM1, MSSDXM2, MSSDXM3, MSSDXM4, MSSDXM5, MSSDXM6, MSSDXM7, ";
            strsql += " MSSDXM8, MSSDXM9, DMSDSEXM1, DMSDSEXM2, DMSDSEXM3, DMSDSEXM4, ";
            strsql += " FLAG, JJKCXM3, JJKCXM4, GDQSSYH_PD, QYGLYW, CWHJBBZL, BZSSRXM, ";
            strsql += " JMSSDXM5, JMSSDXM6, JMSSDXM7, DMSDSEXM5, DMSDSEXM6, DKYNSSDE, ";
            strsql += " BZSSR ";
            strsql += " FROM ";
            strsql += "  " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }

        /// <summary>
        /// Eight columns in the JE shape. The table name keeps a t_sb_ segment after the T_ALROLIO_
        /// prefix, and that exact string is used for both the target and the source.
        /// </summary>
        private void Add_t_sb_qysdsndsb_a_zb(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_t_sb_qysdsndsb_a_zb";

            SQLStringList.Add("DELETE from   " + new_path +" "+ tbname);
            string strsql = " ";
            strsql += " INSERT INTO  " + new_path + " " + tbname + " (";
            strsql += " PK_QYSDS_ZB, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, JE ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " PK_QYSDS_ZB, NSRSBM, SSQS, SSQZ, SBRQ, DRRQ, HC, JE ";
            strsql += " FROM ";
            strsql += "  " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }

        /// <summary>
        /// Twenty-seven columns. HC comes third, and no DRRQ column is listed, so the target's DRRQ
        /// (if it has one) is filled by default rather than copied.
        /// </summary>
        private void Add_YYS_CZZS_C(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_YYS_CZZS_C";

            SQLStringList.Add("DELETE from   " + new_path +" "+ tbname);
            string strsql = " ";
            strsql += " INSERT INTO  " + new_path + " " + tbname + " (";
            strsql += " PK_YYS_CZZS, NSRSBM, HC, SSQS, SSQZ, SBRQ, YSSR_JE, ";
            strsql += " QQDJXMYYEXJ_JE, YYECJ_JE, SHSPJM_JE, QTDJXM_JE, YSJCXM_JE, YSYYE_JE, ";
            strsql += " MSSR_JE, SL, BQSEXJ_JE, BQYNSE_JE, MJSE_JE, QCQJSE_JE, QJDJSE_JE, ";
            strsql += " BQYJSEXJ_JE, BQYJYNSE_JE, BQYBKJSE_JE, BQYJQJSE_JE, BQYINJSEXJ_JE, ";
            strsql += " BQQMYJSE_JE, BQQMYJQJSE_JE ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " PK_YYS_CZZS, NSRSBM, HC, SSQS, SSQZ, SBRQ, YSSR_JE, ";
            strsql += " QQDJXMYYEXJ_JE, YYECJ_JE, SHSPJM_JE, QTDJXM_JE, YSJCXM_JE, YSYYE_JE, ";
            strsql += " MSSR_JE, SL, BQSEXJ_JE, BQYNSE_JE, MJSE_JE, QCQJSE_JE, QJDJSE_JE, ";
            strsql += " BQYJSEXJ_JE, BQYJYNSE_JE, BQYBKJSE_JE, BQYJQJSE_JE, BQYINJSEXJ_JE, ";
            strsql += " BQQMYJSE_JE, BQQMYJQJSE_JE ";
            strsql += " FROM ";
            strsql += "  " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }

        /// <summary>
        /// Ten columns. The date column is spelled DR_RQ here, and it must match the table's own
        /// spelling on both sides.
        /// </summary>
        private void Add_ZCFZB_C(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_ZCFZB_C";

            SQLStringList.Add("DELETE from   " + new_path +" "+ tbname);
            string strsql = " ";
            strsql += " INSERT INTO  " + new_path + " " + tbname + " (";
            strsql += " PK_ZCFCB, BB_BH, HC, NCS, QMS, NSRSBM, SSQS, SSQZ, SBRQ, DR_RQ ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " PK_ZCFCB, BB_BH, HC, NCS, QMS, NSRSBM, SSQS, SSQZ, SBRQ, DR_RQ ";
            strsql += " FROM ";
            strsql += "  " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }

        /// <summary>
        /// Eight columns with no PK_ column; the list begins with NSRSBM. The SELECT neither
        /// filters nor groups, so source rows, including any repeated values, arrive exactly as
        /// they are.
        /// </summary>
        private void Add_ZZS_ZB_C(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_ZZS_ZB_C";

            SQLStringList.Add("DELETE from   " + new_path +" "+ tbname);
            string strsql = " ";
            strsql += " INSERT INTO  " + new_path + " " + tbname + " (";
            strsql += " NSRSBM, HC_XH, SSQS, SSQZ, YBHWJLWBYS_JE, YBHWJLWBNLJ_JE, ";
            strsql += " JZJTHWJLWBYS_JE, JZJTHWJLWBNLJ_JE ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " NSRSBM, HC_XH, SSQS, SSQZ, YBHWJLWBYS_JE, YBHWJLWBNLJ_JE, ";
            strsql += " JZJTHWJLWBYS_JE, JZJTHWJLWBNLJ_JE ";
            strsql += " FROM ";
            strsql += "  " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }

        /// <summary>
        /// Eight columns, beginning with SB_XH rather than a PK_ key.
        /// </summary>
        private void Add_ZZSYBNSRC(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_ZZSYBNSRC";

            SQLStringList.Add("DELETE from   " + new_path +" "+ tbname);
            string strsql = " ";
            strsql += " INSERT INTO  " + new_path + " " + tbname + " (";
            strsql += " SB_XH, NSRSBM, SSQS, SSQZ, HC_XH, LJS, SBRQ, DRRQ ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " SB_XH, NSRSBM, SSQS, SSQZ, HC_XH, LJS, SBRQ, DRRQ ";
            strsql += " FROM ";
            strsql += "  " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }

        /// <summary>
        /// Uses DR_RQ like T_ALROLIO_ZCFZB_C.
        /// </summary>
        private void Add_SYB_C(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            // Ten columns, mirroring the ZCFZB layout with BYS and BNLJS in place of NCS and QMS.
            string tbname="T_ALROLIO_SYB_C";

            SQLStringList.Add("DELETE from   " + new_path +" "+ tbname);
            string strsql = " ";
            strsql += " INSERT INTO  " + new_path + " " + tbname + " (";
            strsql += " PK_SYB, BB_BH, HC, BYS, BNLJS, NSRSBM, SSQS, SSQZ, SBRQ, DR_RQ ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " PK_SYB, BB_BH, HC, BYS, BNLJS, NSRSBM, SSQS, SSQZ, SBRQ, DR_RQ ";
            strsql += " FROM ";
            strsql += "  " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }

        /// <summary>
        /// Ten columns with no NSRSBM. SSRQ_S and SSRQ_Z are copied as a pair alongside the other
        /// values.
        /// </summary>
        private void Add_ZJJG(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_ZJJG";            

            SQLStringList.Add("DELETE from   " + new_path +" "+ tbname);
            string strsql = " ";
            strsql += " INSERT INTO  " + new_path + " " + tbname + " (";
            strsql += " ZJID, FAID, FAMC, XSJG, FALXMC, ZXSJ, SSRQ_S, SSRQ_Z, YJJB, FALX ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " ZJID, FAID, FAMC, XSJG, FALXMC, ZXSJ, SSRQ_S, SSRQ_Z, YJJB, FALX ";
            strsql += " FROM ";
            strsql += "  " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }

        /// <summary>
        /// Eight columns. zb_type and falxmc are written in lower case and passed to the database
        /// exactly as written.
        /// </summary>
        private void Add_ZBXS(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_ZBXS";

            SQLStringList.Add("DELETE  from  " + new_path +" "+ tbname);
            string strsql = " ";
            strsql += " INSERT INTO  " + new_path + " " + tbname + " (";
            strsql += " ZBID, ZBMC, ZBZ, ZXSJ, SSRQ_S, SSRQ_Z, zb_type, falxmc ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " ZBID, ZBMC, ZBZ, ZXSJ, SSRQ_S, SSRQ_Z, zb_type, falxmc ";
            strsql += " FROM ";
            strsql += "  " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }

        /// <summary>
        /// Builds the same pair for T_ALROLIO_NSRXX with 30 columns. It only appends to the list it
        /// receives and has no effect until that list is executed.
        /// </summary>
        private void Add_NSRXX(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_NSRXX";

            SQLStringList.Add("DELETE from   " + new_path +" "+ tbname);           
            string strsql = " ";
            strsql += " INSERT INTO  " + new_path + " " + tbname + " (";
            strsql += " NSRNBM, NSRNM, NSRSBM, NSRMC, DRRQ, ZGYDM, ZGYMC, SWJGDM, ";
            strsql += " SWJGMC, ZTDM, ZTSM, DJLXDM, DJLXMC, GMJJHYDM, GMJJHYMC, ZZSNSLXDM, ";
            strsql += " ZZSNSLXMC, ZCLXDM, ZCLXMC, FDDBR, ZYNR, SCJYDZ, ZCDZ, ZCZB, LSGXDM, ";
            strsql += " LSGXMC, LRRQ, KHYH, YHZH, BBH ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " NSRNBM, NSRNM, NSRSBM, NSRMC, DRRQ, ZGYDM, ZGYMC, SWJGDM, ";
            strsql += " SWJGMC, ZTDM, ZTSM, DJLXDM, DJLXMC, GMJJHYDM, GMJJHYMC, ZZSNSLXDM, ";
            strsql += " ZZSNSLXMC, ZCLXDM, ZCLXMC, FDDBR, ZYNR, SCJYDZ, ZCDZ, ZCZB, LSGXDM, ";
            strsql += " LSGXMC, LRRQ, KHYH, YHZH, BBH ";
            strsql += " FROM ";
            strsql += "  " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }

        /// <summary>
        /// The table name written into both statements is T_ALROLIO_DJ_SZDZ. The string, not the
        /// method name, decides which table is emptied and filled. Eight columns are copied.
        /// </summary>
        private void Add_DM_SZDZ(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_DJ_SZDZ";
           
            SQLStringList.Add("DELETE from   " + new_path +" "+ tbname);
            string strsql = " ";
            strsql += " INSERT INTO  " + new_path + " " + tbname + " (";
            strsql += " ZSXMDM, ZSXMDM_MC, DZZSXMDM, DZZSXMDM_MC, DZZSPM, DZZSPM_MC, ";
            strsql += " HDSL, YNSE ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " ZSXMDM, ZSXMDM_MC, DZZSXMDM, DZZSXMDM_MC, DZZSPM, DZZSPM_MC, ";
            strsql += " HDSL, YNSE ";
            strsql += " FROM ";
            strsql += "  " + old_path + " " + tbname;

            SQLStringList.Add(strsql);
        }

        /// <summary>
        /// Eighteen columns. As the last helper called in BackUp_Data, its pair forms the final two
        /// statements of the batch.
        /// </summary>
        private void Add_FSZ(ref ArrayList SQLStringList,String old_path,String new_path)
        {
            string tbname="T_ALROLIO_FSZ";

            SQLStringList.Add("DELETE from " + new_path +" "+ tbname);
            string strsql = " ";
            strsql += " INSERT INTO  " + new_path + " " + tbname + " (";
            strsql += " NSRSBM, NSRMC, ZZS, YYS, XFS, QYSDS, WQSDS, GRSDS, FCS, CCS, YHS, ";
            strsql += " ZQJYYHS, CZTDSYS, TDZZS, CJS, CGS, HJ, SSRQ ";            
            strsql += " )";
            strsql += " SELECT  ";
            strsql += " NSRSBM, NSRMC, ZZS, YYS, XFS, QYSDS, WQSDS, GRSDS, FCS, CCS, YHS, ";
            strsql += " ZQJYYHS, CZTDSYS, TDZZS, CJS, CGS, HJ, SSRQ ";
            strsql += " FROM ";
            strsql += "  " + old_path + " " + tbname;

            // The INSERT is added after its DELETE, so when this table's pair runs the target is
            // empty before the copy and holds only source rows afterward.
            SQLStringList.Add(strsql);
        }
	}
}
