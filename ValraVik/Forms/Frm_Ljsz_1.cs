/*
 * Declares the control fields and the disposal step of one part of a Windows Forms form built
 * around tabbed data grids and a year view split into twelve month slots. The declarations fall
 * into groups: a DotNetBar tab control with four tab items, four tab panels and the grids
 * dgv_swfx, dgv_hd, dgv_qj and dgv_sb; a year label flanked by lblPre and lblNext; four rounded
 * panels, each declared with three month and three result panel/label pairs; and the grid
 * dgv_sjzl. Besides controls, two strings and three arrays hold form state, and all of them start
 * as null because none has an initializer. Dispose releases the components container and then
 * hands off to the base Form.
 */
using System.Net.Sockets;
using System.Windows.Forms;
using SQLDAL;
using System.Security.Cryptography;
using Model;
using Common;
using Microsoft.Win32;
using EvnoVik;
using FormControl;

namespace ValraVik.Forms
{
    public partial class Frm_Ljsz_1 : Form
    {
        #region 字段定义

        /// <summary>
        /// Tooltip used for hover text; declared by itself rather than once per month panel, so the
        /// twelve month slots can only be served by this one instance.
        /// </summary>
        private System.Windows.Forms.ToolTip ttMon1;
        /// <summary>
        /// Top-level DotNetBar tab control; the TabItem fields tabItem1 to tabItem4 and the
        /// TabControlPanel fields tabControlPanel5 to tabControlPanel8 below are its headers and
        /// pages, so item and panel numbers do not match one to one.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_swfx;
        private System.Windows.Forms.DataGridViewTextBoxColumn XH1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fx_hy;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fx_sz;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fx_hj;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fx_ts;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fx_km;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fx_yj;
        /// <summary>
        /// Link columns make their cells render as clickable links, unlike the plain text columns
        /// before them in dgv_swfx.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn col_fxname;
        private System.Windows.Forms.DataGridViewLinkColumn col_mx_fx;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        /// <summary>
        /// Grid whose column set begins with col_hd_xz, a checkbox column, so rows in this grid can
        /// be ticked individually.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_hd;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_qj;
        /// <summary>
        /// Panel holding the header controls for dgv_qj, including btn_hj and the lbl_nsrsbm_qj and
        /// lbl_nsrmc_qj labels declared further down.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx grp_qj;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btn_hj;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_sb;
        private DevComponents.DotNetBar.PanelEx grp_sb;
        /// <summary>
        /// The two link labels lnk_sb_xy and lnk_sb_sy sit beside dgv_sb on grp_sb, giving that
        /// grid a pair of paging-style links next to btn_sb.
        /// </summary>
        private System.Windows.Forms.LinkLabel lnk_sb_xy;
        private System.Windows.Forms.LinkLabel lnk_sb_sy;
        private DevComponents.DotNetBar.ButtonX btn_sb;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.ReflectionLabel lblYear;
        private DevComponents.DotNetBar.LabelX lblNext;
        /// <summary>
        /// First of four rounded panels; each pnlJDn is declared with three pnlMon/lblMon pairs and
        /// three pnlResult/lblResult pairs, so index n covers months 3n-2 to 3n, for example pnlJD2
        /// with months 4, 5 and 6.
        /// </summary>
        private Common.RoundedPanel pnlJD1;
        /// <summary>
        /// Each month slot uses a Panel wrapping a Label, for both the month name and its result,
        /// giving twelve month pairs and twelve result pairs in total.
        /// </summary>
        private System.Windows.Forms.Panel pnlResult3;
        private System.Windows.Forms.Label lblResult3;
        private System.Windows.Forms.Panel pnlMon3;
        private System.Windows.Forms.Label lblMon3;
        private System.Windows.Forms.Panel pnlResult2;
        private System.Windows.Forms.Label lblResult2;
        private System.Windows.Forms.Panel pnlMon2;
        private System.Windows.Forms.Label lblMon2;
        private System.Windows.Forms.Panel pnlResult1;
        private System.Windows.Forms.Label lblResult1;
        private System.Windows.Forms.Panel pnlMon1;
        private System.Windows.Forms.Label lblMon1;
        private System.Windows.Forms.Label lblQuarter1;
        private DevComponents.DotNetBar.LabelX lblPre;
        private Common.RoundedPanel pnlJD2;
        private System.Windows.Forms.Panel pnlResult6;
        private System.Windows.Forms.Label lblResult6;
        private System.Windows.Forms.Panel pnlResult5;
        private System.Windows.Forms.Label lblResult5;
        private System.Windows.Forms.Panel pnlResult4;
        private System.Windows.Forms.Label lblResult4;
        private System.Windows.Forms.Panel pnlMon6;
        private System.Windows.Forms.Label lblMon6;
        private System.Windows.Forms.Panel pnlMon5;
        private System.Windows.Forms.Label lblMon5;
        private System.Windows.Forms.Panel pnlMon4;
        private System.Windows.Forms.Label lblMon4;
        private System.Windows.Forms.Label lblQuarter2;
        private Common.RoundedPanel pnlJD3;
        private System.Windows.Forms.Panel pnlResult9;
        private System.Windows.Forms.Label lblResult9;
        private System.Windows.Forms.Panel pnlResult8;
        private System.Windows.Forms.Label lblResult8;
        private System.Windows.Forms.Panel pnlResult7;
        private System.Windows.Forms.Label lblResult7;
        private System.Windows.Forms.Panel pnlMon9;
        private System.Windows.Forms.Label lblMon9;
        private System.Windows.Forms.Panel pnlMon8;
        private System.Windows.Forms.Label lblMon8;
        private System.Windows.Forms.Panel pnlMon7;
        private System.Windows.Forms.Label lblMon7;
        private System.Windows.Forms.Label lblQuarter3;
        private Common.RoundedPanel pnlJD4;
        private System.Windows.Forms.Panel pnlResult12;
        private System.Windows.Forms.Label lblResult12;
        private System.Windows.Forms.Panel pnlResult11;
        private System.Windows.Forms.Label lblResult11;
        private System.Windows.Forms.Panel pnlResult10;
        private System.Windows.Forms.Label lblResult10;
        private System.Windows.Forms.Panel pnlMon12;
        private System.Windows.Forms.Label lblMon12;
        private System.Windows.Forms.Panel pnlMon11;
        private System.Windows.Forms.Label lblMon11;
        private System.Windows.Forms.Panel pnlMon10;
        private System.Windows.Forms.Label lblMon10;
        private System.Windows.Forms.Label lblQuarter4;
        /// <summary>
        /// Panel carrying the buttons kryptonButton1 and btnSJXS and the labels that go with the
        /// dgv_sjzl view.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx grp_sjzl;
        private DevComponents.DotNetBar.ButtonX kryptonButton1;
        private DevComponents.DotNetBar.ButtonX btnSJXS;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_qj_xh;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_qj_mc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_qj_zt;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_qj_ssrq_s;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_qj_ssrq_z;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sb_drrq;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.Label lbl_nsrsbm;
        private System.Windows.Forms.Label lbl_nsrsbm_qj;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.Label lbl_nsrsbm_sb;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.Label lbl_nsrmc_qj;
        private System.Windows.Forms.Label lbl_nsrmc_sb;
        private System.Windows.Forms.Label lbl_nsrmc;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// The only checkbox column declared in this form; all other grid columns are text or link
        /// columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_hd_xz;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_hd_xh;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nsrsbm;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nsrmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_swjgmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_djlxmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_gmjjhymc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nslxmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_zclx;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_hd_mc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_hd_zt;
        private System.Windows.Forms.Button btndelete;
        /// <summary>
        /// Columns of dgv_sb: row number, the two identifying columns, name, status, the start and
        /// end of a period, and a type column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sb_xh;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sb_nsrsbm;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sb_nsrmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sb_mc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sb_zt;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sb_ssqs;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sb_ssqz;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sb_type;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        /// <summary>
        /// Grid that, after its row-number and two identifying columns, has twelve further columns,
        /// one per month slot of the year view.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_sjzl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_sjzl_xh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_sjzl_nsrsbm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_sjzl_nsrmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_sjzl_yi;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_sjzl_er;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_sjzl_san;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_sjzl_si;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_sjzl_wu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_sjzl_liu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_sjzl_qi;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_sjzl_ba;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_sjzl_jiu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_sjzl_shi;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_sjzl_shiyi;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_sjzl_shier;
        /// <summary>
        /// Link labels paired with the sb_sy and zl_sy strings below, one pair per grid page that
        /// offers previous/next style navigation.
        /// </summary>
        private System.Windows.Forms.LinkLabel lnk_xy_sy;
        private System.Windows.Forms.LinkLabel lnk_sj_sy;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        /// <summary>
        /// Two FormControl.GetTime instances; their behavior is defined by that class, and the form
        /// only holds references to them.
        /// </summary>
        private FormControl.GetTime getTime1;
        private FormControl.GetTime getTime2;
        /// <summary>
        /// State strings with no initializer, so each is null until code assigns it; any comparison
        /// or concatenation must tolerate null until then.
        /// </summary>
        private string sb_sy;
        private string zl_sy;
        /// <summary>
        /// One-dimensional string array, null until allocated; its length is not fixed by this
        /// declaration.
        /// </summary>
        string[] strTtp;
        /// <summary>
        /// Two-dimensional string array, also null until allocated; both dimensions are set by
        /// whatever code creates it.
        /// </summary>
        string[,] str_Ttp;
        /// <summary>
        /// Boolean array, null until allocated; once created, each element defaults to false.
        /// </summary>
        bool[] blnResult;

        #endregion

        /// <summary>
        /// Standard Dispose(bool) override: disposing is true when called through Dispose() and
        /// false when called from a finalizer, and only in the true case may other managed objects
        /// be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container can be null when no designer component needing container
            // disposal was created, so the check avoids a NullReferenceException.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Must run in every case so the base Form disposes its child controls and releases its
            // window handle; skipping it would leak those resources.
            base.Dispose(disposing);
        }
    }
}
