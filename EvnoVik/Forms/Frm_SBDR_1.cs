using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using EvnoVik.BL;
using EvnoVik.BL.SJDR;

namespace EvnoVik.Forms
{
    /// <summary>
    /// 数据导入：设置eTax@SH网上报税系统的数据目录，选择企业，导入企业信息（核定数据）和所选所属期的申报数据
    /// </summary>
    public partial class Frm_SBDR_1 : Office2007Form
    {
        #region 变量和初始化窗体

        /// <summary>
        /// 导入类型：""申报数据；"hd"企业信息；"all"企业信息和申报数据（初次登录）
        /// </summary>
        private string _type = "";
        /// <summary>
        /// 与导入企业关联的用户（只在"all"时关联）
        /// </summary>
        private string _username;
        /// <summary>
        /// 父窗体对象，导入时交给Start_DR
        /// </summary>
        private Form frm_main;
        /// <summary>
        /// 数据目录下的企业：纳税人识别码 -> 纳税人名称
        /// </summary>
        private SortedList<string, string> lst_nsr = new SortedList<string, string>();

        /// <summary>
        /// 申报数据导入
        /// </summary>
        public Frm_SBDR_1()
            : this("", UserInfo.user_name)
        {
        }

        /// <summary>
        /// 按类型导入（"hd"企业信息）
        /// </summary>
        public Frm_SBDR_1(string type)
            : this(type, UserInfo.user_name)
        {
        }

        /// <summary>
        /// 按类型导入，"all"时导入的企业与用户username关联
        /// </summary>
        public Frm_SBDR_1(string type, string username)
        {
            InitializeComponent();
            _type = type.Trim();
            _username = username;
            frm_main = this;
        }

        /// <summary>
        /// 从数据总览页面打开的申报数据导入
        /// </summary>
        public Frm_SBDR_1(Form mainFrom)
            : this("", UserInfo.user_name)
        {
            frm_main = mainFrom;
        }

        private void Frm_SBDR_1_Load(object sender, EventArgs e)
        {
            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.LOG_INF, LogAdminister.LOG_ELEMENT_SJDLLOAD);
                switch (_type)
                {
                    case "hd":
                        this.Text = "企业信息导入";
                        btn_dr.Text = "导入企业信息";
                        lbl_ssq.Visible = false;
                        getTime_ks.Visible = false;
                        lbl_z.Visible = false;
                        getTime_js.Visible = false;
                        pbx_dr.Visible = false;
                        break;
                    case "all":
                        this.Text = "企业信息及申报数据导入";
                        break;
                    default:
                        this.Text = "申报数据导入";
                        break;
                }
                getTime_ks.SelectedTime = DateTime.Now.Year.ToString() + "01";
                getTime_js.SelectedTime = DateTime.Now.ToString("yyyyMM");
                txt_path.Text = UserInfo.eTaxPath;
                BindNsr();
                LogAdminister.LogWrite(LogAdminister.LogType.LOG_END, LogAdminister.LOG_ELEMENT_SJDLLOAD);
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.LOG_ERR, LogAdminister.LOG_ELEMENT_SJDLCL, ex.Message);
                ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// 列出数据目录下的企业，默认选中当前企业
        /// </summary>
        private void BindNsr()
        {
            cmb_nsr.Items.Clear();
            lst_nsr = new SortedList<string, string>();
            if (!UserInfo.eTaxPath.EndsWith("DefaultGroup\\"))
            {
                return;
            }
            BL_Common.GetFiles_hd(UserInfo.eTaxPath, out lst_nsr);
            foreach (KeyValuePair<string, string> nsr in lst_nsr)
            {
                cmb_nsr.Items.Add(nsr.Key + "  " + nsr.Value);
            }
            if (lst_nsr.Count > 0)
            {
                int index = lst_nsr.IndexOfKey(UserInfo.str_nsrsbm);
                cmb_nsr.SelectedIndex = index < 0 ? 0 : index;
            }
        }

        /// <summary>
        /// 设置数据目录：所选目录或其下的DefaultGroup目录
        /// </summary>
        private void SetPath(string path)
        {
            string d_path = path.TrimEnd('\\', '/');
            if (Path.GetFileName(d_path) != "DefaultGroup")
            {
                BL_Common.GetDirectory_Path(d_path, "DefaultGroup", out d_path);
            }
            if (d_path == "")
            {
                ShowMsg.Show("所选目录中未找到eTax@SH网上报税系统的数据目录(DefaultGroup)，请重新选择。");
                return;
            }
            UserInfo.eTaxPath = d_path + "\\";
            txt_path.Text = UserInfo.eTaxPath;
            BindNsr();
            if (lst_nsr.Count == 0)
            {
                ShowMsg.Show("该目录中未搜索到企业信息。");
            }
        }

