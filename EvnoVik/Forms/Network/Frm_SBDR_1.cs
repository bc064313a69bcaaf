using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using EvnoVik.BL;
using FormControl.Network;

namespace EvnoVik.Forms.Network
{
    /// <summary>
    /// 网络版申报数据导入：设置eTax@SH网上报税系统的数据目录，选择企业（纳税人信息表中的企业），导入所选企业所选所属期的申报数据
    /// </summary>
    public partial class Frm_SBDR_1 : Office2007Form
    {
        #region 变量和初始化窗体

        /// <summary>
        /// 父窗体对象，导入时交给Start_DR
        /// </summary>
        private Form frm_main;
        /// <summary>
        /// 所选企业：纳税人识别码 -> 纳税人名称
        /// </summary>
        private SortedList<string, string> lst_qy = new SortedList<string, string>();

        /// <summary>
        /// 从数据总览页面打开的申报数据导入
        /// </summary>
        public Frm_SBDR_1(Form mainFrom)
        {
            InitializeComponent();
            frm_main = mainFrom;
        }

        private void Frm_SBDR_1_Load(object sender, EventArgs e)
        {
            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.LOG_INF, LogAdminister.LOG_ELEMENT_SJDLLOAD);
                getTime_ks.SelectedTime = DateTime.Now.Year.ToString() + "01";
                getTime_js.SelectedTime = DateTime.Now.ToString("yyyyMM");
                txt_path.Text = UserInfo.eTaxPath;
                // 页面上已选择的企业直接带入
                if (Frm_QYDR.List != null)
                {
                    lst_qy = new SortedList<string, string>(Frm_QYDR.List);
                }
                BindQY();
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
        /// 列出所选企业
        /// </summary>
        private void BindQY()
        {
            lbx_qy.Items.Clear();
            foreach (KeyValuePair<string, string> qy in lst_qy)
            {
                lbx_qy.Items.Add(qy.Key + "  " + qy.Value);
            }
            lbl_xz.Text = "已选择" + lst_qy.Count + "家企业";
        }

        private void btn_qy_Click(object sender, EventArgs e)
        {
            try
            {
                Frm_QYDR frm = new Frm_QYDR(0);
                frm.ShowDialog(this);
                // 取消选择时保留原来的企业
                if (Frm_QYDR.List.Count > 0)
                {
                    lst_qy = new SortedList<string, string>(Frm_QYDR.List);
                    BindQY();
                }
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.LOG_ERR, LogAdminister.LOG_ELEMENT_SJDLCL, ex.Message);
                ShowMsg.Show("系统发生异常!" + ex.Message);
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
                    if (fbd.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    string d_path = fbd.SelectedPath.TrimEnd('\\', '/');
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
                }
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.LOG_ERR, LogAdminister.LOG_ELEMENT_SJDLCL, ex.Message);
                ShowMsg.Show("系统发生异常!" + ex.Message);
            }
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
                if (lst_qy.Count == 0)
                {
                    ShowMsg.Show("请先选择企业");
                    return;
                }
                string t1 = getTime_ks.SelectedTime;
                string t2 = getTime_js.SelectedTime;
                if (int.Parse(t1) > int.Parse(t2))
                {
                    ShowMsg.Show("开始所属期不得大于结束所属期!");
                    return;
                }
                btn_dr.Enabled = false;
                btn_qy.Enabled = false;
                btn_path.Enabled = false;
                this.Cursor = Cursors.WaitCursor;

                // 逐家导入，每家的结果一行
                int total = 0;
                string msg = "";
                Start_DR start_DR = new Start_DR();
                foreach (KeyValuePair<string, string> qy in lst_qy)
                {
                    int count = 0;
                    pbx_dr.Value = 0;
                    if (!Directory.Exists(UserInfo.eTaxPath + qy.Key))
                    {
                        msg += qy.Value + "：数据目录中没有该企业的申报数据。\n";
                    }
                    else if (!start_DR.start(t1, t2, UserInfo.eTaxPath, "0", 0, out count, pbx_dr, frm_main, qy.Key))
                    {
                        msg += qy.Value + "：申报数据导入失败!\n";
                    }
                    else
                    {
                        msg += qy.Value + "：导入" + count + "个文件。\n";
                        total += count;
                    }
                }
                msg = (total == 0 ? "未搜索到" + t1 + "至" + t2 + "需要导入的申报数据。\n" : "导入成功，共导入" + total + "个文件。\n") + msg;
                LogAdminister.LogWrite(LogAdminister.LogType.LOG_INFs, msg);
                ShowMsg.Show(msg.TrimEnd('\n'));
                LogAdminister.LogWrite(LogAdminister.LogType.LOG_END, LogAdminister.LOG_ELEMENT_SJDLKSDL);
                if (total > 0)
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
                btn_qy.Enabled = true;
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
