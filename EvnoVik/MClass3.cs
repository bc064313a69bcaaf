/*
 * Builds complete HTML pages that show stored tax filings, invoice data and financial statements
 * for one taxpayer code and one period. Each public CreatHtml_ method puts the taxpayer code and
 * Date1 into a SQL query, after SqlText doubles their quotes. It runs the query through
 * SqlHelper.Query and turns the first result table into table markup. Every page has the same
 * shape: html, a head holding the stylesheet from getCSS, a heading whose [DATE1] and [DATE2]
 * markers are replaced, the table, then closing tags. Fixed-layout forms (fb1, sds, sds_2012) fill
 * numbered placeholders in reading order across the result grid, while list forms append one
 * formatted row per result row into the table's single {0} slot. The methods build everything from
 * locals, and Date2 affects only the heading text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EvnoVik.BL;
using System.Windows.Forms;
using System.IO.Compression;
using System.Data;
using EvnoVik.Resources;
using SQLDAL;
namespace EvnoVik
{
    /// <summary>
    /// Holds no per-call state: each page method builds its own strings and DataTable locally, so
    /// one instance can render any number of pages in any order.
    /// </summary>
    class MClass3
    {
        /// <summary>
        /// Initialised by the field initializer before either constructor body runs, so it exists
        /// on every instance whichever constructor is used.
        /// </summary>
        BL_Common objBlc = new BL_Common();
        public MClass3(int Mode)
        {
            
        }

        public MClass3()
        {

        }
        #region 申报网页
        /// <summary>
        /// Fills a fixed 32-line layout for VAT schedule one. The printed line numbers in the
        /// template are literal text, so which printed line a stored value lands on depends only on
        /// the row's position in the ordered result, not on its hc_xh value.
        /// </summary>
        public string CreatHtml_zzs_fb1(string nsrdm, string Date1, string Date2)
        {
            // The five selected columns line up with the five value columns of each template row.
            // The excluded hc_xh values are lines that have no row in the template below.
            string sql = @" select
FWSKZZSZYFP,SKSKJPTFP,QTPTFP,WKJFP,XJ from T_ALROLIO_SB_ZZS_FB1 a   where a.NSRSBM = '{0}' and a.SSQS ='{1}'
and hc_xh not in ('4','5','8','9','10','11','30','31','32','34','35','36') order by cast(hc_xh as integer) ";
            // [DATE1] and [DATE2] are plain text markers replaced after the header is built. They
            // use square brackets so they never clash with the {n} format slots.
            string Tip = "<div class='mytitle'> 增值税纳税申报表及附列资料(表一) </div><div class='mytitle_c'> 所属期间 [DATE1]--[DATE2]</div>";
            // The page is assembled by appending to Temp in document order: html, head with
            // stylesheet, body, heading, table, then the closing tags.
            string Temp = "";
            Temp += "  <html> ";
            Temp += " <head>";
            // The stylesheet text is inserted unchanged between the head tags, so the same styling
            // reaches every page this class builds.
            Temp += getCSS();
            Temp += "  </head>";

            Temp += " <body>";
            // The dates go into the heading exactly as passed. For example, Date1 "20130101" and
            // Date2 "20130131" print as 20130101--20130131. Date2 is used only here and never
            // reaches the query.
            Tip = Tip.Replace("[DATE1]", Date1).Replace("[DATE2]", Date2);
            Temp += Tip;
            //表格 
            string sTabletop = @"
<table id='mytable' align='center'  width ='100%'>
<tr><tr><td class='td_2' colspan='8' >项目</td><td class='td_2' >行次</td><td class='td_2' >防伪税控系统开具的增值税发票</td><td class='td_2' >税控收款机开具的普通发票</td><td class='td_2' >开具普通发票</td><td class='td_2' >未开具普通发票</td><td class='td_2' >小计</td></tr>
<tr><td class='td_1' colspan='2'  rowspan='12' >一.按适用税率征收增值税货物及劳务的销售额和销项税额明细</td><td class='td_1' colspan='2'  rowspan='6'  >应税货物</td><td class='td_1' colspan='2'  rowspan='4' >17%税率</td><td class='td_1' colspan='2' >发票份数</td><td class='td_2'  >1</td><td class='td_3'  >{0}</td><td class='td_3'  >{1}</td><td class='td_3'  >{2}</td><td class='td_3'  >{3}</td><td class='td_3'  >{4}</td></tr>
<tr><td class='td_1' colspan='2' >销售额其他商业批发</td><td class='td_2'  >2</td><td class='td_3'  >{5}</td><td class='td_3'  >{6}</td><td class='td_3'  >{7}</td><td class='td_3'  >{8}</td><td class='td_3'  >{9}</td></tr>
<tr><td class='td_1' colspan='2' >销售额商业零售</td><td class='td_2'  >3</td><td class='td_3'  >{10}</td><td class='td_3'  >{11}</td><td class='td_3'  >{12}</td><td class='td_3'  >{13}</td><td class='td_3'  >{14}</td></tr>
<tr><td class='td_1' colspan='2' >销售额销项税额</td><td class='td_2'  >6</td><td class='td_3'  >{15}</td><td class='td_3'  >{16}</td><td class='td_3'  >{17}</td><td class='td_3'  >{18}</td><td class='td_3'  >{19}</td></tr>
<tr><td class='td_1' colspan='2'  rowspan='2' >13%税率</td><td class='td_1' colspan='2' >发票份数</td><td class='td_2'  >7</td><td class='td_3'  >{20}</td><td class='td_3'  >{21}</td><td class='td_3'  >{22}</td><td class='td_3'  >{23}</td><td class='td_3'  >{24}</td></tr>
<tr><td class='td_1' colspan='2' >销售额销项税额</td><td class='td_2'  >12</td><td class='td_3'  >{25}</td><td class='td_3'  >{26}</td><td class='td_3'  >{27}</td><td class='td_3'  >{28}</td><td class='td_3'  >{29}</td></tr>
<tr><td class='td_1' colspan='2'  rowspan='3' >应税劳务</td><td class='td_1' colspan='4'  >发票份数</td><td class='td_2'  >13</td><td class='td_3'  >{30}</td><td class='td_3'  >{31}</td><td class='td_3'  >{32}</td><td class='td_3'  >{33}</td><td class='td_3'  >{34}</td></tr>
<tr><td class='td_1' colspan='4'  >销售额</td><td class='td_2'  >14</td><td class='td_3'  >{35}</td><td class='td_3'  >{36}</td><td class='td_3'  >{37}</td><td class='td_3'  >{38}</td><td class='td_3'  >{39}</td></tr>
<tr><td class='td_1' colspan='4'  >销售税额</td><td class='td_2'  >15</td><td class='td_3'  >{40}</td><td class='td_3'  >{41}</td><td class='td_3'  >{42}</td><td class='td_3'  >{43}</td><td class='td_3'  >{44}</td></tr>
<tr><td class='td_1' colspan='2'  rowspan='3' >小计</td><td class='td_1' colspan='4'  >发票份数</td><td class='td_2'  >16</td><td class='td_3'  >{45}</td><td class='td_3'  >{46}</td><td class='td_3'  >{47}</td><td class='td_3'  >{48}</td><td class='td_3'  >{49}</td></tr>
<tr><td class='td_1' colspan='4'  >销售额</td><td class='td_2'  >17</td><td class='td_3'  >{50}</td><td class='td_3'  >{51}</td><td class='td_3'  >{52}</td><td class='td_3'  >{53}</td><td class='td_3'  >{54}</td></tr>
<tr><td class='td_1' colspan='4'  >销售税额</td><td class='td_2'  >18</td><td class='td_3'  >{55}</td><td class='td_3'  >{56}</td><td class='td_3'  >{57}</td><td class='td_3'  >{58}</td><td class='td_3'  >{59}</td></tr>

<tr><td class='td_1' colspan='2'  rowspan='9' >二.简易征收办法征收增值税货物的销售额和应纳税额明细</td><td class='td_1' colspan='2'  rowspan='6'  >征收率项目</td><td class='td_1' colspan='2'  rowspan='3' >3%征收率</td><td class='td_1' colspan='2' >发票份数</td><td class='td_2'  >19</td><td class='td_3'  >{60}</td><td class='td_3'  >{61}</td><td class='td_3'  >{62}</td><td class='td_3'  >{63}</td><td class='td_3'  >{64}</td></tr>
<tr><td class='td_1' colspan='2' >销售额</td><td class='td_2'  >20</td><td class='td_3'  >{65}</td><td class='td_3'  >{66}</td><td class='td_3'  >{67}</td><td class='td_3'  >{68}</td><td class='td_3'  >{69}</td></tr>
<tr><td class='td_1' colspan='2' >应纳税额</td><td class='td_2'  >21</td><td class='td_3'  >{70}</td><td class='td_3'  >{71}</td><td class='td_3'  >{72}</td><td class='td_3'  >{73}</td><td class='td_3'  >{74}</td></tr>
<tr><td class='td_1' colspan='2' rowspan='3' >征收率(可选)</td><td class='td_1' colspan='2' >发票份数</td><td class='td_2'  >22</td><td class='td_3'  >{75}</td><td class='td_3'  >{76}</td><td class='td_3'  >{77}</td><td class='td_3'  >{78}</td><td class='td_3'  >{79}</td></tr>
<tr><td class='td_1' colspan='2' >销售额</td><td class='td_2'  >23</td><td class='td_3'  >{80}</td><td class='td_3'  >{81}</td><td class='td_3'  >{82}</td><td class='td_3'  >{83}</td><td class='td_3'  >{84}</td></tr>
<tr><td class='td_1' colspan='2' >应纳税额</td><td class='td_2'  >24</td><td class='td_3'  >{85}</td><td class='td_3'  >{86}</td><td class='td_3'  >{87}</td><td class='td_3'  >{88}</td><td class='td_3'  >{89}</td></tr>
<tr><td class='td_1' colspan='4' rowspan='3'   >小计</td><td class='td_1' colspan='2' >发票份数</td><td class='td_2'  >25</td><td class='td_3'  >{90}</td><td class='td_3'  >{91}</td><td class='td_3'  >{92}</td><td class='td_3'  >{93}</td><td class='td_3'  >{94}</td></tr>
<tr><td class='td_1' colspan='2' >销售额</td><td class='td_2'  >26</td><td class='td_3'  >{95}</td><td class='td_3'  >{96}</td><td class='td_3'  >{97}</td><td class='td_3'  >{98}</td><td class='td_3'  >{99}</td></tr>
<tr><td class='td_1' colspan='2' >应纳税额</td><td class='td_2'  >27</td><td class='td_3'  >{100}</td><td class='td_3'  >{101}</td><td class='td_3'  >{102}</td><td class='td_3'  >{103}</td><td class='td_3'  >{104}</td></tr>

<tr><td class='td_1' colspan='2'  rowspan='2' >三.出口免征增值税货物及劳务销售额明细</td><td class='td_1' colspan='6'    >发票份数</td><td class='td_2'  >28</td><td class='td_3'  >{105}</td><td class='td_3'  >{106}</td><td class='td_3'  >{107}</td><td class='td_3'  >{108}</td><td class='td_3'  >{109}</td></tr>
<tr><td class='td_1' colspan='6' >销售额小计</td><td class='td_2'  >29</td><td class='td_3'  >{110}</td><td class='td_3'  >{111}</td><td class='td_3'  >{112}</td><td class='td_3'  >{113}</td><td class='td_3'  >{114}</td></tr>

<tr><td class='td_1' colspan='2'  rowspan='9' >四.其他免征增值税货物及劳务销售额明细</td><td class='td_1' colspan='2'  rowspan='3'  >免税货物</td><td class='td_1' colspan='4'    >发票份数</td><td class='td_2'  >33</td><td class='td_3'  >{115}</td><td class='td_3'  >{116}</td><td class='td_3'  >{117}</td><td class='td_3'  >{118}</td><td class='td_3'  >{119}</td></tr>
<tr><td class='td_1' colspan='4' >销售额小计</td><td class='td_2'  >37</td><td class='td_3'  >{120}</td><td class='td_3'  >{121}</td><td class='td_3'  >{122}</td><td class='td_3'  >{123}</td><td class='td_3'  >{124}</td></tr>
<tr><td class='td_1' colspan='4' >税额</td><td class='td_2'  >38</td><td class='td_3'  >{125}</td><td class='td_3'  >{126}</td><td class='td_3'  >{127}</td><td class='td_3'  >{128}</td><td class='td_3'  >{129}</td></tr>

<tr><td class='td_1' colspan='2'  rowspan='3' >应税劳务</td><td class='td_1' colspan='4'  >发票份数</td><td class='td_2'  >39</td><td class='td_3'  >{130}</td><td class='td_3'  >{131}</td><td class='td_3'  >{132}</td><td class='td_3'  >{133}</td><td class='td_3'  >{134}</td></tr>
<tr><td class='td_1' colspan='4' >销售额</td><td class='td_2'  >40</td><td class='td_3'  >{135}</td><td class='td_3'  >{136}</td><td class='td_3'  >{137}</td><td class='td_3'  >{138}</td><td class='td_3'  >{139}</td></tr>
<tr><td class='td_1' colspan='4' >税额</td><td class='td_2'  >41</td><td class='td_3'  >{140}</td><td class='td_3'  >{141}</td><td class='td_3'  >{142}</td><td class='td_3'  >{143}</td><td class='td_3'  >{144}</td></tr>

<tr><td class='td_1' colspan='2'  rowspan='3' >小计</td><td class='td_1' colspan='4'  >发票份数</td><td class='td_2'  >42</td><td class='td_3'  >{145}</td><td class='td_3'  >{146}</td><td class='td_3'  >{147}</td><td class='td_3'  >{148}</td><td class='td_3'  >{149}</td></tr>
<tr><td class='td_1' colspan='4' >销售额</td><td class='td_2'  >43</td><td class='td_3'  >{150}</td><td class='td_3'  >{151}</td><td class='td_3'  >{152}</td><td class='td_3'  >{153}</td><td class='td_3'  >{154}</td></tr>
<tr><td class='td_1' colspan='4' >税额</td><td class='td_2'  >44</td><td class='td_3'  >{155}</td><td class='td_3'  >{156}</td><td class='td_3'  >{157}</td><td class='td_3'  >{158}</td><td class='td_3'  >{159}</td></tr>
</table>";


            // No try/catch surrounds the query that follows, so an exception raised there leaves
            // this method and no page is returned.
            DataTable dt = new DataTable();
            // Both values pass through SqlText before they are placed between quotes in the SQL
            // text. SSQS is compared for equality with the whole Date1, so the caller must pass
            // the period start in the same form the table stores.
            dt = SqlHelper.Query(string.Format(sql, SqlText(nsrdm), SqlText(Date1))).Tables[0];
            int iCol = dt.Columns.Count;
            int I = 0;
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                // Columns are consumed left to right in SELECT order, matching the five value
                // columns of the header. A NULL cell becomes an empty string through
                // DBNull.ToString, which leaves that cell blank.
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    // Placeholders are filled in reading order across all returned rows. With 5
                    // columns, cell (row j, column i) goes into {5*j+i}. Row 0 fills {0}–{4} and
                    // row 1 fills {5}–{9}. The table lays out 32 rows of 5, so any change to the
                    // column list or the row order shifts every later value into a different cell.
                    sTabletop = sTabletop.Replace("{" + I + "}", dt.Rows[j][i].ToString());
                    I++;
                }
            }
            // An empty result is handled here by clearing every slot, so the grid still renders
            // with its labels and blank value cells.
            if (dt.Rows.Count==0)
            {
                // When nothing is stored, all 160 placeholders ({0}–{159}, 32 rows × 5 columns)
                // are cleared so no literal "{n}" text reaches the page. This count must match the
                // highest placeholder in the template plus one.
                for (int i = 0; i < 160; i++)
                {
                    // Replacing with an empty string keeps each td element, so the rowspan and
                    // colspan structure of the grid is unchanged.
                    sTabletop = sTabletop.Replace("{" + i + "}", "");
                    I++;
                }
            }
            // The finished table is placed after the heading inside the body.
            Temp += sTabletop;
            Temp += "  </body>";
            Temp += " </html>";
            // The caller receives the whole HTML document as one string. Nothing is written to
            // disk or displayed by this method.
            return Temp;

        }
        /// <summary>
        /// Renders VAT schedule two as a list. Each printed row is one '01_zzs_fb2' template line,
        /// and the stored count, amount and tax are attached by matching the template's hc to the
        /// stored HC_XH.
        /// </summary>
        public string CreatHtml_zzs_fb2(string nsrdm, string Date1, string Date2)
        {
            // The left join starts from the template line list, so every template line is printed
            // even when no filing is stored; the value columns are then empty. Lines whose code
            // contains '-' are dropped on both sides because the ORDER BY casts hc to integer.
            string sql = "select mc,HC_XH,FS,JE,SE from  (select * from t_temp_dm_csbb_hc  where szdm ='01_zzs_fb2' and hc not like '%-%') a left join (select HC_XH,FS,JE,SE  from  T_ALROLIO_SB_ZZS_FB2 where  NSRSBM = '{0}' and  SSQS ='{1}' and hc_xh not like '%-%') b on a.hc = b.hc_xh  order by cast(hc as integer) ";
            string Tip = "<div class='mytitle'> 增值税纳税申报表及附列资料(表二) </div><div class='mytitle_c'> 所属期间 [DATE1]--[DATE2]</div>";
            // TempCol collects the formatted rows. It starts empty, so a query with no rows yields
            // a table that holds only the header row.
            string TempCol = "";
            string Temp = "";
            Temp += "  <html> ";
            Temp += " <head>";
            Temp += getCSS();
            Temp += "  </head>";

            Temp += " <body>";
            Tip = Tip.Replace("[DATE1]", Date1).Replace("[DATE2]", Date2);
            Temp += Tip;
            //表格
            string sTabletop = "<table id='mytable' align='center'  width ='100%'><tr><td class='td_1' >项目</td><td class='td_2' >行次</td><td class='td_3' >份数</td><td class='td_3' >金额</td><td class='td_3' >税额</td></tr>{0}</table>";
            // The five slots match the five selected columns in order: name, line code, count,
            // amount, tax.
            string row = "<tr><td class='td_1'  >{0}</td><td class='td_2'  >{1}</td><td class='td_3'  >{2}</td><td class='td_3'  >{3}</td><td class='td_3'  >{4}</td></tr>";
            DataTable dt = new DataTable();
            // Only Date1 reaches the query, and it must equal the stored SSQS exactly for any
            // values to appear.
            dt = SqlHelper.Query(string.Format(sql, SqlText(nsrdm), SqlText(Date1))).Tables[0];
            foreach (DataRow row1 in dt.Rows)
            {
                // Columns are read by position, so reordering the SELECT list moves values into
                // different cells.
                string xmmc = row1[0].ToString();
                // HC_XH comes from the filing side of the join, not from the template's hc. For a
                // template line with no stored row it is NULL, so the line-number cell is blank
                // along with the values, and only the name shows.
                string hc = row1[1].ToString();
                string fs = row1[2].ToString();
                string je = row1[3].ToString();
                string se = row1[4].ToString();
                // Rows are appended in the query's order, so the ORDER BY on the template's hc
                // fixes the display order of the page.
                TempCol = TempCol + string.Format(row, xmmc, hc, fs, je, se);
            }



            // The collected rows go into the single {0} slot. Cell values pass through
            // string.Format as arguments, so braces inside the data do not break the formatting.
            Temp += string.Format(sTabletop, TempCol);

            Temp += "  </body>";
            Temp += " </html>";
            return Temp;

        }
        /// <summary>
        /// Renders the fixed-asset input tax deduction table: one row per '01_zzs_fb3' template
        /// line, with the current deduction amount and its running total beside it.
        /// </summary>
        public string CreatHtml_zzs_fb3(string nsrdm, string Date1, string Date2)
        {
            // Same template-driven left join as the other schedules: all template lines appear,
            // and missing filings give blank amounts. Excluding codes with '-' keeps the integer
            // cast in ORDER BY valid.
            string sql = "select mc,HC_XH,DQSBDKGDZCJXSE,DQSBDKGDZCJXSELJ from  (select * from t_temp_dm_csbb_hc  where szdm ='01_zzs_fb3' and hc not like '%-%') a left join   (select *  from  T_ALROLIO_SB_ZZS_FB3 where  NSRSBM = '{0}' and  SSQS ='{1}' and hc_xh not like '%-%') b on a.hc = b.hc_xh  order by cast(hc as integer) ";
            string Tip = "<div class='mytitle'> 固定资产进项税额抵扣情况表 </div><div class='mytitle_c'> 所属期间 [DATE1]--[DATE2]</div>";
            string TempCol = "";
            string Temp = "";
            Temp += "  <html> ";
            Temp += " <head>";
            Temp += getCSS();
            Temp += "  </head>";

            Temp += " <body>";
            Tip = Tip.Replace("[DATE1]", Date1).Replace("[DATE2]", Date2);
            Temp += Tip;
            //表格
            string sTabletop = "<table id='mytable' align='center'  width ='100%'><tr><td class='td_2' >项目</td><td class='td_2' >行次</td><td class='td_2' >当期申报抵扣的固定资产进项税额</td><td class='td_2' >当期申报抵扣的固定资产进项税额累计</td></tr>{0}</table>";
            // The first two cells put a space before the name and the line code, while the two
            // amount cells do not.
            string row = "<tr><td class='td_1' > {0}</td><td class='td_2' > {1}</td><td class='td_3'  >{2}</td><td class='td_3'  >{3}</td></tr>";

            DataTable dt = new DataTable();
            dt = SqlHelper.Query(string.Format(sql, SqlText(nsrdm), SqlText(Date1))).Tables[0];
            foreach (DataRow row1 in dt.Rows)
            {
                string xmmc = row1[0].ToString();
                // As in schedule two, the line code comes from the stored side of the join, so it
                // is blank for template lines without stored data.
                string hc = row1[1].ToString();
                string DQSBDKJXSE = row1[2].ToString();
                string DQSBDKJXSELJ = row1[3].ToString();
                // Four slots and four values: name, line code, current amount, cumulative amount.
                TempCol = TempCol + string.Format(row, xmmc, hc, DQSBDKJXSE, DQSBDKJXSELJ);
            }



            Temp += string.Format(sTabletop, TempCol);

            Temp += "  </body>";
            Temp += " </html>";
            return Temp;

        }
        /// <summary>
        /// Selects the line list from the '01_zzs_fb2_2012' template. A stored line whose code is
        /// not in this template is not shown, and a template line with no stored value appears with
        /// blank cells.
        /// </summary>
        public string CreatHtml_zzs_fb2_2012(string nsrdm, string Date1, string Date2)
        {
            // Identical to CreatHtml_zzs_fb2 except that the line list comes from the
            // '01_zzs_fb2_2012' template. The values are still read from T_ALROLIO_SB_ZZS_FB2.
            string sql = "select mc,HC_XH,FS,JE,SE from  (select * from t_temp_dm_csbb_hc  where szdm ='01_zzs_fb2_2012' and hc not like '%-%') a left join (select HC_XH,FS,JE,SE  from  T_ALROLIO_SB_ZZS_FB2 where  NSRSBM = '{0}' and  SSQS ='{1}' and hc_xh not like '%-%') b on a.hc = b.hc_xh  order by cast(hc as integer) ";
            string Tip = "<div class='mytitle'> 增值税纳税申报表及附列资料(表二) </div><div class='mytitle_c'> 所属期间 [DATE1]--[DATE2]</div>";
            string TempCol = "";
            string Temp = "";
            Temp += "  <html> ";
            Temp += " <head>";
            Temp += getCSS();
            Temp += "  </head>";

            Temp += " <body>";
            Tip = Tip.Replace("[DATE1]", Date1).Replace("[DATE2]", Date2);
            Temp += Tip;
            //表格
            string sTabletop = "<table id='mytable' align='center'  width ='100%'><tr><td class='td_1' >项目</td><td class='td_2' >行次</td><td class='td_3' >份数</td><td class='td_3' >金额</td><td class='td_3' >税额</td></tr>{0}</table>";
            string row = "<tr><td class='td_1'  >{0}</td><td class='td_2'  >{1}</td><td class='td_3'  >{2}</td><td class='td_3'  >{3}</td><td class='td_3'  >{4}</td></tr>";
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(string.Format(sql, SqlText(nsrdm), SqlText(Date1))).Tables[0];
            foreach (DataRow row1 in dt.Rows)
            {
                string xmmc = row1[0].ToString();
                // Blank when no stored row matches the template line, because HC_XH is taken from
                // the filing side.
                string hc = row1[1].ToString();
                string fs = row1[2].ToString();
                string je = row1[3].ToString();
                string se = row1[4].ToString();
                TempCol = TempCol + string.Format(row, xmmc, hc, fs, je, se);
            }



            Temp += string.Format(sTabletop, TempCol);

            Temp += "  </body>";
            Temp += " </html>";
            return Temp;

        }
        /// <summary>
        /// Renders the annual settlement profit statement. Rows come straight from the stored table
        /// with no template join, so only stored lines with a non-empty name are listed, ordered by
        /// line code cast to integer.
        /// </summary>
        public string CreatHtml_hsqj_lrb(string nsrdm, string Date1, string Date2)
        {
            // Annual report: rows match when the first four characters of SSQS equal the first
            // four of Date1, so any period within that year selects the same filing.
            string sql = @"select mc ,hc,qnlj,bnlj from T_ALROLIO_t_sb_hsqj_lrb a  where  a.NSRSBM = '{0}'   and substring(a.SSQS from 1 for 4) =substring('{1}' from 1 for 4) and mc <>'' order by cast(hc as integer) ";
            string Tip = "<div class='mytitle'>企业汇算清缴利润表(年度)</div><div class='mytitle_c'> 所属期间 [DATE1]--[DATE2]</div>";
            string TempCol = "";
            string Temp = "";
            Temp += "  <html> ";
            Temp += " <head>";
            Temp += getCSS();
            Temp += "  </head>";

            Temp += " <body>";
            // Only the year is shown in the heading. Date1 and Date2 must each have at least 4
            // characters, or Substring throws.
            Tip = Tip.Replace("[DATE1]", Date1.Substring(0, 4)).Replace("[DATE2]", Date2.Substring(0, 4));
            Temp += Tip;
            //表格
            string sTabletop = "<table id='mytable' align='center'  width ='100%'><tr><td class='td_2' >项目</td><td class='td_2' >行次</td><td class='td_2' >全年累计</td><td class='td_2' >本年累计</td></tr>{0}</table>";
            string row = "<tr><td class='td_1' > {0}</td><td class='td_2' > {1}</td><td class='td_3'  >{2}</td><td class='td_3'  >{3}</td></tr>";
            DataTable dt = new DataTable();
            // Date1 goes into the SQL whole, but the query compares only its first four
            // characters. Date1 "20130630" therefore matches a stored SSQS of "20130101".
            dt = SqlHelper.Query(string.Format(sql, SqlText(nsrdm), SqlText(Date1))).Tables[0];
            foreach (DataRow row1 in dt.Rows)
            {
                string xmmc = row1[0].ToString();
                string hc = row1[1].ToString();
                string qnlj = row1[2].ToString();
                string bnlj = row1[3].ToString();
                // qnlj fills the 全年累计 column and bnlj fills the 本年累计 column.
                TempCol = TempCol + string.Format(row, xmmc, hc, qnlj, bnlj);
            }



            Temp += string.Format(sTabletop, TempCol);

            Temp += "  </body>";
            Temp += " </html>";
            return Temp;

        }
        /// <summary>
        /// Renders the annual balance sheet from the stored table, with the year-start and year-end
        /// amounts for each line that has a non-empty name.
        /// </summary>
        public string CreatHtml_hsqj_zzfzb(string nsrdm, string Date1, string Date2)
        {
            // Matched by year only, like the other annual reports. This query has no ORDER BY, so
            // rows appear in whatever order the database returns them. The fifth selected column
            // is not shown.
            string sql = @" select mc ,hc,ncs,qms ,ssqs from T_ALROLIO_t_sb_hsqj_zcfzb a  where  a.NSRSBM = '{0}'  and substring(a.SSQS from 1 for 4) =substring('{1}' from 1 for 4) and mc <>''  ";
            string Tip = "<div class='mytitle'>企业汇算清缴利润表(年度)</div><div class='mytitle_c'> 所属期间 [DATE1]--[DATE2]</div>";
            string TempCol = "";
            string Temp = "";
            Temp += "  <html> ";
            Temp += " <head>";
            Temp += getCSS();
            Temp += "  </head>";

            Temp += " <body>";
            // Date1 and Date2 need at least 4 characters for Substring.
            Tip = Tip.Replace("[DATE1]", Date1.Substring(0, 4)).Replace("[DATE2]", Date2.Substring(0, 4));
            Temp += Tip;
            //表格
            string sTabletop = "<table id='mytable' align='center'  width ='100%'><tr><td class='td_2' >项目</td><td class='td_2' >行次</td><td class='td_2' >年初数</td><td class='td_2' >年末数</td></tr>{0}</table>";
            string row = "<tr><td class='td_1' > {0}</td><td class='td_2' > {1}</td><td class='td_3'  >{2}</td><td class='td_3'  >{3}</td></tr>";
            DataTable dt = new DataTable();
            // The heading Substring calls run before this query, so a date shorter than four
            // characters throws there and no database call is made.
            dt = SqlHelper.Query(string.Format(sql, SqlText(nsrdm), SqlText(Date1))).Tables[0];
            foreach (DataRow row1 in dt.Rows)
            {
                string xmmc = row1[0].ToString();
                string hc = row1[1].ToString();
                string ncs = row1[2].ToString();
                string qms = row1[3].ToString();
                // ncs fills the 年初数 column and qms fills the 年末数 column.
                TempCol = TempCol + string.Format(row, xmmc, hc, ncs, qms);
            }



            Temp += string.Format(sTabletop, TempCol);

            Temp += "  </body>";
            Temp += " </html>";
            return Temp;

        }
        /// <summary>
        /// Renders the annual cash flow statement with the prior-year and current-year amounts for
        /// each named line.
        /// </summary>
        public string CreatHtml_hsqj_xjllb(string nsrdm, string Date1, string Date2)
        {
            // Matched by the four-character year. There is no ORDER BY, so row order comes from
            // the database.
            string sql = @" select mc ,hc,snje,bnje  from T_ALROLIO_t_sb_hsqj_xjllb a  where  a.NSRSBM = '{0}'  and substring(a.SSQS from 1 for 4) =substring('{1}' from 1 for 4) and mc <>''  ";
            string Tip = "<div class='mytitle'>企业汇算清缴现金流量表(年度)</div><div class='mytitle_c'> 所属期间 [DATE1]--[DATE2]</div>";
            string TempCol = "";
            string Temp = "";
            Temp += "  <html> ";
            Temp += " <head>";
            Temp += getCSS();
            Temp += "  </head>";

            Temp += " <body>";
            // Only the year part of each date is displayed. Both dates need at least 4 characters.
            Tip = Tip.Replace("[DATE1]", Date1.Substring(0, 4)).Replace("[DATE2]", Date2.Substring(0, 4));
            Temp += Tip;
            //表格
            string sTabletop = "<table id='mytable' align='center'  width ='100%'><tr><td class='td_2' >项目</td><td class='td_2' >行次</td><td class='td_2' >上年金额</td><td class='td_2' >本年金额</td></tr>{0}</table>";
            string row = "<tr><td class='td_1' > {0}</td><td class='td_2' > {1}</td><td class='td_3'  >{2}</td><td class='td_3'  >{3}</td></tr>";
            DataTable dt = new DataTable();
            // Only the first four characters of Date1 matter to the query, so any date in the
            // wanted year selects the same filing.
            dt = SqlHelper.Query(string.Format(sql, SqlText(nsrdm), SqlText(Date1))).Tables[0];
            foreach (DataRow row1 in dt.Rows)
            {
                string xmmc = row1[0].ToString();
                string hc = row1[1].ToString();
                string snje = row1[2].ToString();
                string bnje = row1[3].ToString();
                // snje fills the 上年金额 column and bnje fills the 本年金额 column.
                TempCol = TempCol + string.Format(row, xmmc, hc, snje, bnje);
            }



            Temp += string.Format(sTabletop, TempCol);

            Temp += "  </body>";
            Temp += " </html>";
            return Temp;

        }
        /// <summary>
        /// Renders the withholding individual income tax report: one table row per detail line of
        /// the filing, ordered by SBMX_XH.
        /// </summary>
        public string CreatHtml_grsds(string nsrdm, string Date1, string Date2)
        {
            // Joins each detail row to its item code to get the item name, restricted to ZSXMDM
            // '06'. DISTINCT removes duplicate rows the join could produce.
            string sql = "select distinct SBMX_XH,XM,SFZHM,ZSPMMC,RMB_JE,ZHRMB_JE,RMBHJ_JE,JFYE_JE, YINGNSE_JE, a.SL,SSKCS_JE, YINSE_JE,BQYBTSE_JE from T_SB_GRSDS_MX a , T_ALROLIO_DM_ZSPM b  where  b.zspmdm = a.zspm_dm and  b.ZSXMDM='06' and a.NSRSBM = '{0}' and a.SSQS ='{1}' order by SBMX_XH ";
            string Tip = "<div class='mytitle'>扣缴个人所得税报告表</div><div class='mytitle_c'> 所属期间 [DATE1]--[DATE2]</div>";
            string TempCol = "";
            string Temp = "";
            Temp += "  <html> ";
            Temp += " <head>";
            Temp += getCSS();
            Temp += "  </head>";

            Temp += " <body>";
            Tip = Tip.Replace("[DATE1]", Date1).Replace("[DATE2]", Date2);
            Temp += Tip;
            //表格
            string sTabletop = "<table id='mytable' align='center'  width ='100%'><tr><td class='td_1' >工号</td><td class='td_1' >姓名</td><td class='td_2' >身份证号</td><td class='td_2' >所得项目</td><td class='td_2' >人民币收入</td><td class='td_2' >折合人民币</td><td class='td_2' >人民币合计</td><td class='td_2' >扣除额</td><td class='td_2' >应纳税额</td><td class='td_2' >税率</td><td class='td_2' >速扣数</td><td class='td_2' >已扣缴税款</td><td class='td_2' >本期已补退税额</td></tr>{0}</table>";
            // Thirteen slots in the order of the thirteen selected columns. The first three cells
            // use td_1 like the text headers, and the rest use td_3.
            string row = "<tr><td class='td_1'>{0}</td><td class='td_1'>{1}</td><td class='td_1'>{2}</td><td class='td_3'>{3}</td><td class='td_3'>{4}</td><td class='td_3'>{5}</td><td class='td_3'>{6}</td><td class='td_3'>{7}</td><td class='td_3'>{8}</td><td class='td_3'>{9}</td><td class='td_3'>{10}</td><td class='td_3'>{11}</td><td class='td_3'>{12}</td></tr>";
            DataTable dt = new DataTable();
            // Detail rows are matched on the exact period start, so Date1 must equal the stored
            // SSQS.
            dt = SqlHelper.Query(string.Format(sql, SqlText(nsrdm), SqlText(Date1))).Tables[0];
            foreach (DataRow row1 in dt.Rows)
            {
                string SBMX_XH = row1[0].ToString();
                string XM = row1[1].ToString();
                string SFZHM = row1[2].ToString();
                string ZSPMMC = row1[3].ToString();
                string RMB_JE = row1[4].ToString();
                string ZHRMB_JE = row1[5].ToString();
                string RMBHJ_JE = row1[6].ToString();
                string JFYE_JE = row1[7].ToString();
                string YINGNSE_JE = row1[8].ToString();
                string SL = row1[9].ToString();
                string SSKCS_JE = row1[10].ToString();
                string YINSE_JE = row1[11].ToString();
                string BQYBTSE_JE = row1[12].ToString();
                // ZSPMMC comes from the inner join with the code table. A detail row whose zspm_dm
                // has no matching code under ZSXMDM '06' is therefore left out of the report.
                TempCol = TempCol + string.Format(row, SBMX_XH, XM, SFZHM, ZSPMMC, RMB_JE, ZHRMB_JE, RMBHJ_JE, JFYE_JE, YINGNSE_JE, SL, SSKCS_JE, YINSE_JE, BQYBTSE_JE);
            }



            Temp += string.Format(sTabletop, TempCol);

            Temp += "  </body>";
            Temp += " </html>";
            return Temp;

        }
        /// <summary>
        /// Renders card-level invoice transaction data in two parts: period totals placed into the
        /// heading, then one table row per machine number and stored period.
        /// </summary>
        public string CreatHtml_ptfp(string nsrdm, string Date1, string Date2)
        {
            // An aggregate query without GROUP BY always returns exactly one row. When nothing
            // matches, the sums are NULL and turn into empty strings in the summary line. Only the
            // first six characters of SSQS are compared, so Date1 must be in that same
            // six-character form to match.
            string sql = "SELECT sum(ZCP_FS), sum(ZCP_JE),sum(TP_FS), sum(TP_JE), sum(FP_FS)FROM T_ALROLIO_XH_FP a where a.NSRSBM = '{0}' and substring(a.SSQS from 1 for 6) ='{1}'";
            // The detail rows are joined to T_ALROLIO_XH_FP_JQBH by machine number to pick up SZ. A
            // machine number missing from that table drops its rows from the list, but they still
            // count in the summary totals above.
            string sql2 = "select a.JQBH,a.SSQS,b.SZ,a.ZCP_FS,a.ZCP_JE,a.TP_FS,a.TP_JE,a.FP_FS  from T_ALROLIO_XH_FP a , T_ALROLIO_XH_FP_JQBH b  where  b.JQBH = a.JQBH and a.NSRSBM = '{0}' and substring(a.SSQS from 1 for 6) ='{1}' order by a.JQBH ";
            // Five bracket markers hold the totals and two hold the dates. Each is replaced as
            // plain text, so a marker name must be spelled the same in this string and in the
            // Replace calls.
            string Tip = "<div class='mytitle'>用户卡日交易数据情况</div><div class='mytitle_c'> 所属期间 [DATE1]--[DATE2]</div><div class='mytitle_c'> 汇总数据：正常票：[ZCPFS]张,金额[ZCFJE]元 退票：[TPFS]张,金额[TPJE]元 废票：[FPFS]张</div>";
            string TempCol = "";
            string Temp1 = "";
            Temp1 += "  <html> ";
            Temp1 += " <head>";
            Temp1 += getCSS();
            Temp1 += "  </head>";
            Temp1 += " <body>";
            DataTable dt = new DataTable();
            // Date1 is compared with the first six characters of SSQS, so Date1 "201306" matches
            // stored periods "20130601" and "20130615". A full date such as "20130601" is eight
            // characters long and cannot equal a six-character substring, so it matches nothing.
            dt = SqlHelper.Query(string.Format(sql, SqlText(nsrdm), SqlText(Date1))).Tables[0];
            // This loop runs once, filling the summary placeholders in Tip before the date
            // placeholders are replaced below.
            if (dt.Rows.Count > 0)
            {
                // The totals come in the order normal count, normal amount, returned count,
                // returned amount, void count, matching the 正常票, 退票 and 废票 parts of the heading.
                foreach (DataRow row in dt.Rows)
                {

                    string ZCPFS = row[0].ToString();
                    string ZCFJE = row[1].ToString();
                    string TPFS = row[2].ToString();
                    string TPJE = row[3].ToString();
                    string FPFS = row[4].ToString();
                    // Replace returns a new string, so assigning the result back to Tip is what
                    // keeps the substituted totals.
                    Tip = Tip.Replace("[ZCPFS]", ZCPFS).Replace("[ZCFJE]", ZCFJE).Replace("[TPFS]", TPFS).Replace("[TPJE]", TPJE).Replace("[FPFS]", FPFS);
                }
            }


            // The date markers are different from the total markers, so the two substitution steps
            // do not interfere. Both must run before Tip is appended to the page.
            Tip = Tip.Replace("[DATE1]", Date1).Replace("[DATE2]", Date2);
            Temp1 += Tip;
            //表格
            string sTabletop = "<table id='mytable' align='center'  width ='100%'><tr><td class='td_1' >机器编号</td><td class='td_2' >汇总日期</td><td class='td_2' >税种</td><td class='td_2' >正常开票份数(张)</td><td class='td_2' >正常开票金额(元)</td><td class='td_2' >退票份数(张)</td><td class='td_2' >退票金额(元)</td><td class='td_2' >废票份数(张)</td></tr>{0}</table>";
            // Named row1 because row is used by the loop variables in this method.
            string row1 = "<tr><td class='td_1'>{0}</td><td class='td_1'>{1}</td><td class='td_1'>{2}</td><td class='td_3'>{3}</td><td class='td_3'>{4}</td><td class='td_3'>{5}</td><td class='td_3'>{6}</td><td class='td_3'>{7}</td></tr>";
            // The detail table has 8 columns, matching the {0}–{7} slots in the row template.
            DataTable dt1 = null;
            // Uses the same taxpayer and six-character period filter as the totals query, plus the
            // join to the machine-number table that supplies SZ.
            dt1 = SqlHelper.Query(string.Format(sql2, SqlText(nsrdm), SqlText(Date1))).Tables[0];
            foreach (DataRow row in dt1.Rows)
            {
                string jqbh = row[0].ToString();
                // The stored SSQS is shown in full under 汇总日期, not cut to six characters.
                string ssqs = row[1].ToString();
                string sz = row[2].ToString();
                string ZCPFS = row[3].ToString();
                string ZCFJE = row[4].ToString();
                string TPFS = row[5].ToString();
                string TPJE = row[6].ToString();
                string FPFS = row[7].ToString();
                // The query orders by JQBH only, so all rows of one machine sit together, but
                // their order within a machine is not set.
                TempCol = TempCol + string.Format(row1, jqbh, ssqs, sz, ZCPFS, ZCFJE, TPFS, TPJE, FPFS);
            }



            Temp1 += string.Format(sTabletop, TempCol);
            Temp1 += "  </body>";
            Temp1 += " </html>";
            return Temp1;

        }
        /// <summary>
        /// Renders VAT invoice usage details: one row per stored record for the taxpayer and month,
        /// showing stock movement and the totals for normal and voided invoices.
        /// </summary>
        public string CreatHtml_zzsfp(string nsrdm, string Date1, string Date2)
        {
            // The first two columns keep only the six leading characters of the start and end
            // dates. The CASE expression keys off CGBJ: '0' gives failed status, and any other
            // value gives success. The invoice type is the imported FPLB.
            string sql =
"select substring(SSQS from 1 for 6),substring(SSQZ from 1 for 6), CASE WHEN CGBJ = '0' THEN '报税失败' ELSE '报税成功' END AS cgbj "
 + "\r\n" + ",FPLB AS fblb,QCKC "
  + "\r\n" + " ,BQLG,BQTH,BQKJ,QMKC,ZCP_FS,ZCP_JE,ZCP_SE,FP_FS,FP_JE,FP_SE "
   + "\r\n" + "  from T_ALROLIO_XH_FP_ZZS a   where a.NSRSBM = '{0}' and substring(a.SSQS from 1 for 6) ='{1}' ";
            string Tip = "<div class='mytitle'> 增值税发票开票明细</div><div class='mytitle_c'> 所属期间 [DATE1]--[DATE2]</div>";
            string TempCol = "";
            string Temp = "";
            Temp += "  <html> ";
            Temp += " <head>";
            Temp += getCSS();
            Temp += "  </head>";

            Temp += " <body>";
            Tip = Tip.Replace("[DATE1]", Date1).Replace("[DATE2]", Date2);
            Temp += Tip;
            //表格
            string sTabletop = "<table id='mytable' align='center'  width ='100%'><tr><td class='td_2'  >起始时间</td><td class='td_2'  >截止时间</td><td class='td_2'  >成功标志</td><td class='td_2'  >发票类别</td><td class='td_2'  >期初库存</td><td class='td_2'  >本期领购</td><td class='td_2'  >本期退回</td><td class='td_2'  >本期开具</td><td class='td_2'  >期末结余</td><td class='td_2'  >正常发票份数</td><td class='td_2'  >正常发票金额</td><td class='td_2'  >正常发票税额</td><td class='td_2'  >作废份数</td><td class='td_2'  >作废金额</td><td class='td_2'  >作废税额</td></tr>{0}</table>";
            // Fifteen slots in the order of the fifteen selected columns. The four text cells use
            // td_2 and the eleven counts and amounts use td_3.
            string row = "<tr><td class='td_2'  >{0}</td><td class='td_2'  >{1}</td><td class='td_2'  >{2}</td><td class='td_2'  >{3}</td><td class='td_3'  >{4}</td><td class='td_3'  >{5}</td><td class='td_3'  >{6}</td><td class='td_3'  >{7}</td><td class='td_3'  >{8}</td><td class='td_3'  >{9}</td><td class='td_3'  >{10}</td><td class='td_3'  >{11}</td><td class='td_3'  >{12}</td><td class='td_3'  >{13}</td><td class='td_3'  >{14}</td></tr>";
            DataTable dt = new DataTable();
            // Period matching uses six characters, as in CreatHtml_ptfp, so Date1 has to be
            // exactly six characters long to find rows.
            dt = SqlHelper.Query(string.Format(sql, SqlText(nsrdm), SqlText(Date1))).Tables[0];
            foreach (DataRow row1 in dt.Rows)
            {
                // Holds the six-character period start. The SQL has already cut it, so the full
                // stored value is not available here.
                string ssqs = row1[0].ToString();
                string ssqz = row1[1].ToString();
                // Already converted to status text by the CASE in SQL. A NULL CGBJ does not equal
                // '0', so it falls to the ELSE branch and shows success.
                string cgbj = row1[2].ToString();
                string fblb = row1[3].ToString();
                string qckc = row1[4].ToString();
                string bqlg = row1[5].ToString();
                string bqth = row1[6].ToString();
                string bqkj = row1[7].ToString();
                string qmkc = row1[8].ToString();
                string zcsl = row1[9].ToString();
                string zcje = row1[10].ToString();
                string zcse = row1[11].ToString();
                string fpsl = row1[12].ToString();
                string fpje = row1[13].ToString();
                string fpse = row1[14].ToString();
                // Rows appear in database order because the query has no ORDER BY.
                TempCol = TempCol + string.Format(row, ssqs, ssqz, cgbj, fblb, qckc, bqlg, bqth, bqkj, qmkc, zcsl, zcje, zcse, fpsl, fpje, fpse);
            }



            Temp += string.Format(sTabletop, TempCol);

            Temp += "  </body>";
            Temp += " </html>";
            return Temp;

        }
        /// <summary>
        /// Renders the main VAT return for general taxpayers: each '01_zzs' template line with this
        /// month's and year-to-date amounts, for ordinary goods and for immediate-refund goods.
        /// </summary>
        public string CreatHtml_zzs(string nsrdm, string Date1, string Date2)
        {
            // Template-driven left join: every '01_zzs' line is listed even without stored data.
            // Codes containing '-' are excluded so the integer cast in ORDER BY holds.
            string sql = "select mc,hc_xh,ybhwjlwbys_je,ybhwjlwbnlj_je,jzjthwjlwbys_je,jzjthwjlwbnlj_je from  (select * from t_temp_dm_csbb_hc  where szdm ='01_zzs' and hc not like '%-%') a left join   (select *  from  T_ALROLIO_ZZS_ZB_C where  NSRSBM = '{0}' and  SSQS ='{1}' and hc_xh not like '%-%') b on a.hc = b.hc_xh  order by cast(hc as integer) ";
            string Tip = "<div class='mytitle'> 增值税纳税申报表及附列资料(适用一般纳税人) </div><div class='mytitle_c'> 所属期间 [DATE1]--[DATE2]</div>";
            string TempCol = "";
            string Temp = "";
            Temp += "  <html> ";
            Temp += " <head>";
            Temp += getCSS();
            Temp += "  </head>";

            Temp += " <body>";
            Tip = Tip.Replace("[DATE1]", Date1).Replace("[DATE2]", Date2);
            Temp += Tip;
            //表格
            string sTabletop = "<table id='mytable' align='center'  width ='100%'><tr><td class='td_1' rowspan='2' >项目</td><td class='td_2'  rowspan='2' >行次</td><td class='td_3' colspan ='2'>一般货物及劳务</td><td class='td_3'  colspan ='2'>即征退货物及劳物</td></tr><tr><td class='td_2' >本月数</td><td class='td_2' >本年累计</td><td class='td_2'  >本月数</td><td class='td_2' >本年累计</td></tr>{0}</table>";
            // Six slots: name, line code, then the two ordinary-goods amounts and the two
            // immediate-refund amounts, matching the second header row from left to right.
            string row = "<tr><td class='td_1'>{0}</td><td class='td_2'>{1}</td><td class='td_3'>{2}</td><td class='td_3'>{3}</td><td class='td_3'>{4}</td><td class='td_3'>{5}</td></tr>";
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(string.Format(sql, SqlText(nsrdm), SqlText(Date1))).Tables[0];
            foreach (DataRow row1 in dt.Rows)
            {
                string mc = row1[0].ToString();
                // hc_xh is taken from the stored side of the join, so template lines without
                // stored data show no line number.
                string hc = row1[1].ToString();
                string ybhwjlwbys_je = row1[2].ToString();
                string ybhwjlwbnlj_je = row1[3].ToString();
                string jzjthwjlwbys_je = row1[4].ToString();
                string jzjthwjlwbnlj_je = row1[5].ToString();
                TempCol = TempCol + string.Format(row, mc, hc, ybhwjlwbys_je, ybhwjlwbnlj_je, jzjthwjlwbys_je, jzjthwjlwbnlj_je);
            }



            Temp += string.Format(sTabletop, TempCol);

            Temp += "  </body>";
            Temp += " </html>";
            return Temp;

        }
        /// <summary>
        /// Renders the general taxpayer supplementary data table: each '01_bc' template line with
        /// one stored amount.
        /// </summary>
        public string CreatHtml_zzsYBNSRBC(string nsrdm, string Date1, string Date2)
        {

            // Same pattern using the '01_bc' template. Only the LJS amount is shown for each line.
            string sql = "select mc,hc_xh,LJS from  (select * from t_temp_dm_csbb_hc  where szdm ='01_bc' and hc not like '%-%') a left join   (select *  from  T_ALROLIO_ZZSYBNSRC where  NSRSBM = '{0}' and  SSQS ='{1}' and hc_xh not like '%-%') b on a.hc = b.hc_xh  order by cast(hc as integer) ";
            string Tip = "<div class='mytitle'> 增值税一般纳税人补充数据采集表 </div><div class='mytitle_c'> 所属期间 [DATE1]--[DATE2]</div>";
            string TempCol = "";
            string Temp = "";
            Temp += "  <html> ";
            Temp += " <head>";
            Temp += getCSS();
            Temp += "  </head>";

            Temp += " <body>";
            Tip = Tip.Replace("[DATE1]", Date1).Replace("[DATE2]", Date2);
            Temp += Tip;
            //表格
            string sTabletop = "<table id='mytable' align='center'  width ='100%'><tr><td class='td_1'  >项目</td><td class='td_2'  >行次</td><td class='td_2' >发生数</td></tr>{0}</table>";
            // Three slots: the name uses td_1, and both the line code and the amount use td_2.
            string row = "<tr><td class='td_1'>{0}</td><td class='td_2'>{1}</td><td class='td_2'>{2}</td></tr>";
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(string.Format(sql, SqlText(nsrdm), SqlText(Date1))).Tables[0];
            foreach (DataRow row1 in dt.Rows)
            {
                // Values are read by position and formatted in one step. A NULL LJS prints as an
                // empty cell.
                TempCol = TempCol + string.Format(row, row1[0].ToString(), row1[1].ToString(), row1[2].ToString());
            }



            Temp += string.Format(sTabletop, TempCol);

            Temp += "  </body>";
            Temp += " </html>";
            return Temp;

        }
        /// <summary>
        /// Renders the quarterly corporate income tax return (class A) as two value columns,
        /// current period and cumulative. Each column is filled from one row of the query.
        /// </summary>
        public string CreatHtml_sds(string nsrdm, string Date1, string Date2)
        {

            // lb=1 becomes 本期 and any other value becomes 累计. With lb values 1 and 2, ORDER BY lb
            // returns the current-period row first, so it fills the left column.
            string sql = @" select  case when lb=1 then '本期' else '累计' end as lb, YYSR_JE,YYCB_JE, lrze_je , YNSDSE_JE ,  JMSDSE_JE ,YJSDSE_JE   ,QJSE_JE  , BQYBTSE_JE ,SNDYNSSDE_JE , BYYNSSDE_JE ,BYSL , BYYNSDSE_JE ,   BYQDYJSDSE_JE ,ZJGFTSDSE_JE  ,ZYCZJZFPSKSDSE_JE  , FZGFTSDSE_JE  ,FPBL  ,FPSDSE_JE  from T_ALROLIO_SB_QYSDS_A t   where  t.NSRSBM = '{0}'   and SSQS ='{1}'   order by  lb";
            string Tip = "<div class='mytitle'> 企业所得税月(季)度纳税申报表(A类) </div><div class='mytitle_c'> 所属期间 [DATE1]--[DATE2]</div>";
            string Temp = "";
            Temp += "  <html> ";
            Temp += " <head>";
            Temp += getCSS();
            Temp += "  </head>";

            Temp += " <body>";
            Tip = Tip.Replace("[DATE1]", Date1).Replace("[DATE2]", Date2);
            Temp += Tip;
            // Slots {0} and {19} in the first row receive the lb labels, which turns the header
            // row into 本期 and 累计. Each later line pairs slot n with slot n+19, one from each query
            // row.
            string sTabletop = @"<table id='mytable' align='center'  width ='100%' ><tr><td class='td_1' >类别</td><td class='td_3' >{0}</td><td class='td_3' >{19}</td>
<tr><td class='td_1' > 营业收入</td><td class='td_3' > {1}</td><td class='td_3' > {20}</td></tr>
<tr><td class='td_1'  >营业成本</td><td class='td_3' > {2}</td><td class='td_3' > {21}</td></tr>
<tr><td class='td_1'>实际利润总额</td><td class='td_3' > {3}</td><td class='td_3' > {22}</td></tr>
<tr><td class='td_1' >应纳所得税额</td><td class='td_3' > {4}</td><td class='td_3' > {23}</td></tr>
<tr><td class='td_1' >减免所得税额</td><td class='td_3' > {5}</td><td class='td_3' > {24}</td></tr>
<tr><td class='td_1'  >实际应缴所得税额</td><td class='td_3' > {6}</td><td class='td_3' > {25}</td></tr>
<tr><td class='td_1' >欠缴税额</td><td class='td_3' > {7}</td><td class='td_3' > {26}</td></tr>
<tr><td class='td_1' >本期应补退税额</td><td class='td_3' > {8}</td><td class='td_3' > {27}</td></tr>
<tr><td class='td_1' >上一纳税年度应纳税所得额</td><td class='td_3' > {9}</td><td class='td_3' > {28}</td></tr>
<tr><td class='td_1'  >本月应纳税所得额</td><td class='td_3' > {10}</td><td class='td_3' > {29}</td></tr>
<tr><td class='td_1' >税率</td><td class='td_3' > {11}</td><td class='td_3' > {30}</td></tr>
<tr><td class='td_1' >本月应纳所得税额</td><td class='td_3' > {12}</td><td class='td_3' > {31}</td></tr>
<tr><td class='td_1' >本月确定预缴的所得税额</td><td class='td_3' > {13}</td><td class='td_3' > {32}</td></tr>
<tr><td class='td_1'  >总机构应分摊的所得税额</td><td class='td_3' > {14}</td><td class='td_3' > {33}</td></tr>
<tr><td class='td_1' >中央财政集中分配税款的所得税额</td><td class='td_3' > {15}</td><td class='td_3' > {34}</td></tr>
<tr><td class='td_1'  >分支机构分摊的所得税额</td><td class='td_3' > {16}</td><td class='td_3' > {35}</td></tr>
<tr><td class='td_1' >分配比例</td><td class='td_3' > {17}</td><td class='td_3' > {36}</td></tr>
<tr><td class='td_1'  >分配的所得税额</td><td class='td_3' > {18}</td><td class='td_3' > {37}</td></tr>
</table>";
            DataTable dt = new DataTable();
            List<string> aa = new List<string>();
            // Date1 must equal the stored SSQS. Both lb rows for the period share that value.
            dt = SqlHelper.Query(string.Format(sql, SqlText(nsrdm), SqlText(Date1))).Tables[0];
            int iCol = dt.Columns.Count;
            int I = 0;
            // The layout holds two rows. A third row would write to {38} and above, which the
            // template does not contain, so its values would not appear.
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    // The query returns one row per lb, ordered by lb. The 19 columns of the first
                    // row fill {0}–{18} (left value column), and the second row fills {19}–{37}
                    // (right column). For example, the first row's YYSR_JE goes into {1} and the
                    // second row's into {20}.
                    sTabletop = sTabletop.Replace("{" + I + "}", dt.Rows[j][i].ToString());
                    I++;
                }
            }
            if (dt.Rows.Count ==0)
            {
                // 38 = 2 rows × 19 columns. This count must track the number of selected columns
                // if the query changes.
                for (int i = 0; i < 38; i++)
                {
                    sTabletop = sTabletop.Replace("{" + i + "}", "");
                    I++;
                }
            }
            // The table follows the heading directly, with no separate header row apart from the
            // lb labels.
            Temp += sTabletop;
            Temp += "  </body>";
            Temp += " </html>";
            return Temp;

        }
        /// <summary>
        /// Renders the revised class A layout with 28 values per column. It adds lines for
        /// special-business income, non-taxable and exempt income, loss offsets and prior
        /// overpayments.
        /// </summary>
        public string CreatHtml_sds_2012(string nsrdm, string Date1, string Date2)
        {

            // Uses the same table, filter and lb ordering as CreatHtml_sds, but with 28 columns.
            // Their position in this list decides which printed line each value lands on.
            string sql = @" select  case when lb=1 then '本期' else '累计' end as lb, YYSR_JE,YYCB_JE, lrze_je, TDYWJSYNSSDE_JE,BZSSR_JE,MSSR_JE,MBYQNDKS_JE,SJLRE_JE, YNSDSE_JE ,  JMSDSE_JE ,YJSDSE_JE, TDYWYJSDSE_JE  , BQYBTSE_JE ,YQNDDJBQDJSE_JE,BQSJYBTSE_JE,SNDYNSSDE_JE , BYYNSSDE_JE ,t.SL , BYYNSDSE_JE ,   BYQDYJSDSE_JE ,ZJGFTSDSE_JE  ,ZYCZJZFPSKSDSE_JE  , FZGFTSDSE_JE , ZJGDLSCJYBMYFTSDSE_JE,ZJGYCXFZJGYFTSDSE_JE ,FPBL  ,FPSDSE_JE   from T_ALROLIO_SB_QYSDS_A t   where  t.NSRSBM = '{0}'   and SSQS ='{1}'   order by  lb";
            string Tip = "<div class='mytitle'> 企业所得税月(季)度纳税申报表(A类) </div><div class='mytitle_c'> 所属期间 [DATE1]--[DATE2]</div>";
            string Temp = "";
            Temp += "  <html> ";
            Temp += " <head>";
            Temp += getCSS();
            Temp += "  </head>";

            Temp += " <body>";
            Tip = Tip.Replace("[DATE1]", Date1).Replace("[DATE2]", Date2);
            Temp += Tip;
            // Slot n and slot n+28 share each printed line. For example, {13} and {41} sit on the
            // 本期应补退税额 line.
            string sTabletop = @"<table id='mytable' align='center'  width ='100%' >
<tr><td class='td_1' >类别</td><td class='td_3' >{0}</td><td class='td_3' >{28}</td>
<tr><td class='td_1' > 营业收入</td><td class='td_3' > {1}</td><td class='td_3' > {29}</td></tr>
<tr><td class='td_1'  >营业成本</td><td class='td_3' > {2}</td><td class='td_3' > {30}</td></tr>
<tr><td class='td_1'>利润总额</td><td class='td_3' > {3}</td><td class='td_3' > {31}</td></tr>
<tr><td class='td_1'>加：特定业务计算的应纳税所得额</td><td class='td_3' > {4}</td><td class='td_3' > {32}</td></tr>
<tr><td class='td_1'>减：不征税收入</td><td class='td_3' > {5}</td><td class='td_3' > {33}</td></tr>
<tr><td class='td_1'>　　免税收入</td><td class='td_3' > {6}</td><td class='td_3' > {34}</td></tr>
<tr><td class='td_1'>　　弥补以前年度亏损</td><td class='td_3' > {7}</td><td class='td_3' > {35}</td></tr>
<tr><td class='td_1'>实际利润额</td><td class='td_3' > {8}</td><td class='td_3' > {36}</td></tr>
<tr><td class='td_1' >应纳所得税额</td><td class='td_3' > {9}</td><td class='td_3' > {37}</td></tr>
<tr><td class='td_1' >减：减免所得税额</td><td class='td_3' > {10}</td><td class='td_3' > {38}</td></tr>
<tr><td class='td_1'  >减：实际已预缴所得税额</td><td class='td_3' > {11}</td><td class='td_3' > {39}</td></tr>
<tr><td class='td_1' >特定业务预缴所得税额</td><td class='td_3' > {12}</td><td class='td_3' > {40}</td></tr>
<tr><td class='td_1' >本期应补退税额</td><td class='td_3' > {13}</td><td class='td_3' > {41}</td></tr>
<tr><td class='td_1' >减：以前年度多缴在本期抵缴税额</td><td class='td_3' > {14}</td><td class='td_3' > {42}</td></tr>
<tr><td class='td_1' >本期实际应补（退）税额</td><td class='td_3' > {15}</td><td class='td_3' > {43}</td></tr>
<tr><td class='td_1' >上一纳税年度应纳税所得额</td><td class='td_3' > {16}</td><td class='td_3' > {44}</td></tr>
<tr><td class='td_1'  >本月(季)应纳税所得额</td><td class='td_3' > {17}</td><td class='td_3' > {45}</td></tr>
<tr><td class='td_1' >税率</td><td class='td_3' > {18}</td><td class='td_3' > {46}</td></tr>
<tr><td class='td_1' >本月(季)应纳所得税额</td><td class='td_3' > {19}</td><td class='td_3' > {47}</td></tr>
<tr><td class='td_1' >本月(季)确定预缴的所得税额</td><td class='td_3' > {20}</td><td class='td_3' > {48}</td></tr>
<tr><td class='td_1'  >总机构应分摊的所得税额</td><td class='td_3' > {21}</td><td class='td_3' > {49}</td></tr>
<tr><td class='td_1' >中央财政集中分配税款的所得税额</td><td class='td_3' > {22}</td><td class='td_3' > {50}</td></tr>
<tr><td class='td_1'  >分支机构分摊的所得税额</td><td class='td_3' > {23}</td><td class='td_3' > {51}</td></tr>
<tr><td class='td_1' >总机构独立生产经营部门应分摊所得税额</td><td class='td_3' > {24}</td><td class='td_3' > {52}</td></tr>
<tr><tr><td class='td_1' >总机构已撤消分支机构应分摊所得税额</td><td class='td_3' > {25}</td><td class='td_3' > {53}</td></tr>
<tr><tr><td class='td_1' >分配比例</td><td class='td_3' > {26}</td><td class='td_3' > {54}</td></tr>
<tr><td class='td_1'  >分配的所得税额</td><td class='td_3' > {27}</td><td class='td_3' > {55}</td></tr>
</table>";
            DataTable dt = new DataTable();
            List<string> aa = new List<string>();
            dt = SqlHelper.Query(string.Format(sql, SqlText(nsrdm), SqlText(Date1))).Tables[0];
            int iCol = dt.Columns.Count;
            int I = 0;
            // The layout holds two rows. Rows beyond the second would target slots above {55},
            // which the template lacks.
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    // Same row-major filling as the A-class layout, with 28 columns per row. The
                    // first lb row fills {0}–{27} and the second fills {28}–{55}. For example,
                    // SJLRE_JE lands in {8} and {36}.
                    sTabletop = sTabletop.Replace("{" + I + "}", dt.Rows[j][i].ToString());
                    I++;
                }
            }
            if (dt.Rows.Count == 0)
            {
                // 56 = 2 rows × 28 columns, which covers every placeholder in the 2012 template.
                for (int i = 0; i < 56; i++)
                {
                    sTabletop = sTabletop.Replace("{" + i + "}", "");
                    I++;
                }
            }
            Temp += sTabletop;
            Temp += "  </body>";
            Temp += " </html>";
            return Temp;

        }
        /// <summary>
        /// Renders the income statement from the v_t_kjbb_lrb view: every stored line for the
        /// taxpayer and period, with this month's amount and the year-to-date amount.
        /// </summary>
        public string CreatHtml_lrb(string nsrdm, string Date1, string Date2)
        {
            // Replacing '-' with '.' lets sub-line codes sort right after their parent: "3-1"
            // becomes 3.1 and sorts between 3 and 4. A code with more than one '-', or a part
            // longer than decimal(10,1) allows, would make the cast fail.
            string sql = @"   select  mc,  t.hc,t.bys ,t.bnljs  from v_t_kjbb_lrb t   where  t.NSRSBM = '{0}'   and ssrqs ='{1}'    order by cast(REPLACE(hc, '-', '.') as decimal(10, 1))  ";
            string Tip = "<div class='mytitle'> 利润表 </div><div class='mytitle_c'> 所属期间 [DATE1]--[DATE2]</div>";
            string TempCol = "";
            string Temp = "";
            Temp += "  <html> ";
            Temp += " <head>";
            Temp += getCSS();
            Temp += "  </head>";

            Temp += " <body>";
            Tip = Tip.Replace("[DATE1]", Date1).Replace("[DATE2]", Date2);
            Temp += Tip;
            //表格
            string sTabletop = "<table id='mytable' align='center'  width ='100%' ><tr><td class='td_1' >项目</td><td class='td_2' >行次</td><td class='td_3'>本月</td><td class='td_3' >本年累计</td></tr>{0}</table>";
            string row = "<tr><td class='td_1' >{0}</td><td class='td_2' >{1}</td><td class='td_3' >{2}</td><td class='td_3' >{3}</td></tr>";
            DataTable dt = new DataTable();
            // This view is filtered on ssrqs rather than SSQS, and Date1 must equal that stored
            // value exactly.
            dt = SqlHelper.Query(string.Format(sql, SqlText(nsrdm), SqlText(Date1))).Tables[0];
            foreach (DataRow row1 in dt.Rows)
            {
                string mc = row1[0].ToString();
                string hc = row1[1].ToString();
                string bys = row1[2].ToString();
                string bnljs = row1[3].ToString();
                // bys fills 本月 and bnljs fills 本年累计. Line codes are shown as stored, dash
                // included, even though sorting uses the decimal form.
                TempCol = TempCol + string.Format(row, mc, hc, bys, bnljs);
            }



            Temp += string.Format(sTabletop, TempCol);

            Temp += "  </body>";
            Temp += " </html>";
            return Temp;

        }
        /// <summary>
        /// Renders the balance sheet from the v_t_kjbb_zcfzb view, with year-start and period-end
        /// amounts for each line.
        /// </summary>
        public string CreatHtml_zzfcb(string nsrdm, string Date1, string Date2)
        {
            // Same decimal ordering as the income statement: "5-2" sorts as 5.2.
            string sql = @"  select  mc,t.hc, t.ncs,t.qms  from v_t_kjbb_zcfzb t   where t.NSRSBM = '{0}'   and ssrqs = '{1}'  order by cast(REPLACE(hc, '-', '.') as decimal(10, 1))  ";
            string Tip = "<div class='mytitle'> 资产负债表 </div><div class='mytitle_c'> 所属期间 [DATE1]--[DATE2]</div>";
            string TempCol = "";
            string Temp = "";
            Temp += "  <html> ";
            Temp += " <head>";
            Temp += getCSS();
            Temp += "  </head>";

            Temp += " <body>";
            Tip = Tip.Replace("[DATE1]", Date1).Replace("[DATE2]", Date2);
            Temp += Tip;
            //表格
            string sTabletop = "<table id='mytable' align='center'  width ='100%' ><tr><td class='td_1' >项目</td><td class='td_2' >行次</td><td class='td_2'>年初</td><td class='td_2' >期末</td></tr>{0}</table>";
            // The line-code cell puts a space before the value.
            string row = "<tr><td class='td_1' >{0}</td><td class='td_2' > {1}</td><td class='td_3'  >{2}</td><td class='td_3'>{3}</td></tr>";
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(string.Format(sql, SqlText(nsrdm), SqlText(Date1))).Tables[0];
            foreach (DataRow row1 in dt.Rows)
            {
                string mc = row1[0].ToString();
                string hc = row1[1].ToString();
                string ncs = row1[2].ToString();
                string qms = row1[3].ToString();
                // ncs fills 年初 and qms fills 期末. A NULL amount prints as an empty cell.
                TempCol = TempCol + string.Format(row, mc, hc, ncs, qms);
            }



            Temp += string.Format(sTabletop, TempCol);

            Temp += "  </body>";
            Temp += " </html>";
            return Temp;

        }
        /// <summary>
        /// Renders the annual corporate income tax settlement: each '04_nd_a' template line with
        /// one stored amount.
        /// </summary>
        public string CreatHtml_sds_nd(string nsrdm, string Date1, string Date2)
        {
            // The template lines come from '04_nd_a'. The stored values are matched by year (the
            // first four characters of SSQS against Date1), so any date in the year picks the
            // annual filing.
            string sql = @" select mc, a.hc, je   from  (select * from t_temp_dm_csbb_hc  where szdm='04_nd_a'  and hc not like '%-%') a left join   
(select *  from  T_ALROLIO_t_sb_qysdsndsb_a_zb where  NSRSBM = '{0}' and substring(SSQS from 1 for 4) =substring('{1}' from 1 for 4) and hc not like '%-%') b on a.hc = b.hc  order by cast(a.hc as integer)  ";
            string Tip = "<div class='mytitle'> 企业所得税汇算清缴申报数据 </div><div class='mytitle_c'> 所属期间 [DATE1]--[DATE2]</div>";
            string TempCol = "";
            string Temp = "";
            Temp += "  <html> ";
            Temp += " <head>";
            Temp += getCSS();
            Temp += "  </head>";

            Temp += " <body>";
            Tip = Tip.Replace("[DATE1]", Date1).Replace("[DATE2]", Date2);
            Temp += Tip;
            //表格
            string sTabletop = "<table id='mytable' align='center'  width ='100%' ><tr><td class='td_2' >项目</td><td class='td_2'>行次</td><td class='td_2' >本年累计</td></tr>{0}</table>";
            string row = "<tr><td class='td_1' >{0}</td><td class='td_2' > {1}</td><td class='td_3'  >{2}</td></tr>";
            DataTable dt = new DataTable();
            // A Date1 shorter than four characters does not throw here. The SQL substring just
            // yields a shorter string that matches nothing. The heading shows both dates in full,
            // unlike the hsqj pages.
            dt = SqlHelper.Query(string.Format(sql, SqlText(nsrdm), SqlText(Date1))).Tables[0];
            foreach (DataRow row1 in dt.Rows)
            {
                string mc = row1[0].ToString();
                string hc = row1[1].ToString();
                string je = row1[2].ToString();
                // a.hc comes from the template side, so every line keeps its line number even when
                // no amount is stored. Only je is blank then.
                TempCol = TempCol + string.Format(row, mc, hc, je);
            }



            Temp += string.Format(sTabletop, TempCol);

            Temp += "  </body>";
            Temp += " </html>";
            return Temp;

        }
        /// <summary>
        /// Renders the business tax return. It takes each template line whose szdm has '02' as its
        /// first two characters and joins it to stored values by hc, giving 21 value columns after
        /// the item name and line code.
        /// </summary>
        public string CreatHtml_yys(string nsrdm, string Date1, string Date2)
        {
            // Takes every template whose szdm starts with '2'. A name stored as '0' is shown
            // blank. The 23 selected columns map one-to-one onto {0}–{22} in the row template.
            string sql = @"select case when mc='0' then '' else  mc end,a.hc,yssr_je,qqdjxmyyexj_je, yyecj_je,shspjm_je,qtdjxm_je, ysjcxm_je,ysyye_je,mssr_je,sl,bqsexj_je, bqynse_je, mjse_je,qcqjse_je,qjdjse_je,bqyjsexj_je,bqyjynse_je,bqybkjse_je, bqyjqjse_je,bqyinjsexj_je,bqqmyjse_je,bqqmyjqjse_je  from  (select * from t_temp_dm_csbb_hc  where substring(szdm from 1 for 2)='02'  and hc not like '%-%') a left join   
(select *  from  T_ALROLIO_YYS_CZZS_C where  NSRSBM = '{0}' and  SSQS ='{1}' and hc not like '%-%') b on a.hc = b.hc  order by cast(a.hc as integer)";
            string Tip = "<div class='mytitle'> 营业税纳税申报表 </div><div class='mytitle_c'> 所属期间 [DATE1]--[DATE2]</div>";
            string TempCol = "";
            string Temp = "";
            Temp += "  <html> ";
            Temp += " <head>";
            Temp += getCSS();
            Temp += "  </head>";

            Temp += " <body>";
            Tip = Tip.Replace("[DATE1]", Date1).Replace("[DATE2]", Date2);
            Temp += Tip;
            //表格
            string sTabletop = "<table id='mytable' align='center'  width ='100%'><tr><td class='td_2'  >税目</td><td class='td_2'>行次</td><td class='td_2' width ='5%'>应税收入</td><td class='td_2' width ='5%'>前期多缴项目营业额小计</td><td class='td_2' width ='5%'>前期多缴项目营业额冲减</td><td class='td_2' width ='5%'>前期多缴项目营业额事后审批减免</td><td class='td_2' width ='5%'>前期多缴项目营业额其他</td><td class='td_2' width ='5%'>应税减除项目金额</td><td class='td_2' width ='5%'>应税营业额</td><td class='td_2' width ='5%'>免税收入</td><td class='td_2' width ='5%'>税率</td><td class='td_2' width ='5%'>本期税款计算小计</td><td class='td_2' width ='5%'>本期税款计算应纳税额</td><td class='td_2' width ='5%'>免减税额</td><td class='td_2' width ='5%'>期初欠缴税额</td><td class='td_2' width ='5%'>前期多缴税额</td><td class='td_2' width ='5%'>本期已缴税额小计</td><td class='td_2' width ='5%'>本期已缴税额应纳税额</td><td class='td_2' width ='5%' >本期已缴额已被扣缴税额</td><td class='td_2' width ='5%'>本期已缴税额欠缴税额</td><td class='td_2' width ='5%'>本期应缴税额小计</td><td class='td_2'width ='5%' >本期已缴税额本期末应缴税额</td><td class='td_2'  width ='5%' >本期已缴税本期期末应缴欠缴税额</td></tr>{0}</table>";
            // Slots follow the SELECT list exactly. Adding a column means adding a header cell, a
            // slot here and a Format argument together.
            string row = "<tr><td class='td_2'>{0}</td><td class='td_3' > {1}</td><td class='td_3'  >{2}</td><td class='td_3' >{3}</td><td class='td_3' >{4}</td><td class='td_3' >{5}</td><td class='td_3' >{6}</td><td class='td_3' >{7}</td><td class='td_3' >{8}</td><td class='td_3' >{9}</td><td class='td_3' >{10}</td><td class='td_3' >{11}</td><td class='td_3' >{12}</td><td class='td_3' >{13}</td><td class='td_3' >{14}</td><td class='td_3' >{15}</td><td class='td_3' >{16}</td><td class='td_3' >{17}</td><td class='td_3' >{18}</td><td class='td_3' >{19}</td><td class='td_3' >{20}</td><td class='td_3' >{21}</td><td class='td_2' >{22}</td></tr>";
            DataTable dt = new DataTable();
            dt = SqlHelper.Query(string.Format(sql, SqlText(nsrdm), SqlText(Date1))).Tables[0];
            foreach (DataRow row1 in dt.Rows)
            {
                // A stored name of '0' is already emptied in SQL, and a NULL name also prints
                // empty through DBNull.ToString.
                string mc = row1[0].ToString();
                // a.hc comes from the template, so the line number is shown for every template
                // line, with or without stored values.
                string hc = row1[1].ToString();
                string yssr_je = row1[2].ToString();
                string qqdjxmyyexj_je = row1[3].ToString();
                string yyecj_je = row1[4].ToString();
                string shspjm_je = row1[5].ToString();
                string qtdjxm_je = row1[6].ToString();
                string ysjcxm_je = row1[7].ToString();
                string ysyye_je = row1[8].ToString();
                string mssr_je = row1[9].ToString();
                string sl = row1[10].ToString();
                string bqsexj_je = row1[11].ToString();
                string bqynse_je = row1[12].ToString();
                string mjse_je = row1[13].ToString();
                string qcqjse_je = row1[14].ToString();
                string qjdjse_je = row1[15].ToString();
                string bqyjsexj_je = row1[16].ToString();
                string bqyjynse_je = row1[17].ToString();
                string bqybkjse_je = row1[18].ToString();
                string bqyjqjse_je = row1[19].ToString();
                string bqyinjsexj_je = row1[20].ToString();
                string bqqmyjse_je = row1[21].ToString();
                string bqqmyjqjse_je = row1[22].ToString();
                // Twenty-three arguments for slots {0}–{22}. A missing argument would make
                // string.Format throw a FormatException.
                TempCol = TempCol + string.Format(row, mc, hc, yssr_je, qqdjxmyyexj_je, yyecj_je, shspjm_je, qtdjxm_je, ysjcxm_je, ysyye_je, mssr_je, sl, bqsexj_je, bqynse_je, mjse_je, qcqjse_je, qjdjse_je, bqyjsexj_je, bqyjynse_je, bqybkjse_je, bqyjqjse_je, bqyinjsexj_je, bqqmyjse_je, bqqmyjqjse_je);
            }



            Temp += string.Format(sTabletop, TempCol);

            Temp += "  </body>";
            Temp += " </html>";
            return Temp;

        }
        /// <summary>
        /// Renders the invoice list for the taxpayer and period: number, code, issue date, type,
        /// tax and amount for each stored invoice.
        /// </summary>
        public string CreatHtml_fp(string nsrdm, string Date1, string Date2)
        {
            // Lists every invoice stored for the period, in no set order.
            string sql = @" select FPHM,FPDM,KPRQ, KPLX,SE,JE from  T_ALROLIO_FP   where NSRSBM = '{0}' and SSQS ='{1}'  ";
            string Tip = "<div class='mytitle'> 开票清单 </div><div class='mytitle_c'> 所属期间 [DATE1]--[DATE2]</div>";
            string TempCol = "";
            string Temp = "";
            Temp += "  <html> ";
            Temp += " <head>";
            Temp += getCSS();
            Temp += "  </head>";

            Temp += " <body>";
            Tip = Tip.Replace("[DATE1]", Date1).Replace("[DATE2]", Date2);
            Temp += Tip;
            //表格
            string sTabletop = "<table id='mytable' align='center'  width ='100%'><tr><td class='td_1' >发票号码</td><td class='td_2' >发票代码</td><td class='td_2' >开票日期</td><td class='td_2' >开票类型</td><td class='td_3' >税额</td><td class='td_3' >金额</td></tr>{0}</table>";
            // Six slots matching the six selected columns. Tax comes before amount, as in the
            // header.
            string row = "<tr><td class='td_1'>{0}</td><td class='td_2'>{1}</td><td class='td_3'>{2}</td><td class='td_3'>{3}</td><td class='td_3'>{4}</td><td class='td_3'>{5}</td></tr>";
            DataTable dt = new DataTable();
            // SSQS must equal Date1 exactly, so only invoices stored under that period start are
            // listed.
            dt = SqlHelper.Query(string.Format(sql, SqlText(nsrdm), SqlText(Date1))).Tables[0];
            foreach (DataRow row1 in dt.Rows)
            {

                string FPHM = row1[0].ToString();
                string FPDM = row1[1].ToString();
                // If KPRQ is returned as a date value, ToString formats it with the thread's
                // current culture, so the text can differ between machines.
                string KPRQ = row1[2].ToString();
                string KPLX = row1[3].ToString();
                string SE = row1[4].ToString();
                string JE = row1[5].ToString();
                TempCol = TempCol + string.Format(row, FPHM, FPDM, KPRQ, KPLX, SE, JE);
            }



            Temp += string.Format(sTabletop, TempCol);

            Temp += "  </body>";
            Temp += " </html>";
            return Temp;

        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal without
        /// ending it early. A null input becomes an empty string, so the query is still built
        /// rather than failing.
        /// </summary>
        private static string SqlText(string value)
        {
            // Example: ab'c becomes ab''c, which the database reads back as ab'c inside the
            // quotes.
            return value == null ? "" : value.Replace("'", "''");
        }

        public string getCSS()
        {
            // Every page embeds the same stylesheet inside its head. The td_1, td_2 and td_3 and
            // mytitle classes used in the markup are expected to be defined there.
            return Resources.PublicRes.PageCSS;
        }
        public string getRes(string Key)
        {
            // A missing resource key yields an empty string instead of null, so callers can append
            // the result directly.
            object objKey = PublicRes.ResourceManager.GetObject(Key);
            // GetObject looks the key up for the current UI culture and falls back to the neutral
            // resources before returning null.
            if (objKey == null)
            { return ""; }
            // A resource that is not a string is turned into text by its own ToString. For a type
            // that does not override ToString, this gives the type name.
            return objKey.ToString();
        }
        #endregion
    }
}
