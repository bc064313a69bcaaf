using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Model;

namespace EvnoVik.Forms.Edit
{
    /// <summary>
    /// 录入纳税人信息（手工录入版）
    /// </summary>
    public partial class Frm_NSRXX : DevComponents.DotNetBar.Office2007Form
    {
        #region===变量===
        private EvnoVik.BL.BL_SJDR obj_BL_SJDR = new EvnoVik.BL.BL_SJDR();
        /// <summary>
        /// 标识：0 本企业，保存后把登录用户关联到该企业（同导入时的 BS）
        /// </summary>
        private int bs;
        /// <summary>
        /// 登录用户
        /// </summary>
        private string yhmc;
        #endregion

        public Frm_NSRXX(int bs, string yhmc)
        {
            InitializeComponent();
            this.bs = bs;
            this.yhmc = yhmc;
        }

        private void Frm_NSRXX_Load(object sender, EventArgs e)
        {
            try
            {
                this.cmb_gmjjhy.DisplayMember = "gmjjhymc";
                this.cmb_gmjjhy.ValueMember = "gmjjhydm";
                this.cmb_gmjjhy.DataSource = obj_BL_SJDR.Get_GMJJHY(" order by gmjjhydm");
                this.cmb_zzsnslx.DisplayMember = "zzsnslxmc";
                this.cmb_zzsnslx.ValueMember = "zzsnslxdm";
                this.cmb_zzsnslx.DataSource = obj_BL_SJDR.Get_ZZS_NSLX(" order by zzsnslxdm");
            }
            catch (Exception ex)
            {
                ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            string nsrsbm = this.txt_nsrsbm.Text.Trim();
            string nsrmc = this.txt_nsrmc.Text.Trim();
            if (nsrsbm == "")
            {
                ShowMsg.Show("请输入纳税人识别号！", Frm_msg.imgType.Warning);
                this.txt_nsrsbm.Focus();
                return;
            }
            if (nsrmc == "")
            {
                ShowMsg.Show("请输入纳税人名称！", Frm_msg.imgType.Warning);
                this.txt_nsrmc.Focus();
                return;
            }
            try
            {
                if (obj_BL_SJDR.Get_NSRXX(nsrsbm).Rows.Count > 0)
                {
                    ShowMsg.Show("该纳税人识别号已存在！", Frm_msg.imgType.Warning);
                    return;
                }
                T_ALROLIO_NSRXX nsrxx = new T_ALROLIO_NSRXX();
                nsrxx.Nsrsbm = nsrsbm;
                nsrxx.Nsrmc = nsrmc;
                if (this.cmb_gmjjhy.SelectedIndex > -1)
                {
                    nsrxx.Gmjjhydm = this.cmb_gmjjhy.SelectedValue.ToString();
                    nsrxx.Gmjjhymc = this.cmb_gmjjhy.Text;
                }
                if (this.cmb_zzsnslx.SelectedIndex > -1)
                {
                    nsrxx.Zzsnslxdm = this.cmb_zzsnslx.SelectedValue.ToString();
                    nsrxx.Zzsnslxmc = this.cmb_zzsnslx.Text;
                }
                if (obj_BL_SJDR.Add_NSRXX(nsrxx) > 0)
                {
                    if (bs == 0)
                    {
                        //关联登录用户
                        T_ALROLIO_YHDL yhdl = new T_ALROLIO_YHDL();
                        yhdl.Yhmc = yhmc;
                        yhdl.NSRNM = nsrxx.Nsrnm;
                        yhdl.NSRSBM = nsrxx.Nsrsbm;
                        obj_BL_SJDR.updateUser(yhdl);
                    }
                    ShowMsg.Show("保存成功！");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    ShowMsg.Show("保存失败！", Frm_msg.imgType.Warning);
                }
            }
            catch (Exception ex)
            {
                ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
