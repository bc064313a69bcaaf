using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EvnoVik.BL;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace EvnoVik.Forms
{
    public partial class Frm_YSB_1 : Office2007Form
    {
        /// <summary>
        /// Holds the rows the user chose to overwrite. Lst_F returns it. It is emptied by Skip and
        /// stays empty if the window is closed any other way.
        /// </summary>
        List<ysb> lst = new List<ysb>();
        DataTable tb_s;
        /// <summary>
        /// 构造
        /// </summary>
        public Frm_YSB_1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The table must have the columns the grid binds to (sz, filename, ssqs, mc), or the
        /// hidden cells read back in btn_OK_Click will be missing.
        /// </summary>
        public Frm_YSB_1(DataTable t_b)
        {
            InitializeComponent();
            tb_s = t_b;
        }
        private void chk_all_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgv_data.Rows.Count; i++)
            {
                dgv_data.Rows[i].Cells["col_chk"].Value = chk_all.Checked;
            }
        }
        /// <summary>
        /// 覆盖数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                lst.Clear();
                for (int i = 0; i < dgv_data.Rows.Count; i++)
                {
                    // An untouched check cell holds null, which Convert.ToBoolean turns into
                    // false, so only ticked rows are kept.
                    if (Convert.ToBoolean(dgv_data.Rows[i].Cells["col_chk"].Value) == true)
                    {
                        ysb temp = new ysb();
                        temp.filename = dgv_data.Rows[i].Cells["col_file"].Value.ToString();
                        // This mapping mirrors how Start_DR filled the table: sz, ssqs to ssq, mc.
                        temp.ssq = dgv_data.Rows[i].Cells["col_ssq"].Value.ToString();
                        temp.sz = dgv_data.Rows[i].Cells["col_sz"].Value.ToString();
                        temp.mc = dgv_data.Rows[i].Cells["col_mc"].Value.ToString();
                        lst.Add(temp);
                    }
                }
                this.Visible = false;

            }
            catch (Exception ea)
            {

                MessageBox.Show("系统发生异常!" + ea.Message);
            }
            finally
            {
                // The form closes even after an error, and lst may then hold only the rows read
                // before the failure.
                this.Close();
            }
        }

        public List<ysb> Lst_F
        {
            get { return lst; }
        }

        private void btn_no_Click(object sender, EventArgs e)
        {
            lst.Clear();
            this.Close();
        }

        private void Frm_YSB_Load(object sender, EventArgs e)
        {
            dgv_data.DataSource = tb_s;
        }

        private void Frm_YSB_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lst_F stays readable after Dispose because it returns a plain field, and Start_DR
            // reads it after ShowDialog returns.
            this.Dispose();
        }

    }
}
