/*
 * Reads and writes the T_ALROLIO_FA scheme tables and their lookup, link, isolation and BZMRZ
 * tables by building SQL text and running it through SqlHelper on Firebird. Most queries append a
 * caller-supplied where fragment verbatim. String values are passed through Esc, and FAXX_BJXX and
 * BZZXX_BJXX bind FbParameter values instead. Get_GS_SJ and Get_ZXJG turn '|'-separated formula
 * tokens into an arithmetic or boolean expression by substituting looked-up values, then have the
 * database evaluate it. Get_ZXJG chains Get_BZMRZ, Get_FA, Get_ExecuteCount and Get_MNum to reach
 * its result.
 */
using System;
using System.Data;
using System.Text;
using Model;
using FirebirdSql.Data.FirebirdClient;
using System.Collections.Generic;
using SQLDAL.CYRORIA;
namespace SQLDAL.CSSZ
{
	/// <summary>
	/// 数据访问类:DB_FAXX
	/// </summary>
	public class DB_FAXX
	{	
		/// <summary>
		/// Used only by Get_ZXJG, which resolves 'Z' tokens through Get_zbz and 'D' tokens through
		/// Get_zdz.
		/// </summary>
		private DB_ZBCX obj_ZBCX = new DB_ZBCX();
        /// <summary>
        /// Used only by Get_GS_SJ, which resolves 'D' tokens through Get_ZDB.
        /// </summary>
        private DB_ZDXX obj_ZDXX = new DB_ZDXX();

         #region  计算过程信息返回
        /// <summary>
        /// Optional callback that Get_GS_SJ invokes with no arguments after each 'D' token is
        /// resolved; it is skipped while null.
        /// </summary>
        public JCRefresh jcrf;
        #endregion
        #region 返回指定行表对象

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string Esc(string value)
        {
            // Doubling each quote lets the value sit inside a '...' literal, so O'Neil becomes
            // O''Neil. A null input returns null, and C# concatenation then turns it into an empty
            // literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        #region 返回方案类型
        /// <summary>
        /// 得到方案编号信息
        /// </summary>
        public DataTable Get_FALX(string str_where)
        {
            // str_where follows "where 1=1" verbatim, so it must be empty or begin with " and
            // ...". Rows come back ordered by pxh.
            string strSql = " SELECT falx,falxmc FROM T_ALROLIO_FAZQ where 1=1 " + str_where + " order by pxh ";
            DataTable dt = SqlHelper.Query(strSql).Tables[0];
            // Adds a 1-based row number "xh" in query order, so the third row gets 3. The same
            // numbering is repeated in the other list queries below.
            System.Data.DataColumn dc_xh = new DataColumn("xh", typeof(int));
            dt.Columns.Add(dc_xh);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["xh"] = (i + 1).ToString();
            }
            return dt;
        }
        /// <summary>
        /// 编辑方案类型设置表信息
        /// </summary>
        public int FALX_BJXX(string falx, string falxmc, int flag)
        {
            string strSql = "";
            // A flag of 0 inserts the pair. Any other value deletes by falx alone, and falxmc is
            // then ignored.
            if (flag == 0)
            {//新增
                strSql = "insert into T_ALROLIO_FAZQ(falx,falxmc)values('" + Esc(falx) + "','" + Esc(falxmc) + "')";
            }
            else
            {//删除
                strSql = "delete from T_ALROLIO_FAZQ where falx='" + Esc(falx) + "'";

            }
            return SqlHelper.ExecuteSql(strSql.ToString());

        }
        #endregion

        #region 返回方案种类
        /// <summary>
        /// 得到方案种类信息
        /// </summary>
        public DataTable Get_FAZL(string str_where)
        {
            // Same pattern as Get_FALX, applied to T_ALROLIO_FASZ and ordered by pxh.
            string strSql = " SELECT fazldm,fazlmc FROM T_ALROLIO_FASZ where 1=1 " + str_where + " order by pxh ";
            DataTable dt = SqlHelper.Query(strSql).Tables[0];
            System.Data.DataColumn dc_xh = new DataColumn("xh", typeof(int));
            dt.Columns.Add(dc_xh);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["xh"] = (i + 1).ToString();
            }
            return dt;
        }
        /// <summary>
        /// 编辑方案种类设置表信息
        /// </summary>
        public int FAZL_BJXX(string fazldm, string fazlmc, int flag)
        {
            string strSql = "";
            // A flag of 0 inserts; any other flag deletes by fazldm only.
            if (flag == 0)
            {//新增
                strSql = "insert into T_ALROLIO_FASZ(fazldm,fazlmc) values ('" + Esc(fazldm) + "','" + Esc(fazlmc) + "')";
            }
            else
            {//删除
                strSql = "delete from T_ALROLIO_FASZ where fazldm='" + Esc(fazldm) + "'";

            }
            return SqlHelper.ExecuteSql(strSql.ToString());

        }
        #endregion

