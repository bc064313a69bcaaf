using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Model;
using SQLDAL;
using ValraVik.BL.CSSZ;
using ValraVik.BL.XTSZ;

namespace ValraVik.Forms
{
    /// <summary>
    /// 系统设置：方案（作废/恢复，已忽略方案的重新启用）、征收项目、国民经济行业、字段、版本信息、用户管理。
    /// 由主窗体嵌入 pel_control 中显示。
    /// </summary>
    public partial class Frm_Xtsz_1 : Form
    {
        private Bussiness.BL_FAXX obj_BL_FAXX = new Bussiness.BL_FAXX();
        private BL_ZSXM obj_BL_ZSXM = new BL_ZSXM();
        private BL_GMJJHY obj_BL_GMJJHY = new BL_GMJJHY();
        private BL_ZDXX obj_BL_ZDXX = new BL_ZDXX();
        private BL_XMBB obj_BL_XMBB = new BL_XMBB();
        private Bussiness.BL_YHXX obj_BL_YHXX = new Bussiness.BL_YHXX();
        private DB_Common obj_DB_Common = new DB_Common();

        public Frm_Xtsz_1()
        {
            InitializeComponent();
            // 只显示设计器中的列
            foreach (DataGridView dgv in new DataGridView[] { dgv_fa, dgv_gl, dgv_zsxm, dgv_hy, dgv_zd, dgv_bb, dgv_yh })
            {
                dgv.AutoGenerateColumns = false;
            }
            this.cmb_zdlx.SelectedIndex = 0;
        }

        private void Frm_Xtsz_1_Load(object sender, EventArgs e)
        {
            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.start, LogAdminister.LOG_ELEMENT_XTSZLOAD);
                Bind_FA();
                Bind_GL();
                Bind_ZSXM();
                Bind_GMJJHY();
                Bind_ZDXX();
                Bind_XMBB();
                Bind_YHXX();
                LogAdminister.LogWrite(LogAdminister.LogType.end, LogAdminister.LOG_ELEMENT_XTSZLOAD);
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.error, LogAdminister.LOG_ELEMENT_XTSZCL, ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        #region 公用
        /// <summary>
        /// 表格当前行的数据，没有选中行时为 null
        /// </summary>
        private static DataRow Current(DataGridView dgv)
        {
            if (dgv.CurrentRow == null)
            {
                return null;
            }
            DataRowView drv = dgv.CurrentRow.DataBoundItem as DataRowView;
            return drv == null ? null : drv.Row;
        }

        /// <summary>
        /// 表格中是否已有该代码
        /// </summary>
        private static bool Exists(DataGridView dgv, string column, string value)
        {
            DataTable dt = dgv.DataSource as DataTable;
            if (dt == null)
            {
                return false;
            }
            foreach (DataRow dr in dt.Rows)
            {
                if (dr[column].ToString().Trim() == value)
                {
                    return true;
                }
            }
            return false;
        }

        private static int ToInt(object value)
        {
            return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value);
        }

        private static bool Confirm(string msg)
        {
            return Common.ShowMsg.Show(msg, MessageBoxButtons.OKCancel) == DialogResult.OK;
        }