        private void btn_path_Click(object sender, EventArgs e)
        {
            try
            {
                using (FolderBrowserDialog fbd = new FolderBrowserDialog())
                {
                    fbd.Description = "请选择eTax@SH网上报税系统的数据目录(DefaultGroup)";
                    fbd.ShowNewFolderButton = false;
                    if (Directory.Exists(UserInfo.eTaxPath))
                    {
                        fbd.SelectedPath = UserInfo.eTaxPath.TrimEnd('\\');
                    }
                    if (fbd.ShowDialog(this) == DialogResult.OK)
                    {
                        SetPath(fbd.SelectedPath);
                    }
                }
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.LOG_ERR, LogAdminister.LOG_ELEMENT_SJDLCL, ex.Message);
                ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        /// <summary>
        /// 导入企业信息和税种核定，返回导入的文件数
        /// </summary>
        private int DR_HD(string nsrsbm)
        {
            BL_HDSJ.path = UserInfo.eTaxPath + nsrsbm;
            BL_HDSJ hdsj = new BL_HDSJ();
            // Only first-run setup ties the account to the enterprise; inside a session that
            // would switch the logged-in enterprise.
            int result = hdsj.DR_nsrxx(_username, _type.Equals("all") ? 0 : 1);
            if (result > 0)
            {
                result += hdsj.DR_szhd();
            }
            return result;
        }

        private void btn_dr_Click(object sender, EventArgs e)
        {
            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.LOG_INF, LogAdminister.LOG_ELEMENT_SJDLKSDL);
                if (!UserInfo.eTaxPath.EndsWith("DefaultGroup\\"))
                {
                    ShowMsg.Show("未找到申报数据,请先设置eTax@SH网上报税系统的数据目录。");
                    return;
                }
                if (cmb_nsr.SelectedIndex < 0)
                {
                    ShowMsg.Show("未搜索到企业信息，请确认eTax@SH网上报税系统的数据目录是否正确。");
                    return;
                }
                string nsrsbm = lst_nsr.Keys[cmb_nsr.SelectedIndex];
                string t1 = getTime_ks.SelectedTime;
                string t2 = getTime_js.SelectedTime;
                if (!_type.Equals("hd") && int.Parse(t1) > int.Parse(t2))
                {
                    ShowMsg.Show("开始所属期不得大于结束所属期!");
                    return;
                }
                btn_dr.Enabled = false;
                btn_path.Enabled = false;
                this.Cursor = Cursors.WaitCursor;

                string msg = "";
                bool success = false;
                if (_type.Equals("hd") || _type.Equals("all"))
                {
                    if (DR_HD(nsrsbm) <= 0)
                    {
                        ShowMsg.Show("未找到" + lst_nsr[nsrsbm] + "的企业信息文件，企业信息导入失败!");
                        return;
                    }
                    msg = "企业信息导入成功。";
                    success = true;
                }
                if (!_type.Equals("hd"))
                {
                    int count = 0;
                    pbx_dr.Value = 0;
                    Start_DR start_DR = new Start_DR();
                    if (!start_DR.start(t1, t2, UserInfo.eTaxPath, "0", 0, out count, pbx_dr, frm_main, nsrsbm))
                    {
                        msg += "申报数据导入失败!";
                    }
                    else if (count == 0)
                    {
                        msg += "未搜索到" + t1 + "至" + t2 + "需要导入的申报数据。";
                    }
                    else
                    {
                        msg += "导入成功，共导入" + count + "个文件。";
                        success = true;
                    }
                }
                LogAdminister.LogWrite(LogAdminister.LogType.LOG_INFs, nsrsbm + msg);
                ShowMsg.Show(msg);
                LogAdminister.LogWrite(LogAdminister.LogType.LOG_END, LogAdminister.LOG_ELEMENT_SJDLKSDL);
                if (success)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.LOG_ERR, LogAdminister.LOG_ELEMENT_SJDLCL, ex.Message);
                ShowMsg.Show("系统发生异常!" + ex.Message);
            }
            finally
            {
                btn_dr.Enabled = true;
                btn_path.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
