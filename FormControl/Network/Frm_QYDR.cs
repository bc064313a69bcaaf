using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common;
using FormControl.BL;

namespace FormControl.Network
{
    /// <summary>
    /// 选择企业：列出纳税人信息表中的企业，0 可选多家，1 只选一家
    /// </summary>
    public partial class Frm_QYDR : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// 所选企业：纳税人识别号 → 纳税人名称。每次打开时清空，点击确定后填入，取消则保持为空
        /// </summary>
        public static SortedList<string, string> List;

        private BL_common obj_BL_COMM = new BL_common();

        /// <summary>
        /// 0 多选，1 单选
        /// </summary>
        private int type;

        /// <summary>
        /// 已勾选的企业，重新查询后仍保留
        /// </summary>
        private SortedList<string, string> lst_xz = new SortedList<string, string>();

        public Frm_QYDR(int type)
        {
            InitializeComponent();
            this.type = type;
            List = new SortedList<string, string>();
            this.dgv_qy.AutoGenerateColumns = false;
            if (type == 1)
            {
                //单选：不显示勾选列与全选，双击或确定选中当前行
                this.col_xz.Visible = false;
                this.chk_all.Visible = false;
                this.lbl_xz.Left = this.chk_all.Left;
                this.lbl_xz.Text = "选中一家企业后点击确定";
            }
        }

        private void Frm_QYDR_Load(object sender, EventArgs e)
        {
            try
            {
                Bind_QY("");
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.error, LogAdminister.LOG_ELEMENT_XTZXUP, ex.Message);
                ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        /// <summary>
        /// 按名称或识别号查询企业，已勾选的企业保持勾选
        /// </summary>
        private void Bind_QY(string condition)
        {
            DataTable dt = obj_BL_COMM.GetCompany(condition);
            dt.Columns.Add("XZ", typeof(bool));
            foreach (DataRow dr in dt.Rows)
            {
                dr["XZ"] = lst_xz.ContainsKey(dr["NSRSBM"].ToString().Trim());
            }
            this.dgv_qy.DataSource = dt;
            Show_XZ();
        }

        /// <summary>
        /// 显示已选家数；全选框随列出的企业是否都已勾选
        /// </summary>
        private void Show_XZ()
        {
            if (type == 0)
            {
                bool all = this.dgv_qy.Rows.Count > 0;
                foreach (DataGridViewRow row in this.dgv_qy.Rows)
                {
                    all = all && (bool)((DataRowView)row.DataBoundItem).Row["XZ"];
                }
                this.chk_all.Checked = all;
                this.lbl_xz.Text = "已选择" + lst_xz.Count + "家企业";
            }
        }

        private void btn_cx_Click(object sender, EventArgs e)
        {
            try
            {
                Bind_QY(this.txt_cx.Text.Trim());
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.error, LogAdminister.LOG_ELEMENT_XTZXUP, ex.Message);
                ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        /// <summary>
        /// 多选时点击勾选列切换该企业的选择
        /// </summary>
        private void dgv_qy_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (type == 0 && e.RowIndex > -1 && e.ColumnIndex == this.col_xz.Index)
            {
                DataRow dr = ((DataRowView)this.dgv_qy.Rows[e.RowIndex].DataBoundItem).Row;
                XZ_Row(dr, !(bool)dr["XZ"]);
                Show_XZ();
            }
        }

        private void XZ_Row(DataRow dr, bool xz)
        {
            dr["XZ"] = xz;
            string nsrsbm = dr["NSRSBM"].ToString().Trim();
            if (xz)
            {
                lst_xz[nsrsbm] = dr["NSRMC"].ToString().Trim();
            }
            else
            {
                lst_xz.Remove(nsrsbm);
            }
        }

        /// <summary>
        /// 全选/全不选当前列出的企业
        /// </summary>
        private void chk_all_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in this.dgv_qy.Rows)
            {
                XZ_Row(((DataRowView)row.DataBoundItem).Row, this.chk_all.Checked);
            }
            Show_XZ();
        }

        private void dgv_qy_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (type == 1 && e.RowIndex > -1)
            {
                btn_ok_Click(sender, e);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (type == 1)
            {
                if (this.dgv_qy.CurrentRow == null)
                {
                    ShowMsg.Show("请选择企业！");
                    return;
                }
                List.Add(this.dgv_qy.CurrentRow.Cells[this.col_nsrsbm.Index].Value.ToString().Trim(),
                    this.dgv_qy.CurrentRow.Cells[this.col_nsrmc.Index].Value.ToString().Trim());
            }
            else
            {
                if (lst_xz.Count == 0)
                {
                    ShowMsg.Show("请选择企业！");
                    return;
                }
                foreach (KeyValuePair<string, string> kv in lst_xz)
                {
                    List.Add(kv.Key, kv.Value);
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
