using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace EvnoVik.Forms
{
    /// <summary>
    /// 企业所得税年度纳税申报表(A类) 主表的录入
    /// </summary>
    public partial class Frm_qysdsndsb_a_zb : Office2007Form
    {
        BL.BL_SJDR obj_sjdr = new BL.BL_SJDR();
        BL.SJDR.BL_CSBB obj_csbb = new BL.SJDR.BL_CSBB();

        public Frm_qysdsndsb_a_zb(string ssqs)
        {
            InitializeComponent();
            getTime1.SelectedTime = ssqs;
            BindDate();
        }

        private void btn_cx_Click(object sender, EventArgs e)
        {
            BindDate();
        }

        /// <summary>
        /// 年度申报：所属期为所选年度的 01 至 12 月
        /// </summary>
        public void BindDate()
        {
            dgv_sb.AutoGenerateColumns = false;
            dgv_sb.DataSource = obj_csbb.Get_CWBB_HC_QYSDSNDSBZB(getTime1.SelectedTime.Substring(0, 4) + "01", Common.UserInfo.str_nsrsbm);
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                SortedList<int, Model.T_ALROLIO_t_sb_qysdsndsb_a_zb> dic_sj = new SortedList<int, Model.T_ALROLIO_t_sb_qysdsndsb_a_zb>();
                for (int i = 0; i < dgv_sb.Rows.Count; i++)
                {
                    Model.T_ALROLIO_t_sb_qysdsndsb_a_zb obj = new Model.T_ALROLIO_t_sb_qysdsndsb_a_zb();
                    obj.NSRSBM = Common.UserInfo.str_nsrsbm;
                    obj.HC = dgv_sb.Rows[i].Cells["col_hc"].Value.ToString();
                    obj.JE = Common.Data_Disposal.Get_Decimal(dgv_sb.Rows[i].Cells["col_bnlj"].Value);
                    obj.SBRQ = Common.Data_Disposal.Get_DateYM(DateTime.Now);
                    obj.SSQS = getTime1.SelectedTime.Substring(0, 4) + "01";
                    obj.SSQZ = getTime1.SelectedTime.Substring(0, 4) + "12";
                    dic_sj.Add(int.Parse(obj.HC), obj);
                }
                if (obj_sjdr.Add_zb(dic_sj) > 0)
                {
                    Common.ShowMsg.Show("数据保存成功!");
                }
                else
                {
                    Common.ShowMsg.Show("数据保存失败!");
                }
            }
            catch (Exception ex)
            {
                Common.ShowMsg.Show("错误：" + ex);
            }
        }

        private void dgv_sb_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Common.ShowMsg.Show("错误:请输入正确格式的字符");
        }
    }
}
