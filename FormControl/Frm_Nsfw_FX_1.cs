namespace FormControl
{
    /// <summary>
    /// 风险提示明细：税务服务风险提示表中一条提示的税种、行业、业务环节、提示内容、会计科目与文件依据
    /// </summary>
    public partial class Frm_Nsfw_FX_1 : DevComponents.DotNetBar.Office2007Form
    {
        /// <param name="sz">税种</param>
        /// <param name="hy">适用行业</param>
        /// <param name="hj">业务环节</param>
        /// <param name="ts">风险提示</param>
        /// <param name="km">对应会计科目</param>
        /// <param name="yj">文件依据</param>
        public Frm_Nsfw_FX_1(string sz, string hy, string hj, string ts, string km, string yj)
        {
            InitializeComponent();
            this.txt_sz.Text = sz;
            this.txt_hy.Text = hy;
            this.txt_hj.Text = hj;
            this.txt_ts.Text = ts;
            this.txt_km.Text = km;
            this.txt_yj.Text = yj;
        }
    }
}