        #region 返回方案信息
        /// <summary>
        /// 得到方案设置信息
        /// </summary>
        public DataTable Get_FAXX(string str_where)
        {
            // Schemes reach their period types through the T_ALROLIO_FAZQ_GXB link, so a scheme
            // linked to two period types appears twice. sfbzzmc is '否' only when sfbzz is 0. sfzf
            // is the reverse: zfbj 0 shows '是'. str_where is appended after the join conditions,
            // so its columns need the a., b. or c. aliases.
            string strSql = " select a.faid,b.falx,b.falxmc,a.famc,a.fams,a.bzmrz,a.faz_mrsx,a.faz_mrxx,a.fanr,a.fanrdm,a.sfbzz,a.zfbj," +
                "CASE WHEN a.sfbzz = 0 THEN '否' ELSE '是' END AS sfbzzmc, CASE WHEN a.zfbj = 0 THEN '是' ELSE '否' END AS sfzf " +
                "FROM T_ALROLIO_FA a,T_ALROLIO_FAZQ b,T_ALROLIO_FAZQ_GXB c where a.faid=c.faid and b.falx=c.falx " + str_where + " order by a.faid ";
            DataTable dt = SqlHelper.Query(strSql).Tables[0];
            System.Data.DataColumn dc_xh = new DataColumn("xh", typeof(int));
            dt.Columns.Add(dc_xh);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["xh"] = (i + 1).ToString();
            }
            return dt;
        }
        #endregion
        #region 返回方案公式信息
        /// <summary>
        /// 得到方案设置信息
        /// </summary>
        public DataTable GET_FA_ALL(string type, string nsrsbm)
        {
            // The period filter from StrFALX is spliced in after the other join conditions.
            string strFalx = StrFALX(type);

            // Lists only schemes with zfbj=1. It skips any scheme that T_ALROLIO_FAQYZT holds for
            // this nsrsbm, which are the pairs written by Isolate_FA. The inner join to subquery d
            // drops schemes that have no T_ALROLIO_FASZ_GXB link, and a scheme with several links
            // repeats.
            string strSql = @"select b.bzmrz ,b.FANRDMJGZ,b.FANRDMDBZ,a.faid, b.famc,b.fanrdm,d.fazlmc,c.falxmc,a.falx,d.fazlmc,b.fanr " +
                " from T_ALROLIO_FAZQ_GXB a,t_alrolio_fa b,T_ALROLIO_FAZQ c,(select e.faid, g.fazlmc from T_ALROLIO_FASZ_GXB e,T_ALROLIO_FASZ g where e.fazldm=g.fazldm) d" +
                                    " where a.faid = b.faid and a.falx = c.falx and b.faid = d.faid and b.zfbj=1 " + strFalx +
                                    " and not exists( select t_alrolio_faqyzt.faid from t_alrolio_faqyzt where nsrsbm = '" + Esc(nsrsbm) + "' and faid=b.faid)" +
                                    " order by faid, falx desc";
            DataTable dt = SqlHelper.Query(strSql).Tables[0];
            System.Data.DataColumn dc_xh = new DataColumn("xh", typeof(int));
            dt.Columns.Add(dc_xh);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["xh"] = (i + 1).ToString();
            }
            return dt;
        }
        #endregion

        /// <summary>
        /// Returns a falxmc filter. The default keeps '月' and '年累计'. "季" adds '季', and "年" adds
        /// both '季' and '年'. Any other text, including an empty string, gets the default, and a
        /// null type throws on Equals.
        /// </summary>
        public string StrFALX(string type)
        {
            string strFalx = " and (falxmc = '月' or falxmc = '年累计') ";
            if (type.Equals("季"))
            {
                strFalx = " and (falxmc = '月' or falxmc = '季' or falxmc = '年累计') ";
            }
            else if (type.Equals("年"))
            {
                strFalx = " and (falxmc = '月' or falxmc = '季' or falxmc = '年' or falxmc = '年累计') ";
            }
            return strFalx;
        }

        /// <summary>
        /// 申报是否存在
        /// </summary>
        public bool SBHD(string nsrsbm, string ssqz, string type)
        {
            string strSql = String.Empty;

            // For "增值税" two tables are checked: a hit in T_ALROLIO_ZZS_ZB_C returns at once,
            // otherwise the query on T_ALROLIO_SB_ZZS_XGM_ZB runs in the shared check below.
            if (type.Equals("增值税"))
            {
                strSql = " select count(*) from T_ALROLIO_ZZS_ZB_C where NSRSBM='" + Esc(nsrsbm) + "' and ssqz ='" + Esc(ssqz) + "' ";
                int gs_count = int.Parse(SqlHelper.GetSingle(strSql).ToString());

                if (gs_count > 0)
                {
                    return true;
                }
                strSql = " select count(*) from T_ALROLIO_SB_ZZS_XGM_ZB where NSRSBM='" + Esc(nsrsbm) + "' and ssqz ='" + Esc(ssqz) + "' ";
            }
            else if (type.Equals("营业税"))
            {
                strSql = " select count(*) from T_ALROLIO_YYS_CZZS_C where NSRSBM='" + Esc(nsrsbm) + "' and ssqz ='" + Esc(ssqz) + "' ";
            }
            else if (type.Equals("企业所得税(季)"))
            {
                strSql = " select count(*) from T_ALROLIO_sb_qysds_a where NSRSBM='" + Esc(nsrsbm) + "' and ssqz ='" + Esc(ssqz) + "' ";
            }
            else if (type.Equals("企业所得税"))
            {
                // The annual check compares only the first four characters of ssqz, the year
                // prefix. An ssqz shorter than four characters throws before any query runs.
                strSql = " select count(*) from T_ALROLIO_t_sb_qysdsndsb_a_zb where NSRSBM='" + Esc(nsrsbm) + "' and substring(ssqz from 1 for 4) ='" + Esc(ssqz.Substring(0, 4)) + "' ";
            }

            // An unrecognised type leaves strSql empty, so the method returns false without
            // touching the database.
            if (!string.IsNullOrEmpty(strSql))
            {
                int gs_count = int.Parse(SqlHelper.GetSingle(strSql).ToString());
                if (gs_count > 0)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Returns one row per report kind, with label mc and its row count c_count. Every branch
        /// has a distinct mc, so UNION never merges two branches. The three T_SB_HSQJ tables match
        /// the year prefix of ssqz against their ssqs column. An ssqz shorter than four characters
        /// throws while the string is built.
        /// </summary>
        public DataTable SBHD(string nsrsbm, string ssqz)
        {
            string strSql = " select 'zzs' mc,count(*) c_count from T_ALROLIO_ZZS_ZB_C where NSRSBM='" + Esc(nsrsbm) + "' and ssqz ='" + Esc(ssqz) + "' " +
                            " union select 'yys' mc,count(*) c_count from T_ALROLIO_YYS_CZZS_C where NSRSBM='" + Esc(nsrsbm) + "' and ssqz ='" + Esc(ssqz) + "' " +
                            " union select 'lrb_y' mc,count(*) c_count from T_ALROLIO_SYB_C where NSRSBM='" + Esc(nsrsbm) + "' and ssqz ='" + Esc(ssqz) + "' " +
                            " union select 'zcfzb_y' mc,count(*) c_count from  T_ALROLIO_ZCFZB_C where NSRSBM='" + Esc(nsrsbm) + "' and ssqz ='" + Esc(ssqz) + "' " +
                            " union select 'grsds' mc,count(*) c_count from T_SB_GRSDS_MX  where NSRSBM='" + Esc(nsrsbm) + "' and ssqz ='" + Esc(ssqz) + "' " +
                            " union select  'qysds_j' mc,count(*) c_count from T_ALROLIO_sb_qysds_a where NSRSBM='" + Esc(nsrsbm) + "' and ssqz ='" + Esc(ssqz) + "' " +
                            " union select 'qysds_n' mc,count(*) c_count from T_ALROLIO_t_sb_qysdsndsb_a_zb where NSRSBM='" + Esc(nsrsbm) + "' and substring(ssqz from 1 for 4) ='" + Esc(ssqz.Substring(0, 4)) + "' " +
                            " union select 'zcfzb_n' mc,count(*) c_count from T_ALROLIO_T_SB_HSQJ_ZCFZB  where NSRSBM='" + Esc(nsrsbm) + "' and substring(ssqs from 1 for 4) ='" + Esc(ssqz.Substring(0, 4)) + "' " +
                            " union select 'lrb_n' mc,count(*) c_count from T_ALROLIO_T_SB_HSQJ_LRB where NSRSBM='" + Esc(nsrsbm) + "' and substring(ssqs from 1 for 4) ='" + Esc(ssqz.Substring(0, 4)) + "' " +
                            " union select 'xjllb_n' mc,count(*) c_count from T_ALROLIO_T_SB_HSQJ_XJLLB where NSRSBM='" + Esc(nsrsbm) + "' and substring(ssqs from 1 for 4) ='" + Esc(ssqz.Substring(0, 4)) + "' ";
            return SqlHelper.Query(strSql).Tables[0];
        }

        public DataTable Get_MNum(string strObj)
        {
            // Evaluates strObj as a select-list expression against the first row of T_ALROLIO_FA
            // and returns it as column JGZ. For example, "40*2" yields 80. If T_ALROLIO_FA is
            // empty the table has no rows.
            string strSql = " select first 1 " + strObj + " as JGZ from T_ALROLIO_FA ";
            System.Data.DataTable dt_sum = new System.Data.DataTable();
            dt_sum = SqlHelper.Query(strSql).Tables[0];
            return dt_sum;
        }
        /// <summary>
        /// 增加或修改一条数据
        /// </summary>
        public int FAXX_BJXX(Model.T_ALROLIO_FA obj_faxx, int flag)
        {

            #region sql文
            // The array order fixes the index used in the assignments below: 0 is FAID and 11 is
            // ZFBJ.
            FbParameter[] parameters = {
					new FbParameter("@FAID", FbDbType.Integer,20),
					new FbParameter("@FALX", FbDbType.VarChar,2),
					new FbParameter("@FAMC", FbDbType.VarChar,50),
					new FbParameter("@FAMS", FbDbType.VarChar,150),
					new FbParameter("@BZMRZ", FbDbType.Decimal,10),
					new FbParameter("@FAZ_MRSX", FbDbType.Decimal,10),
					new FbParameter("@FAZ_MRXX", FbDbType.Decimal,10),
					new FbParameter("@FANR", FbDbType.VarChar,200),
                    new FbParameter("@FANRDM", FbDbType.VarChar,200),
					new FbParameter("@FASX", FbDbType.Integer,1),
                    new FbParameter("@SFBZZ", FbDbType.Integer,1),
                    new FbParameter("@ZFBJ", FbDbType.Integer,1)};
            parameters[0].Value = obj_faxx.Faid;
            parameters[1].Value = obj_faxx.Falx;
            parameters[2].Value = obj_faxx.Famc;
            parameters[3].Value = obj_faxx.Fams;
            parameters[4].Value = obj_faxx.Bzmrz;
            parameters[5].Value = obj_faxx.Faz_mrsx;
            parameters[6].Value = obj_faxx.Faz_mrxx;
            parameters[7].Value = obj_faxx.Fanr;
            parameters[8].Value = obj_faxx.Fanrdm;
            parameters[9].Value = obj_faxx.Fasx;
            parameters[10].Value = obj_faxx.Sfbzz;
            parameters[11].Value = obj_faxx.Zfbj;

            StringBuilder strSql = new StringBuilder();
            // A flag of 0 inserts with the caller's Faid. Any other flag updates every column
            // except faid, and the row to update is chosen by faid.
            if (flag == 0)
            {//保存
                strSql.Append(" insert into T_ALROLIO_FA");
                strSql.Append(" (FAID,falx,famc,fams,bzmrz,faz_mrsx,faz_mrxx,fanr,fanrdm,fasx,sfbzz,zfbj) ");
                strSql.Append("values ");
                strSql.Append("(@FAID,@FALX,@FAMC,@FAMS,@BZMRZ,@FAZ_MRSX,@FAZ_MRXX,@FANR,@FANRDM,@FASX,@SFBZZ,@ZFBJ)");
            }
            else
            {//修改
                strSql.Append(" update  T_ALROLIO_FA");
                strSql.Append(" set falx=@FALX,famc=@FAMC,fams=@FAMS,bzmrz=@BZMRZ,faz_mrsx=@FAZ_MRSX,faz_mrxx=@FAZ_MRXX, ");
                strSql.Append(" fanr=@FANR,fanrdm=@FANRDM,fasx=@FASX,sfbzz=@SFBZZ,zfbj=@ZFBJ ");
                strSql.Append(" where faid =@FAID");
            }
            #endregion
            int filcount = SqlHelper.ExecuteSql(strSql.ToString(), parameters);
            return filcount;
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int FAXX_BJXX_GL(int id, int Z_id)
        {
            #region sql文
            // Both ids are integers concatenated straight into the statement. The row links a
            // scheme to a T_ALROLIO_FA_ZB indicator.
            string sql = "insert into T_ALROLIO_FA_ZB(FAID,ZBID) values (" + id + "," + Z_id + ")";
            #endregion
            int filcount = SqlHelper.ExecuteSql(sql);

            return filcount;
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int FAXX_DELETE(int faid)
        {
            #region sql文
            StringBuilder strSql = new StringBuilder();
            // Removes only the scheme row. Its T_ALROLIO_FA_ZB links are deleted separately by
            // FAXX_DELETEGL.
            strSql.Append("delete from T_ALROLIO_FA where faid=" + faid + " ");
            #endregion
            int filcount = SqlHelper.ExecuteSql(strSql.ToString());
            return filcount;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int FAXX_DELETEGL(int faid)
        {
            #region sql文
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_ALROLIO_FA_ZB where FAID=" + faid + " ");

            #endregion
            int filcount = SqlHelper.ExecuteSql(strSql.ToString());

            return filcount;
        }

        #region 返回方案公式信息
        /// <summary>
        /// 得到方案设置信息
        /// </summary>
        public DataTable Get_BZZXX(string str_where)
        {
            // gmjjhymc is returned as an empty-string column. bzmrz is rounded to two decimals,
            // and str_where needs the a. or b. alias.
            string strSql = " select a.zid,a.faid,a.gmjjhydm,'' gmjjhymc,round(a.bzmrz,2) as bzmrz ,a.faz_mrsx,a.faz_mrxx,b.famc " +
                "FROM T_ALROLIO_FA_FAZ a,t_alrolio_fa b where a.faid=b.faid " + str_where + " order by a.zid ";
            DataTable dt = SqlHelper.Query(strSql).Tables[0];
            System.Data.DataColumn dc_xh = new DataColumn("xh", typeof(int));
            dt.Columns.Add(dc_xh);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["xh"] = (i + 1).ToString();
            }
            return dt;
        }
        #endregion

        #region 返回方案指信息

        /// <summary>
        /// 增加或修改一条数据
        /// </summary>
        public int BZZXX_BJXX(Model.T_ALROLIO_FA_FAZ obj_bzzxx, int flag)
        {

            #region sql文
            // The insert does not supply zid. The update is keyed on zid and can move the row to
            // another faid or industry code.
            FbParameter[] parameters = {
					new FbParameter("@ZID", FbDbType.Integer,20),
					new FbParameter("@FAID", FbDbType.Integer,20),
					new FbParameter("@GMJJHYDM", FbDbType.VarChar,6),
					new FbParameter("@BZMRZ", FbDbType.Decimal,10),
					new FbParameter("@FAZ_MRSX", FbDbType.Decimal,10),
					new FbParameter("@FAZ_MRXX", FbDbType.Decimal,10)};
            parameters[0].Value = obj_bzzxx.Zid;
            parameters[1].Value = obj_bzzxx.Faid;
            parameters[2].Value = obj_bzzxx.Gmjjhydm;
            parameters[3].Value = obj_bzzxx.Bzmrz;
            parameters[4].Value = obj_bzzxx.Faz_mrsx;
            parameters[5].Value = obj_bzzxx.Faz_mrxx;
            
            StringBuilder strSql = new StringBuilder();
            // A flag of 0 inserts; any other flag updates.
            if (flag == 0)
            {//保存
                strSql.Append(" insert into T_ALROLIO_FA_FAZ");
                strSql.Append(" (faid,gmjjhydm,bzmrz,faz_mrsx,faz_mrxx) ");
                strSql.Append("values ");
                strSql.Append("(@FAID,@GMJJHYDM,@BZMRZ,@FAZ_MRSX,@FAZ_MRXX)");
            }
            else
            {//修改
                strSql.Append(" update  T_ALROLIO_FA_FAZ");
                strSql.Append(" set faid=@FAID,gmjjhydm=@GMJJHYDM,bzmrz=@BZMRZ,faz_mrsx=@FAZ_MRSX,faz_mrxx=@FAZ_MRXX ");
                strSql.Append(" where zid =@ZID");
            }
            #endregion
            int filcount = SqlHelper.ExecuteSql(strSql.ToString(), parameters);

            return filcount;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int BZZXX_DELETE(int zid)
        {
            #region sql文
            StringBuilder strSql = new StringBuilder();
            // Deletes a single value row by zid.
            strSql.Append("delete from T_ALROLIO_FA_FAZ where zid=" + zid + " ");

            #endregion
            int filcount = SqlHelper.ExecuteSql(strSql.ToString());
            return filcount;
        }
        #endregion

        #region 返回最新政经指金额
        /// <summary>
        /// 调出指定检查结果的明细
        /// </summary>
        /// <param name="zjid">检查结果编号</param>
        public DataTable GetDetail(string zjid)
        {
            // The left join keeps a result row even when its FAID has no scheme, with the b.
            // columns then null.
            string strSql = "select b.fanrdmjgz,a.FAMC,a.NSRSBM,a.FAID,a.XSJG,a.ZXSJ,a.SSRQ_S, a.SSRQ_Z, b.BZMRZ, b.FANR,b.FAMS,b.fanrdm,a.falxmc from T_ALROLIO_ZJJG a left join T_ALROLIO_FA b on a.FAID = b.FAID where a.ZJID = '" + Esc(zjid) + "'";
            DataTable dt = SqlHelper.Query(strSql).Tables[0];
            return dt;
        }
        #endregion

        /// <summary>
        /// 获取公式数据
        /// </summary>
        /// <param name="gsdm">公式代码</param>
        public double Get_GS_SJ(string gsdm, string nsrsbm, string ksrq, string jsrq, ref bool blnNull)
        {
            // A formula is a list of tokens separated by '|'. A 'D' token takes a period value
            // from Get_ZDB. A 'Z' token is replaced by the recursively evaluated formula of
            // indicator zbid. Any other token is copied as an operator or constant. For example,
            // "D7|*|2" with D7 resolving to 150 becomes "150*2" and returns 300.
            try
            {
                // Stripping CR and LF keeps a token stored after a line break starting with its
                // 'D' or 'Z' letter.
                gsdm = gsdm.Replace("\r", "").Replace("\n", "");
                string strZxgs = "";
                string[] str_gs = gsdm.Split('|');
                foreach (string str in str_gs)
                {
                    if (str.Length > 0)
                    {
                        if (str[0] == 'D')
                        {//本期值指标
                            DataTable tab = obj_ZDXX.Get_ZDB(str.Substring(1), nsrsbm, ksrq, jsrq);
                            // Only the first cell of the first row is used.
                            if (tab.Rows.Count > 0)
                            {
                                strZxgs += tab.Rows[0][0].ToString();
                            }
                            else
                            {//说明数据未生成 isNull=true
                                // A missing 'D' value ends evaluation at once with 0 and blnNull
                                // set.
                                blnNull = true;
                                return 0;
                            }
                            if (jcrf != null)
                                jcrf();
                        }
                        else if (str[0] == 'Z')
                        {//基础指标
                            DB_ZBXX zb = new DB_ZBXX();
                            // The text after 'Z' goes into the where clause as a zbid number. An
                            // unknown id makes Rows[0] throw, which the catch turns into 0 with
                            // blnNull set.
                            DataTable dt = zb.Get_ZBXX(" and zbid = " + str.Substring(1));
                            // The indicator's stored jsgsdm passes through Common.UserInfo.G_T
                            // before it is evaluated as a nested formula.
                            string zx = Common.UserInfo.G_T(dt.Rows[0]["jsgsdm"].ToString());//计算公式
                            // The nested call shares blnNull. If it fails it returns 0 and this
                            // level keeps going with a 0 in its expression, but blnNull stays
                            // true.
                            strZxgs += Get_GS_SJ(zx, nsrsbm, ksrq, jsrq, ref blnNull);
                        }
                        else
                        {
                            strZxgs += str;  //运算符
                        }
                    }
                }
                // The database evaluates the assembled expression, rounded to four places, against
                // the first row of t_alrolio_fa. That table therefore needs at least one row, or
                // the result is 0 with blnNull set.
                DataTable dt_sum = SqlHelper.Query("select first 1 ROUND(" + strZxgs + ", 4) from t_alrolio_fa ").Tables[0];
                if (dt_sum.Rows.Count > 0)
                {
                    return Convert.ToDouble(dt_sum.Rows[0][0]);
                }
                else
                {
                    blnNull = true;
                    return 0;
                }
            }
            catch (Exception)
            {
                // Any exception, including an expression the database rejects, gives 0. blnNull is
                // only ever set to true here and never cleared, so the caller must start it at
                // false.
                blnNull = true;
                return 0;
            }
        }


        /// <summary>
        /// Builds a condition from gsdm and checks it against scheme faid. It returns "异常" when the
        /// scheme row matches, "正常" when it does not, and "空值" with fasj set when anything throws.
        /// Along the way it appends evaluated result values to jgz and comparison values to dbz.
        /// </summary>
        public string Get_ZXJG(string gsdm, string ksrq, string jsrq, int faid, string falxmc, string gmjjhydm, string falx, string strjgz, string strdbz, ref bool fasj, ref List<double> jgz, ref List<double> dbz,string nsrsbm)
        {
            string strZxgs = string.Empty;//执行公式
            try
            {
                string[] jgz_gs = new string[0];//结果值
                // Result expressions in strjgz are separated by '&'. An empty string gives an
                // empty list and no jgz values.
                if (strjgz.Length > 0)
                {
                    jgz_gs = strjgz.Split('&');
                }
                string[] dbz_gs = new string[0];//对比值
                // Comparison values in strdbz are also separated by '&'.
                if (strdbz.Length > 0)
                {
                    dbz_gs = strdbz.Split('&');
                }

                string[] str_gs = gsdm.Split('|');
                foreach (string str in str_gs)
                {
                    if (str.Length > 0)
                    {
                        if (str[0] == 'Z')
                        {//基础指标
                            // The id after 'Z' is looked up for the ksrq–jsrq range and nsrsbm.
                            DataTable tab = obj_ZBCX.Get_zbz(str.Substring(1), ksrq, jsrq, nsrsbm);
                            if (tab.Rows.Count > 0)
                            {
                                strZxgs += tab.Rows[0][0].ToString();
                                for (int i = 0; i < jgz_gs.Length; i++)
                                {
                                    // Each result expression must wrap a token in pipes, as in
                                    // "|Z3|*2". If Z3 is 40 this becomes "40*2". Tokens that do
                                    // not appear in gsdm are never substituted.
                                    jgz_gs[i] = jgz_gs[i].Replace("|" + str + "|", tab.Rows[0][0].ToString());
                                }
                            }
                            else
                            {
                                // A missing value contributes the text "0" to the condition, and
                                // matching "|token|" placeholders in the result expressions stay
                                // unreplaced.
                                strZxgs += 0;
                            }

                        }
                        else if (str[0] == 'D')
                        {//本期值指标
                            // 'D' tokens follow the same path through Get_zdz.
                            DataTable tab = obj_ZBCX.Get_zdz(str.Substring(1), ksrq, jsrq, nsrsbm);
                            if (tab.Rows.Count > 0)
                            {
                                strZxgs += tab.Rows[0][0].ToString();
                                for (int i = 0; i < jgz_gs.Length; i++)
                                {
                                    jgz_gs[i] = jgz_gs[i].Replace("|" + str + "|", tab.Rows[0][0].ToString());
                                }
                            }
                            else
                            {
                                strZxgs += 0;
                            }
                        }
                        else
                        {
                            // Operators and constants are copied as they are. Unlike Get_GS_SJ,
                            // line breaks are not removed first.
                            strZxgs += str;  //运算符
                        }
                    }
                }

                // Looks for a period-specific value. An empty result or "-999999", the no-match
                // value of Get_BZMRZ, falls back to the BZMRZ column of the scheme itself. A
                // missing scheme makes Rows[0] throw and yields "空值".
                string bzmrz = this.Get_BZMRZ(faid, gmjjhydm, nsrsbm, ksrq, jsrq);
                if (string.IsNullOrEmpty(bzmrz) || bzmrz == "-999999")
                {
                    DataTable dt = this.Get_FA("and faid = " + faid);
                    bzmrz = dt.Rows[0]["BZMRZ"].ToString();
                }
                // The literal placeholder BZMRZ is replaced in the condition and in every result
                // and comparison expression. With bzmrz "1.5", "40>BZMRZ" becomes "40>1.5".
                strZxgs = strZxgs.Replace("BZMRZ", bzmrz);
                for (int i = 0; i < jgz_gs.Length; i++)
                {
                    jgz_gs[i] = jgz_gs[i].Replace("BZMRZ", bzmrz);
                }
                for (int i = 0; i < dbz_gs.Length; i++)
                {
                    dbz_gs[i] = dbz_gs[i].Replace("BZMRZ", bzmrz);
                }

                // The condition runs as a WHERE clause on the scheme's own row, so it must be
                // valid SQL once the values are substituted.
                DataTable dt_Ex = this.Get_ExecuteCount(strZxgs, faid);

                for (int i = 0; i < jgz_gs.Length; i++)
                {
                    // Each result expression is evaluated by the database in order. The lists are
                    // appended to, never cleared, so a reused list keeps earlier entries.
                    DataTable tab = Get_MNum(jgz_gs[i].Trim());
                    jgz.Add(double.Parse(tab.Rows[0]["JGZ"].ToString()));
                }

                for (int i = 0; i < dbz_gs.Length; i++)
                {
                    // Comparison values are parsed directly, not evaluated. After substitution
                    // each one must be plain numeric text: "BZMRZ" becoming "1.5" parses, but
                    // "BZMRZ*2" throws.
                    dbz.Add(double.Parse(dbz_gs[i].Trim()));
                }

                // The jgz and dbz lists are filled before the status is decided. An exception
                // partway through leaves partial entries in them.
                if (dt_Ex.Rows.Count > 0)
                {
                    return "异常";
                }
                else
                {
                    return "正常";
                }
            }
            catch (Exception)
            {
                fasj = true;
                return "空值";
            }
        }

        public string Get_BZMRZ(int faid, string gmjjhydm)
        {
            // Returns the first FA_FAZ value for the scheme and industry code, rounded to two
            // decimals, or "" when no row matches.
            string stSql = "select first 1 round(BZMRZ,2) as BZMRZ from T_ALROLIO_FA_FAZ where FAID = " + faid + " and GMJJHYDM = '" + Esc(gmjjhydm) + "'";
            object obj = SqlHelper.GetSingle(stSql);
            if (obj != null)
            {
                return obj.ToString();
            }
            return "";
        }
        public System.Data.DataTable Get_ExecuteCount(string str_gs, int faid)
        {
            #region MyRegion
            // str_gs is parenthesised and ANDed with the faid match. The matching rows themselves
            // are returned, and Get_ZXJG only checks whether there are any.
            string strSql = " select * from T_ALROLIO_FA where (" + str_gs + ") and faid=" + faid;
            System.Data.DataTable dt_sum = new System.Data.DataTable();
            dt_sum = SqlHelper.Query(strSql).Tables[0];
            #endregion
            return dt_sum;
        }
        /// <summary>
        /// 修改政府补偿标记
        /// </summary>
        /// <param name="faid">方案编号</param>
        /// <param name="bj">标记</param>
        public int UpdateZFBJ(int faid, int bj)
        {
            // GET_FA_ALL lists only schemes with zfbj=1, and Get_FAXX shows zfbj 0 as '是' in its
            // sfzf column.
            string strSql = string.Format("update T_ALROLIO_FA set zfbj={0} where faid={1}", bj, faid);

            int zfbj = SqlHelper.ExecuteSql(strSql);

            return zfbj;
        }

        public DataTable Get_FAJCLX_GXB()
        {
            // Returns every scheme-to-type pair, unfiltered.
            string strSql = " SELECT FAID, FAJCLX FROM T_ALROLIO_FAJCLX_GXB ";
            System.Data.DataTable dt_sum = new System.Data.DataTable();
            dt_sum = SqlHelper.Query(strSql).Tables[0];
            return dt_sum;
        }


        public DataTable Get_FA(string str_where)
        {
            // str_where is appended verbatim and should begin with " and".
            string strSql = " select * from T_ALROLIO_FA where 1=1  " + str_where;
            return SqlHelper.Query(strSql).Tables[0];
        }

        public string Get_MaxSSRQ()
        {
            string strSql = "SELECT MAX(SSRQ_Z) AS MAX_SSRQ FROM T_ALROLIO_ZJJG ";
            // MAX over an empty table still returns one row whose value is null, and its ToString
            // gives "".
            return SqlHelper.Query(strSql).Tables[0].Rows[0]["MAX_SSRQ"].ToString();
        }

        public DataTable Get_FA_FAZL(string str_where)
        {
            // The left join keeps link rows whose fazldm has no T_ALROLIO_FASZ entry.
            string strSql = " select * from T_ALROLIO_FASZ_GXB a left join T_ALROLIO_FASZ b on a.fazldm = b.fazldm where 1=1  " + str_where;
            return SqlHelper.Query(strSql).Tables[0];
        }

        public DataTable Get_ZJJG_FAID(string str_where)
        {
            // Returns each FAID once that has at least one '异常' result, the same literal that
            // Get_ZXJG returns when a condition matches.
            string strSql = " SELECT FAID FROM T_ALROLIO_ZJJG where XSJG = '异常' " + str_where + " GROUP BY FAID";
            return SqlHelper.Query(strSql).Tables[0];
        }


        /// <summary>
        /// 隔离方案
        /// </summary>
        public int Isolate_FA(int faid, string nsrsbm, string yhmc)
        {
            // A pair that already exists returns 1 without being inserted again. Once isolated,
            // the scheme is left out of GET_FA_ALL for that taxpayer until Recover_FA deletes the
            // row.
            string isexist_sql = string.Format("select count(*) from T_ALROLIO_FAQYZT where faid = {0} and nsrsbm= '{1}' ", faid, Esc(nsrsbm));

            int isvisible = Convert.ToInt32(SqlHelper.GetSingle(isexist_sql));

            if (isvisible > 0)
            {
                return 1;//已经隔离
            }

            string sql = string.Format(" insert into T_ALROLIO_FAQYZT ( faid, nsrsbm, yhmc ) values ( {0},'{1}','{2}' )", faid, Esc(nsrsbm), Esc(yhmc));
            return SqlHelper.ExecuteSql(sql);
        }

        /// <summary>
        /// 根据内容找代码
        /// </summary>
        /// <param name="nsrmc">纳税人名称</param>
        public string GetsbmBymc(string nsrmc)
        {

            // Returns the nsrsbm of the first matching name. A name with no match makes Rows[0]
            // throw.
            string strsql = string.Format("select nsrsbm from T_ALROLIO_NSRXX where nsrmc='{0}'", Esc(nsrmc));
            DataTable dt = SqlHelper.Query(strsql).Tables[0];
            string b = dt.Rows[0][0].ToString();
            return b;
        }

        /// <summary>
        /// 返回已隔离的方案
        /// </summary>
        public DataTable Get_Isolated_FA(string nsrsbm)
        {
            // Every join is inner, so a pair without a FASZ link or a taxpayer record is not
            // listed. A scheme with two FASZ links appears twice.
            string strSql = "select a.faid, e.NSRMC as qymc,b.nsrsbm,a.famc,d.fazlmc ,b.yhmc from T_ALROLIO_FA a,T_ALROLIO_FAQYZT b,T_ALROLIO_FASZ_GXB c, T_ALROLIO_FASZ d, T_ALROLIO_NSRXX e " +
                            " where a.faid = b.faid and a.faid = c.faid and c.fazldm = d.fazldm and b.nsrsbm = e.nsrsbm ";

            // An empty or null nsrsbm lists the isolated pairs of every taxpayer.
            if (!string.IsNullOrEmpty(nsrsbm))
            {
                strSql += string.Format(" and b.nsrsbm = '{0}'", Esc(nsrsbm));
            }
            strSql += " order by a.faid ";
            try
            {
                DataTable dt = SqlHelper.Query(strSql).Tables[0];
                System.Data.DataColumn dc_xh = new DataColumn("xh", typeof(int));
                dt.Columns.Add(dc_xh);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["xh"] = (i + 1).ToString();
                }
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public int Recover_FA(string nsrsbm, int faid)
        {
            // Removes the isolation row written by Isolate_FA, so the scheme shows up again in
            // GET_FA_ALL.
            string sql = string.Format("delete from T_ALROLIO_FAQYZT where nsrsbm='{0}' and faid = {1} ", Esc(nsrsbm), faid);
            return SqlHelper.ExecuteSql(sql);
        }



        public string Get_BZMRZ(int faid, string gmjjhydm, string nsrsbm, string ssqs, string ssqz)
        {

            // A row matches for the scheme and period end ssqz when its dm_type is 'ALL', or
            // 'GMJJHY' with dm equal to the industry code, or 'NSRSBM' with dm equal to the
            // taxpayer. The query has no ORDER BY, so when several rows match, which bzmrz comes
            // back is not fixed.
            string strSql = "SELECT bzmrz FROM T_ALROLIO_FA_BZMRZ where faid=" + faid +
                            " and (dm_type='ALL' or (dm_type='GMJJHY' and dm='" + Esc(gmjjhydm) + "') or (dm_type='NSRSBM' and dm='" + Esc(nsrsbm) + "'))" +
                            "   and ssqz='" + Esc(ssqz) + "'and bzmrz is not null ";


            object obj = SqlHelper.GetSingle(strSql);
            if (obj != null)
            {
                return obj.ToString();
            }

            // "-999999" is returned when nothing matches, and Get_ZXJG treats it the same as an
            // empty value.
            return "-999999";
        }

        public string Get_BZMRZ(int faid, string gmjjhydm, string nsrsbm, string ssqs, string ssqz, string type)
        {

            // Builds the same query as the five-argument overload and returns the same result.
            string strSql = "SELECT bzmrz FROM T_ALROLIO_FA_BZMRZ where faid=" + faid +
                            " and (dm_type='ALL' or (dm_type='GMJJHY' and dm='" + Esc(gmjjhydm) + "') or (dm_type='NSRSBM' and dm='" + Esc(nsrsbm) + "'))" +
                            "   and ssqz='" + Esc(ssqz) + "'and bzmrz is not null ";


            object obj = SqlHelper.GetSingle(strSql);
            if (obj != null)
            {
                return obj.ToString();
            }
            return "-999999";
        }

        /// <summary>
        /// 增加子行业预计余额变动结果值
        /// </summary>
        public int Add_BZMRZ_ZDY(string nsrsbm, int faid, string ssqs, string ssqz, decimal bzmrz)
        {
            // All four statements go through ExecuteSqlTran. The old 'zdy' rows for the taxpayer,
            // scheme and period are deleted from both tables before the new pair is inserted. The
            // method returns 1 when the transaction reports success and 0 otherwise.
            List<string> li_sql = new List<string>();
            li_sql.Add("delete from T_ALROLIO_FA_BZMRZ_GXB where nsrsbm='" + Esc(nsrsbm) + "' and faid=" + faid + " and ssqs='" + Esc(ssqs) + "' and ssqz='" + Esc(ssqz) + "' and type='zdy' ");
            li_sql.Add(" delete from T_ALROLIO_FA_BZMRZ where nsrsbm='" + Esc(nsrsbm) + "' and faid=" + faid + " and ssqs='" + Esc(ssqs) + "' and ssqz='" + Esc(ssqz) + "' and type='zdy' ");
            li_sql.Add(" insert into T_ALROLIO_FA_BZMRZ_GXB (faid,nsrsbm,ssqs,ssqz,type) values( " + faid + ",'" + Esc(nsrsbm) + "','" + Esc(ssqs) + "','" + Esc(ssqz) + "','zdy') ");
            li_sql.Add(" insert into T_ALROLIO_FA_BZMRZ (faid,nsrsbm,ssqs,ssqz,bzmrz,type) values (" + faid + ",'" + Esc(nsrsbm) + "','" + Esc(ssqs) + "','" + Esc(ssqz) + "'," + bzmrz
                      + ",'zdy')");
            if (SqlHelper.ExecuteSqlTran(li_sql))
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 删除子行业预计余额变动结果值
        /// </summary>
        public int Ddd_BZMRZ_ZDY(string nsrsbm, int faid, string ssqs, string ssqz, decimal bzmrz)
        {
            List<string> li_sql = new List<string>();
            // Runs the same two deletes as Add_BZMRZ_ZDY in one transaction, with no insert.
            li_sql.Add("delete from T_ALROLIO_FA_BZMRZ_GXB where nsrsbm='" + Esc(nsrsbm) + "' and faid=" + faid + " and ssqs='" + Esc(ssqs) + "' and ssqz='" + Esc(ssqz) + "' and type='zdy' ");
            li_sql.Add(" delete from T_ALROLIO_FA_BZMRZ where nsrsbm='" + Esc(nsrsbm) + "' and faid=" + faid + " and ssqs='" + Esc(ssqs) + "' and ssqz='" + Esc(ssqz) + "' and type='zdy' ");
            if (SqlHelper.ExecuteSqlTran(li_sql))
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 增加预计余额变动分值
        /// </summary>
        public int Add_BZMRZ_HYPJ(int faid, string ssqs, string ssqz, decimal bzmrz, string type, string gmjjhydm)
        {
            List<string> li_sql = new List<string>();
            // The delete-then-insert replaces the FA_FAZ row keyed by scheme, ssqs, ssqz, type and
            // industry code, inside one transaction.
            li_sql.Add("delete from T_ALROLIO_FA_FAZ where faid=" + faid + " and ssqs='" + Esc(ssqs) + "' and ssqz='" + Esc(ssqz) + "' and type='" + Esc(type) + "' and gmjjhydm='" + Esc(gmjjhydm) + "' ");
            li_sql.Add(" insert into T_ALROLIO_FA_FAZ (faid,ssqs,ssqz,bzmrz,type,gmjjhydm) values (" + faid + ",'" + Esc(ssqs) + "','" + Esc(ssqz) + "'," + bzmrz
                      + ",'" + Esc(type) + "','" + Esc(gmjjhydm) + "')");
            if (SqlHelper.ExecuteSqlTran(li_sql))
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// type为业户 则纳税人识别码为登录的纳税人识别码 gmjjhydm则为空
        /// type为行业 则纳税人识别码为登录的纳税人识别码 gmjjhydm按查询公式中该行业的相应gmjjhydm为准
        /// type为全部 则纳税人识别码为登录的纳税人识别码 gmjjhydm则为空
        /// 
        /// dm        倍值码 若type为全部则为'ALL'，旧预计值y_nsrsbm若type为业户则为登录的纳税人识别码（旧预计y值y_nsrsbm等于当前登入的nsrsbm)
        ///      若type为行业则按行业送过来的gmjjhydm为准   （旧预计值y_gmjjhydm等于当前查询gs中的gmjjhydm)
        /// 
        /// dm_type  指标值类型 若为全部值为ALL 否则跟type的值一致
        /// </summary>
        public int Add_BZMRZ(string nsrsbm, int faid, string ssqs, string ssqz, string type)
        {
            List<string> li_sql = new List<string>();
            // Replaces the T_ALROLIO_FA_BZMRZ_GXB link row for the taxpayer, scheme, period and
            // type. Dwl_BZMRZ deletes the same key.
            li_sql.Add("delete from T_ALROLIO_FA_BZMRZ_GXB where nsrsbm='" + Esc(nsrsbm) + "' and faid=" + faid + " and ssqs='" + Esc(ssqs) + "' and ssqz='" + Esc(ssqz) + "' and type='" + Esc(type) + "' ");
            li_sql.Add(" insert into T_ALROLIO_FA_BZMRZ_GXB (faid,nsrsbm,ssqs,ssqz,type) values( " + faid + ",'" + Esc(nsrsbm) + "','" + Esc(ssqs) + "','" + Esc(ssqz) + "','" + Esc(type) + "') ");

            if (SqlHelper.ExecuteSqlTran(li_sql))
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }


        /// <summary>
        /// type为业户 则纳税人识别码为登录的纳税人识别码 gmjjhydm则为空
        /// type为行业 则纳税人识别码为登录的纳税人识别码 gmjjhydm按查询公式中该行业的相应gmjjhydm为准
        /// type为全部 则纳税人识别码为登录的纳税人识别码 gmjjhydm则为空
        /// 
        /// dm        倍值码 若type为全部则为'ALL'，旧预计值y_nsrsbm若type为业户则为登录的纳税人识别码（旧预计y值y_nsrsbm等于当前登入的nsrsbm)
        ///      若type为行业则按行业送过来的gmjjhydm为准   （旧预计值y_gmjjhydm等于当前查询gs中的gmjjhydm)
        /// 
        /// dm_type  指标值类型 若为全部值为ALL 否则跟type的值一致
        /// </summary>
        public int Add_BZMRZ(string nsrsbm, int faid, string ssqs, string ssqz, string type, decimal bzmrz, string gmjjhydm)
        {
            // dm stays 'ALL' unless type is GMJJHY or NSRSBM. Any other type deletes nothing and
            // inserts a row with dm 'ALL' and dm_type set to that type.
            string dm = "ALL";
            List<string> li_sql = new List<string>();
            switch (type)
            {
                //根据行业预计分值计算只生一条
                case "GMJJHY":
                    dm = gmjjhydm;
                    // For an industry value, rows for this scheme and ssqz are removed when dm
                    // equals the taxpayer, whatever their dm_type, and also when they are GMJJHY
                    // rows for the same industry code.
                    li_sql.Add("delete from T_ALROLIO_FA_BZMRZ where faid=" + faid + "   and ssqz='" + Esc(ssqz) + "' and  dm='" + Esc(nsrsbm) + "'");
                    li_sql.Add("delete from T_ALROLIO_FA_BZMRZ where faid=" + faid + "  and ssqz='" + Esc(ssqz) + "' and dm_type='" + Esc(type) + "' and  dm='" + Esc(dm) + "'");
                    break;
                //根据纳税人识别码预计分值计算
                case "NSRSBM":
                    dm = nsrsbm;
                    // For a taxpayer value, only the earlier NSRSBM row for this taxpayer and
                    // period is removed.
                    li_sql.Add("delete from T_ALROLIO_FA_BZMRZ where faid=" + faid + "   and ssqz='" + Esc(ssqz) + "' and dm_type='" + Esc(type) + "' and  dm='" + Esc(dm) + "'");
                    break;
                //根据全部预计分值计算
                case "ALL":
                    // An ALL value clears every row of the scheme for this ssqz, including
                    // industry and taxpayer rows. After this, the five-argument Get_BZMRZ finds
                    // only the new ALL row for that period.
                    li_sql.Add("delete from T_ALROLIO_FA_BZMRZ where faid=" + faid + "   and ssqz='" + Esc(ssqz) + "' ");
                    break;
            }
            // ssqs is stored but plays no part in the deletes above, which are keyed on ssqz. For
            // example, type "NSRSBM" writes dm equal to the nsrsbm, and Get_BZMRZ finds that row
            // for the same taxpayer and ssqz.
            li_sql.Add(" insert into T_ALROLIO_FA_BZMRZ (faid,ssqs,ssqz,bzmrz,dm,dm_type) values( " + faid + ",'" + Esc(ssqs) + "','" + Esc(ssqz) + "'," + bzmrz
                        + ",'" + Esc(dm) + "','" + Esc(type) + "') ");


            if (SqlHelper.ExecuteSqlTran(li_sql))
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 删除预计余额变动分值
        /// </summary>
        public int Del_BZMRZ_HYPJ(int faid, string ssqs, string ssqz, decimal bzmrz, string type, string gmjjhydm)
        {
            // Deletes the FA_FAZ row that Add_BZMRZ_HYPJ writes, using the same five-part key.
            string strSql = "delete from T_ALROLIO_FA_FAZ where faid=" + faid + " and ssqs='" + Esc(ssqs) + "' and ssqz='" + Esc(ssqz) + "' and type='" + Esc(type) + "' and gmjjhydm='" + Esc(gmjjhydm) + "' ";
            return SqlHelper.ExecuteSql(strSql);
        }

        public int Dwl_BZMRZ(string nsrsbm, int faid, string ssqs, string ssqz, string type)
        {
            // Deletes the link row written by the five-argument Add_BZMRZ.
            string strSql = "delete from  T_ALROLIO_FA_BZMRZ_GXB where nsrsbm='" + Esc(nsrsbm) + "' and faid=" + faid + " and ssqs='" + Esc(ssqs) + "' and ssqz='" + Esc(ssqz) + "' and type='" + Esc(type) + "' ";
            return SqlHelper.ExecuteSql(strSql);
        }


        /// <summary>
        /// Runs any query and converts its first cell to decimal. It returns -999999 when there are
        /// no rows, or when the cell is "*" or blank. A database null also takes the blank branch,
        /// because DBNull's ToString is empty. Other non-numeric text throws on conversion.
        /// </summary>
        public decimal RunSql(string item)
        {
            DataTable dt = SqlHelper.Query(item).Tables[0];

            if (dt.Rows.Count > 0)
            {

                if (dt.Rows[0][0] == null)
                {
                    return -999999;
                }
                else if (dt.Rows[0][0].ToString() == "*" || dt.Rows[0][0].ToString().Trim() == "") //如果发现*号则以-999999处理 
                {

                    return -999999;
                }
                else
                {

                    return Convert.ToDecimal(dt.Rows[0][0]);
                }
            }
            else
            {
                return -999999;
            }
        }

        public DataTable Get_ZBXX(string where)
        {
            // Indicator rows, filtered by a verbatim where fragment.
            string strSql = "select * from t_alrolio_zb where 1=1 " + where;
            return SqlHelper.Query(strSql).Tables[0];
        }

        public DataTable Get_ZDXX(string where)
        {
            string strSql = "select * from t_alrolio_zdb where 1=1 " + where;
            return SqlHelper.Query(strSql).Tables[0];
        }

        public DataTable Get_Nsrxx(string where)
        {
            // yh is '0000' when the taxpayer has no t_alrolio_yhdl row; otherwise it is the
            // nsrsbm.
            string strSql = "  select n.*,case when y.nsrsbm is null then '0000' else y.nsrsbm end yh from t_alrolio_nsrxx n left join t_alrolio_yhdl y on n.nsrsbm=y.nsrsbm where 1=1 " + where;
            return SqlHelper.Query(strSql).Tables[0];
        }

        public DataTable Get_fa_szlx()
        {
            // GROUP BY returns each szlx_dm and szlx_mc pair once.
            string strSql = " select szlx_dm,szlx_mc from T_alrolio_fa_szlx group by szlx_dm,szlx_mc ";
            return SqlHelper.Query(strSql).Tables[0];
        }

        public DataTable Get_fa_szlx_mx(string str_where)
        {
            string strSql = " select * from T_alrolio_fa_szlx where 1=1 " + str_where;
            return SqlHelper.Query(strSql).Tables[0];
        }

        public DataTable Get_fa_sbb(string str_where)
        {
            string strSql = " select * from T_alrolio_fa_sbb where 1=1 " + str_where;
            return SqlHelper.Query(strSql).Tables[0];
        }

        public DataTable Get_fa_sbb_szlx(string str_where)
        {
            // The inner join keeps only report rows with a matching sbb_dm in T_alrolio_fa_szlx.
            string strSql = " select * from T_alrolio_fa_sbb s ,T_alrolio_fa_szlx x where s.sbb_dm =x.sbb_dm " + str_where;
            return SqlHelper.Query(strSql).Tables[0];
        }

        public DataTable Get_single_falx()
        {
            // Builds a list in three groups. Group 1 is the period types. Group 2 is one heading
            // row, present only when T_ALROLIO_yhdl holds a user named 'admin'; UNION merges
            // repeats of it. Group 3 is the distinct szlx pairs. Rows are sorted by group, then
            // code.
            string strSql = "select * from (  SELECT 1 xh,falx dm,falxmc mc  FROM T_ALROLIO_FAZQ where 1=1  ";
            strSql += " union  SELECT 2 xh,'sz' dm,'以下按分类统计：' mc  FROM T_ALROLIO_yhdl where yhmc ='admin'  ";
            strSql += " union select 3 xh,szlx_dm dm,szlx_mc mc from T_alrolio_fa_szlx group by szlx_dm,szlx_mc ) order by xh,dm ";
            return SqlHelper.Query(strSql).Tables[0];
        }

        public DataTable Get_fa_szlx_ycjg(string field, string str_where)
        {
            // field is used verbatim as the select list over the report, tax-type and result join.
            string strSql = "select " + field + " from T_alrolio_fa_sbb s ,T_alrolio_fa_szlx x,t_alrolio_zjjg j  " +
                            "where s.sbb_dm =x.sbb_dm and s.faid = j.faid  " + str_where;
            return SqlHelper.Query(strSql).Tables[0];
        }

        public DataTable Get_fa_zq(string str_where)
        {
            // Joins period types through the link table to schemes, ordered by falx.
            string strSql = " select * from t_alrolio_fazq z,t_alrolio_fazq_gxb g,t_alrolio_fa f where z.falx=g.falx and  g.faid=f.faid " + str_where + " order by g.falx  ";
            return SqlHelper.Query(strSql).Tables[0];
        }
        #endregion
    }
}