        /// <summary>
        /// 执行一项设置操作，出错时记录日志并提示
        /// </summary>
        private void Run(Action action)
        {
            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.start, LogAdminister.LOG_ELEMENT_XTSZCL);
                action();
                LogAdminister.LogWrite(LogAdminister.LogType.end, LogAdminister.LOG_ELEMENT_XTSZCL);
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.error, LogAdminister.LOG_ELEMENT_XTSZCL, ex.Message);
                Common.ShowMsg.Show("操作失败：" + ex.Message);
            }
        }
        #endregion

        #region 方案设置
        public void Bind_FA()
        {
            this.dgv_fa.DataSource = obj_BL_FAXX.Get_FAXX("");
        }

        /// <summary>
        /// 已忽略（隔离）的方案，所有企业
        /// </summary>
        public void Bind_GL()
        {
            this.dgv_gl.DataSource = obj_BL_FAXX.Get_Isolated_FA("");
        }

        /// <summary>
        /// 作废或恢复选中的方案（作废的方案不参与检测）
        /// </summary>
        private void btn_fa_zf_Click(object sender, EventArgs e)
        {
            DataRow dr = Current(dgv_fa);
            if (dr == null)
            {
                Common.ShowMsg.Show("请选择方案！");
                return;
            }
            Run(delegate
            {
                int faid = ToInt(dr["FAID"]);
                string famc = dr["FAMC"].ToString().Trim();
                // zfbj 0 为作废
                bool zf = dr["ZFBJ"].ToString() != "0";
                string msg = zf ? "作废后该方案将不再参与检测，是否确定要作废方案“" + famc + "”？"
                                : "是否要恢复方案“" + famc + "”，使其参加下一次检测？";
                if (Confirm(msg))
                {
                    obj_BL_FAXX.UpdateZFBJ(faid, zf ? 0 : 1);
                    Bind_FA();
                }
            });
        }

        /// <summary>
        /// 重新启用选中的已忽略方案
        /// </summary>
        private void btn_gl_qy_Click(object sender, EventArgs e)
        {
            DataRow dr = Current(dgv_gl);
            if (dr == null)
            {
                Common.ShowMsg.Show("请选择要重新启用的方案！");
                return;
            }
            Run(delegate
            {
                if (Confirm("是否要启用方案“" + dr["FAMC"].ToString().Trim() + "”，使其参加下一次检测？"))
                {
                    if (obj_BL_FAXX.Recover_FA(dr["NSRSBM"].ToString(), ToInt(dr["FAID"])) > 0)
                    {
                        Common.ShowMsg.Show("该方案已经被启用。");
                    }
                    Bind_GL();
                }
            });
        }
        #endregion

        #region 征收项目
        public void Bind_ZSXM()
        {
            this.dgv_zsxm.DataSource = obj_BL_ZSXM.Get_ZSXM("");
        }

        private void btn_zsxm_add_Click(object sender, EventArgs e)
        {
            string dm = txt_zsxmdm.Text.Trim();
            string mc = txt_zsxmmc.Text.Trim();
            if (dm.Length == 0 || mc.Length == 0)
            {
                Common.ShowMsg.Show("请输入征收项目代码和名称！");
                return;
            }
            if (Exists(dgv_zsxm, "ZSXMDM", dm))
            {
                Common.ShowMsg.Show("该征收项目代码已存在！");
                return;
            }
            Run(delegate
            {
                obj_BL_ZSXM.ZSXM_BJXX(dm, mc, 1, 0);
                txt_zsxmdm.Text = "";
                txt_zsxmmc.Text = "";
                Bind_ZSXM();
            });
        }

        private void btn_zsxm_zf_Click(object sender, EventArgs e)
        {
            DataRow dr = Current(dgv_zsxm);
            if (dr == null)
            {
                Common.ShowMsg.Show("请选择征收项目！");
                return;
            }
            Run(delegate
            {
                if (Confirm("是否确定要作废征收项目“" + dr["ZSXMMC"].ToString().Trim() + "”？"))
                {
                    obj_BL_ZSXM.ZSXM_BJXX(dr["ZSXMDM"].ToString(), "", 0, 1);
                    Bind_ZSXM();
                }
            });
        }
        #endregion

        #region 国民经济行业
        public void Bind_GMJJHY()
        {
            this.dgv_hy.DataSource = obj_BL_GMJJHY.Get_GMJJHY("");
        }

        private void btn_hy_add_Click(object sender, EventArgs e)
        {
            string dm = txt_hydm.Text.Trim();
            string mc = txt_hymc.Text.Trim();
            if (dm.Length == 0 || mc.Length == 0)
            {
                Common.ShowMsg.Show("请输入行业代码和名称！");
                return;
            }
            if (Exists(dgv_hy, "GMJJHYDM", dm))
            {
                Common.ShowMsg.Show("该行业代码已存在！");
                return;
            }
            Run(delegate
            {
                obj_BL_GMJJHY.GMJJHY_BJXX(dm, mc, 1, 0);
                txt_hydm.Text = "";
                txt_hymc.Text = "";
                Bind_GMJJHY();
            });
        }

        private void btn_hy_zf_Click(object sender, EventArgs e)
        {
            DataRow dr = Current(dgv_hy);
            if (dr == null)
            {
                Common.ShowMsg.Show("请选择行业！");
                return;
            }
            Run(delegate
            {
                if (Confirm("是否确定要作废行业“" + dr["GMJJHYMC"].ToString().Trim() + "”？"))
                {
                    obj_BL_GMJJHY.GMJJHY_BJXX(dr["GMJJHYDM"].ToString(), "", 0, 1);
                    Bind_GMJJHY();
                }
            });
        }
        #endregion

        #region 字段设置
        public void Bind_ZDXX()
        {
            this.dgv_zd.DataSource = obj_BL_ZDXX.Get_ZDXX("");
        }

        /// <summary>
        /// 选中的字段显示到编辑区
        /// </summary>
        private void dgv_zd_SelectionChanged(object sender, EventArgs e)
        {
            DataRow dr = Current(dgv_zd);
            if (dr == null)
            {
                return;
            }
            txt_zdmc.Text = dr["ZDMC"].ToString();
            txt_zdsql.Text = dr["ZDSQL"].ToString();
            txt_zdms.Text = dr["ZDMS"].ToString();
            cmb_zdlx.SelectedIndex = ToInt(dr["ZDLX"]) == 1 ? 1 : 0;
            chk_zdzf.Checked = dr["ZFBJ"].ToString() == "0";
        }

        /// <summary>
        /// 编辑区的字段，没有名称或 SQL 时为 null
        /// </summary>
        private T_ALROLIO_ZDB ZD_Input()
        {
            if (txt_zdmc.Text.Trim().Length == 0 || txt_zdsql.Text.Trim().Length == 0)
            {
                Common.ShowMsg.Show("请输入字段名称和 SQL！");
                return null;
            }
            T_ALROLIO_ZDB zd = new T_ALROLIO_ZDB();
            zd.Zdmc = txt_zdmc.Text.Trim();
            zd.Zdsql = txt_zdsql.Text.Trim();
            zd.Zdlx = cmb_zdlx.SelectedIndex == 1 ? 1 : 0;  //1:定量,0:变量
            zd.Zdms = txt_zdms.Text.Trim();
            zd.Zfbj = chk_zdzf.Checked ? 0 : 1;              //0.作废 1.正常
            return zd;
        }

        private void btn_zd_add_Click(object sender, EventArgs e)
        {
            T_ALROLIO_ZDB zd = ZD_Input();
            if (zd == null)
            {
                return;
            }
            Run(delegate
            {
                obj_BL_ZDXX.ZDXX_ADD(zd, 0);
                Bind_ZDXX();
            });
        }

        private void btn_zd_xg_Click(object sender, EventArgs e)
        {
            DataRow dr = Current(dgv_zd);
            if (dr == null)
            {
                Common.ShowMsg.Show("请选择要修改的字段！");
                return;
            }
            T_ALROLIO_ZDB zd = ZD_Input();
            if (zd == null)
            {
                return;
            }
            zd.Zdid = ToInt(dr["ZDID"]);
            Run(delegate
            {
                obj_BL_ZDXX.ZDXX_ADD(zd, 1);
                Bind_ZDXX();
            });
        }

        private void btn_zd_sc_Click(object sender, EventArgs e)
        {
            DataRow dr = Current(dgv_zd);
            if (dr == null)
            {
                Common.ShowMsg.Show("请选择要删除的字段！");
                return;
            }
            Run(delegate
            {
                if (Confirm("删除后使用该字段的指标将无法计算，是否确定要删除字段“" + dr["ZDMC"].ToString().Trim() + "”？"))
                {
                    obj_BL_ZDXX.ZDXX_DELETE(ToInt(dr["ZDID"]));
                    Bind_ZDXX();
                }
            });
        }
        #endregion

        #region 版本信息
        public void Bind_XMBB()
        {
            this.dgv_bb.DataSource = obj_BL_XMBB.Readate().Tables[0];
        }

        private void dgv_bb_SelectionChanged(object sender, EventArgs e)
        {
            DataRow dr = Current(dgv_bb);
            if (dr == null)
            {
                return;
            }
            txt_bbh.Text = dr["BBH"].ToString();
            txt_sjsj.Text = dr["SJSJ"].ToString();
            txt_ms.Text = dr["MS"].ToString();
            txt_sjklj.Text = dr["SJKLJ"].ToString();
            txt_cxlj.Text = dr["CXLJ"].ToString();
            chk_sfqy.Checked = dr["SFQY"].ToString() == "1";
        }

        /// <summary>
        /// 编辑区的版本，输入不正确时为 null；升级时间为空时取当前时间
        /// </summary>
        private T_ALROLIO_XMBB BB_Input()
        {
            int bbh;
            if (!int.TryParse(txt_bbh.Text.Trim(), out bbh))
            {
                Common.ShowMsg.Show("版本号必须为整数！");
                return null;
            }
            DateTime sjsj = DateTime.Now;
            if (txt_sjsj.Text.Trim().Length > 0 && !DateTime.TryParse(txt_sjsj.Text.Trim(), out sjsj))
            {
                Common.ShowMsg.Show("升级时间格式不正确！");
                return null;
            }
            T_ALROLIO_XMBB bb = new T_ALROLIO_XMBB();
            bb.BBH = bbh;
            bb.SJSJ = sjsj.ToString("yyyy-MM-dd HH:mm:ss");
            bb.MS = txt_ms.Text.Trim();
            bb.SJKLJ = txt_sjklj.Text.Trim();
            bb.CXLJ = txt_cxlj.Text.Trim();
            bb.SFQY = chk_sfqy.Checked ? 1 : 0;
            return bb;
        }

        private void btn_bb_add_Click(object sender, EventArgs e)
        {
            T_ALROLIO_XMBB bb = BB_Input();
            if (bb == null)
            {
                return;
            }
            Run(delegate
            {
                if (!obj_BL_XMBB.Alrolio_xmbb_add(bb))
                {
                    Common.ShowMsg.Show("该版本号已存在！");
                    return;
                }
                Bind_XMBB();
            });
        }

        private void btn_bb_xg_Click(object sender, EventArgs e)
        {
            T_ALROLIO_XMBB bb = BB_Input();
            if (bb == null)
            {
                return;
            }
            Run(delegate
            {
                if (!obj_BL_XMBB.Alrolio_xmbb_Update(bb))
                {
                    Common.ShowMsg.Show("没有版本号为" + bb.BBH + "的版本！");
                    return;
                }
                Bind_XMBB();
            });
        }

        private void btn_bb_sc_Click(object sender, EventArgs e)
        {
            DataRow dr = Current(dgv_bb);
            if (dr == null)
            {
                Common.ShowMsg.Show("请选择要删除的版本！");
                return;
            }
            Run(delegate
            {
                if (Confirm("是否确定要删除版本“" + dr["BBH"] + "”？"))
                {
                    T_ALROLIO_XMBB bb = new T_ALROLIO_XMBB();
                    bb.BBH = ToInt(dr["BBH"]);
                    obj_BL_XMBB.Alrolio_xmbb_Dlete(bb);
                    Bind_XMBB();
                }
            });
        }
        #endregion

        #region 用户管理
        public void Bind_YHXX()
        {
            this.dgv_yh.DataSource = obj_BL_YHXX.Get_YHXX("");
        }

        /// <summary>
        /// 新增用户，归属当前企业
        /// </summary>
        private void btn_yh_add_Click(object sender, EventArgs e)
        {
            string yhmc = txt_yhmc.Text.Trim();
            if (yhmc.Length == 0 || txt_yhmm.Text.Length == 0)
            {
                Common.ShowMsg.Show("请输入用户名和密码！");
                return;
            }
            if (Exists(dgv_yh, "YHMC", yhmc))
            {
                Common.ShowMsg.Show("该用户已存在！");
                return;
            }
            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.start, LogAdminister.LOG_ELEMENT_YHGLINSUP);
                T_ALROLIO_YHDL yh = new T_ALROLIO_YHDL();
                yh.Yhmc = yhmc;
                yh.Yhmm = txt_yhmm.Text;
                yh.Yxq = 1;
                yh.Sfqy = 1;
                yh.NSRNM = UserInfo.str_nsrnm;
                yh.NSRSBM = UserInfo.str_nsrsbm;
                obj_BL_YHXX.YHXX_ADD(yh);
                txt_yhmc.Text = "";
                txt_yhmm.Text = "";
                Bind_YHXX();
                LogAdminister.LogWrite(LogAdminister.LogType.end, LogAdminister.LOG_ELEMENT_YHGLINSUP);
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.error, LogAdminister.LOG_ELEMENT_YHGLINSUP, ex.Message);
                Common.ShowMsg.Show("操作失败：" + ex.Message);
            }
        }

        private void btn_yh_sc_Click(object sender, EventArgs e)
        {
            DataRow dr = Current(dgv_yh);
            if (dr == null)
            {
                Common.ShowMsg.Show("请选择用户！");
                return;
            }
            string yhmc = dr["YHMC"].ToString().Trim();
            if (yhmc == UserInfo.user_name)
            {
                Common.ShowMsg.Show("不能删除当前登录的用户！");
                return;
            }
            Run(delegate
            {
                if (Confirm("是否确定要删除用户“" + yhmc + "”？"))
                {
                    obj_BL_YHXX.YHXX_DELETE(yhmc);
                    Bind_YHXX();
                }
            });
        }

        /// <summary>
        /// 修改选中用户的密码：原密码须正确，新密码须两次一致
        /// </summary>
        private void btn_yh_xgmm_Click(object sender, EventArgs e)
        {
            DataRow dr = Current(dgv_yh);
            if (dr == null)
            {
                Common.ShowMsg.Show("请选择用户！");
                return;
            }
            if (txt_xmm.Text.Length == 0)
            {
                Common.ShowMsg.Show("新密码不能为空！");
                return;
            }
            if (txt_xmm.Text != txt_qrmm.Text)
            {
                Common.ShowMsg.Show("两次输入的新密码不一致！");
                return;
            }
            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.start, LogAdminister.LOG_ELEMENT_YHGLUPDL);
                string yhmc = dr["YHMC"].ToString().Trim();
                DataTable dt = obj_DB_Common.GetUser(yhmc, txt_ymm.Text);
                if (dt.Rows.Count == 0)
                {
                    Common.ShowMsg.Show("原密码不正确！");
                    return;
                }
                // 其余信息照原样写回
                T_ALROLIO_YHDL yh = new T_ALROLIO_YHDL();
                yh.Yhmc = yhmc;
                yh.Yhmm = txt_xmm.Text;
                yh.Yxq = ToInt(dt.Rows[0]["YXQ"]);
                yh.Sfqy = ToInt(dt.Rows[0]["SFQY"]);
                yh.NSRNM = dt.Rows[0]["NSRNM"].ToString();
                yh.NSRSBM = dt.Rows[0]["NSRSBM"].ToString();
                if (obj_BL_YHXX.YHXX_UPDATE(yh) > 0)
                {
                    txt_ymm.Text = "";
                    txt_xmm.Text = "";
                    txt_qrmm.Text = "";
                    Common.ShowMsg.Show("密码修改成功！");
                }
                LogAdminister.LogWrite(LogAdminister.LogType.end, LogAdminister.LOG_ELEMENT_YHGLUPDL);
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.error, LogAdminister.LOG_ELEMENT_YHGLUPDL, ex.Message);
                Common.ShowMsg.Show("操作失败：" + ex.Message);
            }
        }
        #endregion
    }
}
