/*
 * Shows the detail of one scheme's self-check result. The second constructor stores the values it
 * is given, and Load copies them into the labels and picks the normal or abnormal icon. The toggle
 * button turns the scheme on or off through the data layer after a confirmation, then reloads the
 * result tabs of the passed TabControl. The print button writes an HTML report into the TEMP
 * folder, records its file name against the check id, and opens Frm_WJDY on it. Two links show and
 * hide the description overlay.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FormControl;
using DevComponents.DotNetBar;
using ValraVik.BL.CYRORIA;
using ValraVik.BL.CSSZ;

namespace ValraVik.Forms
{
    public partial class Frm_Main_Zjjgxx : Office2007Form
    {
        /// <summary>
        /// With this constructor every field stays null, so Load skips filling and the designer's
        /// placeholder texts remain.
        /// </summary>
        public Frm_Main_Zjjgxx()
        {
            InitializeComponent();
        }
        private string _zjid;
        private int _faid;
        private string _famc;
        private string _xsjg;
        private string _zjsj;
        private string _qzri;
        private string _sjz;
        private string _fanr;
        private string _bzmrz;
        private string _fams;
        private string _kssj;
        private string _jssj;
        private string _nsrsbm;
        private string _nsrmc;
        private SortedList<string, string> _dt;
        private BL_YJJG obj_yjjg = new BL_YJJG();
        private Bussiness.BL_FAXX obj_faxx = new Bussiness.BL_FAXX();
        Bussiness.BL_FAXX obj_faxxx = new Bussiness.BL_FAXX();
        /// <summary>
        /// Set by the second constructor. The toggle handler casts every tab after index 0 to
        /// CtlMainYCCL, so those tabs must host that control.
        /// </summary>
        public DevComponents.DotNetBar.TabControl tabControl;
        /// <summary>
        /// Only stores the values; nothing is shown until Load runs.
        /// </summary>
        public Frm_Main_Zjjgxx(string zjid, int faid, string famc, string xsjg, string fams, string zjsj,
        string qzrq, string sjz, string fanr, string bzmrz, string kssj, string jssj, SortedList<string, string> sd, string nsrsbm, string nsrmc, DevComponents.DotNetBar.TabControl control)
        {
            InitializeComponent();
            this._zjid = zjid;
            this._faid = faid;
            this._famc = famc;
            this._xsjg = xsjg;
            this._fams = fams;
            this._zjsj = zjsj;
            this._qzri = qzrq;
            this._sjz = sjz;
            this._fanr = fanr;
            this._bzmrz = bzmrz;
            this._kssj = kssj;
            this._jssj = jssj;
            this._dt = sd;
            this._nsrsbm = nsrsbm;
            this._nsrmc = nsrmc;
            this.tabControl = control;
        }
        private void Frm_Nsfw_FX_Load(object sender, EventArgs e)
        {
            Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.info, Common.LogAdminister.LOG_ELEMENT_JGXXLOAD);

            if (!string.IsNullOrEmpty(_famc))
            {
                txtFamc.Text = _famc;
                txtQzrq.Text = _qzri;
                // The enabled flag is looked up by the scheme name rather than by _faid. A flag of
                // 1 makes the button offer "不启用" and 0 makes it offer "启用"; any other value keeps
                // the designer text "不启用".
                int _numType = obj_yjjg.GetFaidByMc(_famc);
                int _val = obj_yjjg.GetZfbjById(_numType);
                if (_val == 1)
                    kryptonButton1.Text = "不启用";
                else if (_val == 0)
                    kryptonButton1.Text = "启用";
                txtFanr.Text = _fanr;
                txtZjsj.Text = _zjsj;
                txtSjz.Text = _sjz;
                txtDescribe.Text = _fams;
                panel1.Visible = false;
                // IndexOf must be greater than 0, so a _fanr that starts with the phrase at
                // position 0 does not reveal panel1. "标准默认值" wins when both phrases appear.
                if (_fanr.IndexOf("标准默认值") > 0 || _fanr.IndexOf("行业平均值") > 0)
                {
                    panel1.Visible = true;
                    if (_fanr.IndexOf("标准默认值") > 0)
                        kryptonLabel7.Text = "标准默认值";
                    else if (_fanr.IndexOf("行业平均值") > 0)
                        kryptonLabel7.Text = "行业平均值";
                    txtBzmrz.Text = _bzmrz;
                }
                // Resets to the normal icon first. Only the exact string "异常" switches it to the
                // abnormal icon.
                pictureBox1.Image = global::ValraVik.Properties.Resources.zcui;
                if (_xsjg.Equals("异常"))
                {
                    pictureBox1.Image = global::ValraVik.Properties.Resources.ycui;
                }
            }


            Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.finish, Common.LogAdminister.LOG_ELEMENT_JGXXLOAD);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm_Main_Zjjgxx_FormClosed(object sender, FormClosedEventArgs e)
        {
            Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.result, Common.LogAdminister.LOG_ELEMENT_JGXXCL);
        }

        /// <summary>
        /// 停用或启用该方案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kryptonButton1_Click_1(object sender, EventArgs e)
        {
            try
            {
                // The button text doubles as the current state: "不启用" means the scheme is enabled
                // now and clicking will disable it.
                string bz = "";
                if (kryptonButton1.Text == "不启用")
                {
                    bz = "忽略此方案将不再使其参与下一次检测，是否确定要忽略此方案？";
                }
                else
                {
                    bz = "是否要启用该方案，使其参加下一次检测？";
                }
                if (Common.ShowMsg.Show(bz, System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                {
                    // The scheme id is looked up again from the displayed name, and the taxpayer
                    // code is looked up from the taxpayer name.
                    string _famc = txtFamc.Text.ToString();
                    int _faid = obj_yjjg.GetFaidByMc(_famc);
                    string _sbm = obj_faxxx.GetsbmBymc(this._nsrmc);
                    int result = 0;
                    // The text is flipped before the data call, so the messages below test the new
                    // text. For example, after disabling, the text reads "启用" and the "已经被忽略"
                    // message is shown.
                    if (kryptonButton1.Text == "不启用")
                    {
                        kryptonButton1.Text = "启用";
                        result = obj_faxxx.Isolate_FA(_faid, _sbm, Common.UserInfo.user_name);
                    }
                    else if (kryptonButton1.Text == "启用")
                    {
                        kryptonButton1.Text = "不启用";
                        result = obj_faxxx.Recover_FA(_sbm, _faid);
                    }
                    if (result > 0)
                    {
                        if (kryptonButton1.Text == "不启用")
                        {
                            Common.ShowMsg.Show("该方案已经被启用，您可在系统设置中重新忽略该方案。");
                        }
                        if (kryptonButton1.Text == "启用")
                        {
                            Common.ShowMsg.Show("该方案已经被忽略，您可在系统设置中重新启用该方案。");
                        }
                        // Tab 0 is skipped. Every other tab's control is reloaded so its lists
                        // reflect the change.
                        for (int i = 0; i < tabControl.Tabs.Count; i++)
                        {
                            if (i == 0)
                            {
                            }
                            else
                            {
                                CtlMainYCCL ctl = (CtlMainYCCL)tabControl.Tabs[i].AttachedControl;
                                ctl.Reload();
                            }
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                // Exceptions from the confirmation, the lookups, the data calls or the tab casts
                // all end up here as a single message.
                Common.ShowMsg.Show("操作失败：" + ee.Message);
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The overlay covers nearly the whole group panel (540x474 at 4,10). linkLabel2 ("返回")
            // hides it again.
            this.showDescribe.Visible = true;
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.showDescribe.Visible = false;
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            Common.PrintHtml print = new Common.PrintHtml();
            string bt_head = print.CreatHtml_head_new(_famc, _kssj, _jssj, _zjsj, _nsrmc);
            bt_head += print.Creat_html_body_new(_famc, _xsjg, _fams, _zjsj, _qzri, _sjz, _fanr, _bzmrz, _dt);
            // The GUID is uppercased and its dashes are removed, giving 32 hex characters, so each
            // report gets a distinct name such as 方案检测报告 + 32 characters + ".htm".
            string name = "方案检测报告" + Guid.NewGuid().ToString().ToUpper().Replace("-", "") + ".htm";
            string _sasddf = Common.UserInfo.exe_path + "\\TEMP\\" + name;
            string bt = bt_head;
            // The head and body builders leave body and html open, so the closing tags are
            // appended here before the file is written.
            bt += "  </body>";
            bt += " </html>";
            print.OpenPrintHtml_Sum(_sasddf, bt);
            // Only the file name, not the full path, is stored against _zjid.
            int xx = obj_yjjg.InsertHtml(name, _zjid);
            // The viewer receives the full path and is shown modally, so this form waits until it
            // closes.
            Frm_WJDY wjdy = new Frm_WJDY(_faid, _jssj, _nsrsbm, _nsrmc, _sasddf);
            wjdy.ShowDialog();
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Builds a forum post. The title is the scheme name. The content is the formula with
            // "标准默认值" replaced by the displayed value, followed by a line break and the
            // description. Both go into Frm_BBS's static fields for that form to pick up.
            string _qx = txtFamc.Text.Trim().ToString();
            string _info = txtFanr.Text.Trim().ToString();
            string result = _info.Replace("标准默认值", txtBzmrz.Text.Trim().ToString()) + "\r\n" + txtDescribe.Text.Trim().ToString();
            Forms.Frm_BBS.content = result;
            Forms.Frm_BBS.title = _qx;
            Common.ShowMsg.Show("内容已发送至讨论内我要发帖，请查看后发送");
        }
    }
}
