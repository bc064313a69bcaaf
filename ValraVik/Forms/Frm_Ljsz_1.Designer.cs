namespace ValraVik.Forms
{
    partial class Frm_Ljsz_1
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() { 
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ttMon1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMon3 = new System.Windows.Forms.Panel();
            this.lblMon3 = new System.Windows.Forms.Label();
            this.pnlMon2 = new System.Windows.Forms.Panel();
            this.lblMon2 = new System.Windows.Forms.Label();
            this.pnlMon1 = new System.Windows.Forms.Panel();
            this.lblMon1 = new System.Windows.Forms.Label();
            this.pnlMon6 = new System.Windows.Forms.Panel();
            this.lblMon6 = new System.Windows.Forms.Label();
            this.pnlMon5 = new System.Windows.Forms.Panel();
            this.lblMon5 = new System.Windows.Forms.Label();
            this.pnlMon4 = new System.Windows.Forms.Panel();
            this.lblMon4 = new System.Windows.Forms.Label();
            this.pnlMon9 = new System.Windows.Forms.Panel();
            this.lblMon9 = new System.Windows.Forms.Label();
            this.pnlMon8 = new System.Windows.Forms.Panel();
            this.lblMon8 = new System.Windows.Forms.Label();
            this.pnlMon7 = new System.Windows.Forms.Panel();
            this.lblMon7 = new System.Windows.Forms.Label();
            this.pnlMon12 = new System.Windows.Forms.Panel();
            this.lblMon12 = new System.Windows.Forms.Label();
            this.pnlMon11 = new System.Windows.Forms.Panel();
            this.lblMon11 = new System.Windows.Forms.Label();
            this.pnlMon10 = new System.Windows.Forms.Panel();
            this.lblMon10 = new System.Windows.Forms.Label();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_sb = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.col_sb_xh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sb_nsrsbm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sb_nsrmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sb_mc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sb_zt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sb_ssqs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sb_ssqz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sb_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grp_sb = new DevComponents.DotNetBar.PanelEx();
            this.getTime2 = new FormControl.GetTime();
            this.label9 = new System.Windows.Forms.Label();
            this.lbl_nsrmc_sb = new System.Windows.Forms.Label();
            this.lbl_nsrsbm_sb = new System.Windows.Forms.Label();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.lnk_sb_xy = new System.Windows.Forms.LinkLabel();
            this.lnk_sb_sy = new System.Windows.Forms.LinkLabel();
            this.btn_sb = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.dgv_swfx = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.XH1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fx_hy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fx_sz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fx_hj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fx_ts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fx_km = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fx_yj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fxname = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col_mx_fx = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgv_sjzl = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_sjzl_xh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_sjzl_nsrsbm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_sjzl_nsrmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_sjzl_yi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_sjzl_er = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_sjzl_san = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_sjzl_si = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_sjzl_wu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_sjzl_liu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_sjzl_qi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_sjzl_ba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_sjzl_jiu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_sjzl_shi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_sjzl_shiyi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_sjzl_shier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grp_sjzl = new DevComponents.DotNetBar.PanelEx();
            this.getTime1 = new FormControl.GetTime();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.lnk_xy_sy = new System.Windows.Forms.LinkLabel();
            this.lbl_nsrmc = new System.Windows.Forms.Label();
            this.lnk_sj_sy = new System.Windows.Forms.LinkLabel();
            this.lbl_nsrsbm = new System.Windows.Forms.Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.kryptonButton1 = new DevComponents.DotNetBar.ButtonX();
            this.btnSJXS = new DevComponents.DotNetBar.ButtonX();
            this.label6 = new System.Windows.Forms.Label();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblYear = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.lblNext = new DevComponents.DotNetBar.LabelX();
            this.pnlJD1 = new Common.RoundedPanel(this.components);
            this.pnlResult3 = new System.Windows.Forms.Panel();
            this.lblResult3 = new System.Windows.Forms.Label();
            this.pnlResult2 = new System.Windows.Forms.Panel();
            this.lblResult2 = new System.Windows.Forms.Label();
            this.pnlResult1 = new System.Windows.Forms.Panel();
            this.lblResult1 = new System.Windows.Forms.Label();
            this.lblQuarter1 = new System.Windows.Forms.Label();
            this.lblPre = new DevComponents.DotNetBar.LabelX();
            this.pnlJD2 = new Common.RoundedPanel(this.components);
            this.pnlResult6 = new System.Windows.Forms.Panel();
            this.lblResult6 = new System.Windows.Forms.Label();
            this.pnlResult5 = new System.Windows.Forms.Panel();
            this.lblResult5 = new System.Windows.Forms.Label();
            this.pnlResult4 = new System.Windows.Forms.Panel();
            this.lblResult4 = new System.Windows.Forms.Label();
            this.lblQuarter2 = new System.Windows.Forms.Label();
            this.pnlJD3 = new Common.RoundedPanel(this.components);
            this.pnlResult9 = new System.Windows.Forms.Panel();
            this.lblResult9 = new System.Windows.Forms.Label();
            this.pnlResult8 = new System.Windows.Forms.Panel();
            this.lblResult8 = new System.Windows.Forms.Label();
            this.pnlResult7 = new System.Windows.Forms.Panel();
            this.lblResult7 = new System.Windows.Forms.Label();
            this.lblQuarter3 = new System.Windows.Forms.Label();
            this.pnlJD4 = new Common.RoundedPanel(this.components);
            this.pnlResult12 = new System.Windows.Forms.Panel();
            this.lblResult12 = new System.Windows.Forms.Label();
            this.pnlResult11 = new System.Windows.Forms.Panel();
            this.lblResult11 = new System.Windows.Forms.Label();
            this.pnlResult10 = new System.Windows.Forms.Panel();
            this.lblResult10 = new System.Windows.Forms.Label();
            this.lblQuarter4 = new System.Windows.Forms.Label();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel8 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_hd = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.col_hd_xz = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_hd_xh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nsrsbm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nsrmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_swjgmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_djlxmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_gmjjhymc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nslxmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_zclx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_hd_mc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_hd_zt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.btndelete = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tabItem4 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel7 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_qj = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.col_qj_xh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_qj_mc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_qj_zt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_qj_ssrq_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_qj_ssrq_z = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sb_drrq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grp_qj = new DevComponents.DotNetBar.PanelEx();
            this.label7 = new System.Windows.Forms.Label();
            this.lbl_nsrmc_qj = new System.Windows.Forms.Label();
            this.lbl_nsrsbm_qj = new System.Windows.Forms.Label();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_hj = new DevComponents.DotNetBar.ButtonX();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.pnlMon3.SuspendLayout();
            this.pnlMon2.SuspendLayout();
            this.pnlMon1.SuspendLayout();
            this.pnlMon6.SuspendLayout();
            this.pnlMon5.SuspendLayout();
            this.pnlMon4.SuspendLayout();
            this.pnlMon9.SuspendLayout();
            this.pnlMon8.SuspendLayout();
            this.pnlMon7.SuspendLayout();
            this.pnlMon12.SuspendLayout();
            this.pnlMon11.SuspendLayout();
            this.pnlMon10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sb)).BeginInit();
            this.grp_sb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_swfx)).BeginInit();
            this.tabControlPanel5.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sjzl)).BeginInit();
            this.grp_sjzl.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.pnlJD1.SuspendLayout();
            this.pnlResult3.SuspendLayout();
            this.pnlResult2.SuspendLayout();
            this.pnlResult1.SuspendLayout();
            this.pnlJD2.SuspendLayout();
            this.pnlResult6.SuspendLayout();
            this.pnlResult5.SuspendLayout();
            this.pnlResult4.SuspendLayout();
            this.pnlJD3.SuspendLayout();
            this.pnlResult9.SuspendLayout();
            this.pnlResult8.SuspendLayout();
            this.pnlResult7.SuspendLayout();
            this.pnlJD4.SuspendLayout();
            this.pnlResult12.SuspendLayout();
            this.pnlResult11.SuspendLayout();
            this.pnlResult10.SuspendLayout();
            this.tabControlPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_hd)).BeginInit();
            this.panelEx5.SuspendLayout();
            this.tabControlPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_qj)).BeginInit();
            this.grp_qj.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMon3
            // 
            this.pnlMon3.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlMon3.Controls.Add(this.lblMon3);
            this.pnlMon3.Location = new System.Drawing.Point(142, 42);
            this.pnlMon3.Name = "pnlMon3";
            this.pnlMon3.Size = new System.Drawing.Size(71, 46);
            this.pnlMon3.TabIndex = 11;
            this.ttMon1.SetToolTip(this.pnlMon3, "双击可导入当月数据");
            this.pnlMon3.DoubleClick += new System.EventHandler(this.lblMon3_DoubleClick);
            // 
            // lblMon3
            // 
            this.lblMon3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMon3.Location = new System.Drawing.Point(17, 12);
            this.lblMon3.Name = "lblMon3";
            this.lblMon3.Size = new System.Drawing.Size(35, 20);
            this.lblMon3.TabIndex = 3;
            this.lblMon3.Text = "三月";
            this.lblMon3.DoubleClick += new System.EventHandler(this.lblMon3_DoubleClick);
            // 
            // pnlMon2
            // 
            this.pnlMon2.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlMon2.Controls.Add(this.lblMon2);
            this.pnlMon2.Location = new System.Drawing.Point(71, 42);
            this.pnlMon2.Name = "pnlMon2";
            this.pnlMon2.Size = new System.Drawing.Size(71, 46);
            this.pnlMon2.TabIndex = 9;
            this.ttMon1.SetToolTip(this.pnlMon2, "双击可导入当月数据");
            this.pnlMon2.DoubleClick += new System.EventHandler(this.lblMon2_DoubleClick);
            // 
            // lblMon2
            // 
            this.lblMon2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMon2.Location = new System.Drawing.Point(18, 12);
            this.lblMon2.Name = "lblMon2";
            this.lblMon2.Size = new System.Drawing.Size(35, 20);
            this.lblMon2.TabIndex = 2;
            this.lblMon2.Text = "二月";
            this.lblMon2.DoubleClick += new System.EventHandler(this.lblMon2_DoubleClick);
            // 
            // pnlMon1
            // 
            this.pnlMon1.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlMon1.Controls.Add(this.lblMon1);
            this.pnlMon1.Location = new System.Drawing.Point(0, 42);
            this.pnlMon1.Name = "pnlMon1";
            this.pnlMon1.Size = new System.Drawing.Size(71, 46);
            this.pnlMon1.TabIndex = 7;
            this.ttMon1.SetToolTip(this.pnlMon1, "双击可导入当月数据");
            this.pnlMon1.DoubleClick += new System.EventHandler(this.lblMon1_DoubleClick);
            // 
            // lblMon1
            // 
            this.lblMon1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMon1.Location = new System.Drawing.Point(18, 12);
            this.lblMon1.Name = "lblMon1";
            this.lblMon1.Size = new System.Drawing.Size(35, 20);
            this.lblMon1.TabIndex = 1;
            this.lblMon1.Text = "一月";
            this.lblMon1.DoubleClick += new System.EventHandler(this.lblMon1_DoubleClick);
            // 
            // pnlMon6
            // 
            this.pnlMon6.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlMon6.Controls.Add(this.lblMon6);
            this.pnlMon6.Location = new System.Drawing.Point(142, 42);
            this.pnlMon6.Name = "pnlMon6";
            this.pnlMon6.Size = new System.Drawing.Size(71, 46);
            this.pnlMon6.TabIndex = 9;
            this.ttMon1.SetToolTip(this.pnlMon6, "双击可导入当月数据");
            this.pnlMon6.DoubleClick += new System.EventHandler(this.lblMon6_DoubleClick);
            // 
            // lblMon6
            // 
            this.lblMon6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMon6.Location = new System.Drawing.Point(18, 12);
            this.lblMon6.Name = "lblMon6";
            this.lblMon6.Size = new System.Drawing.Size(35, 20);
            this.lblMon6.TabIndex = 3;
            this.lblMon6.Text = "六月";
            this.ttMon1.SetToolTip(this.lblMon6, "双击可导入当月数据");
            this.lblMon6.DoubleClick += new System.EventHandler(this.lblMon6_DoubleClick);
            // 
            // pnlMon5
            // 
            this.pnlMon5.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlMon5.Controls.Add(this.lblMon5);
            this.pnlMon5.Location = new System.Drawing.Point(71, 42);
            this.pnlMon5.Name = "pnlMon5";
            this.pnlMon5.Size = new System.Drawing.Size(71, 46);
            this.pnlMon5.TabIndex = 8;
            this.ttMon1.SetToolTip(this.pnlMon5, "双击可导入当月数据");
            this.pnlMon5.DoubleClick += new System.EventHandler(this.lblMon5_DoubleClick);
            // 
            // lblMon5
            // 
            this.lblMon5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMon5.Location = new System.Drawing.Point(18, 12);
            this.lblMon5.Name = "lblMon5";
            this.lblMon5.Size = new System.Drawing.Size(35, 20);
            this.lblMon5.TabIndex = 2;
            this.lblMon5.Text = "五月";
            this.lblMon5.DoubleClick += new System.EventHandler(this.lblMon5_DoubleClick);
            // 
            // pnlMon4
            // 
            this.pnlMon4.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlMon4.Controls.Add(this.lblMon4);
            this.pnlMon4.Location = new System.Drawing.Point(0, 42);
            this.pnlMon4.Name = "pnlMon4";
            this.pnlMon4.Size = new System.Drawing.Size(71, 46);
            this.pnlMon4.TabIndex = 7;
            this.ttMon1.SetToolTip(this.pnlMon4, "双击可导入当月数据");
            this.pnlMon4.DoubleClick += new System.EventHandler(this.lblMon4_DoubleClick);
            // 
            // lblMon4
            // 
            this.lblMon4.BackColor = System.Drawing.Color.Gainsboro;
            this.lblMon4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMon4.Location = new System.Drawing.Point(18, 12);
            this.lblMon4.Name = "lblMon4";
            this.lblMon4.Size = new System.Drawing.Size(35, 20);
            this.lblMon4.TabIndex = 1;
            this.lblMon4.Text = "四月";
            this.lblMon4.DoubleClick += new System.EventHandler(this.lblMon4_DoubleClick);
            // 
            // pnlMon9
            // 
            this.pnlMon9.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlMon9.Controls.Add(this.lblMon9);
            this.pnlMon9.Location = new System.Drawing.Point(142, 42);
            this.pnlMon9.Name = "pnlMon9";
            this.pnlMon9.Size = new System.Drawing.Size(71, 46);
            this.pnlMon9.TabIndex = 9;
            this.ttMon1.SetToolTip(this.pnlMon9, "双击可导入当月数据");
            this.pnlMon9.DoubleClick += new System.EventHandler(this.lblMon9_DoubleClick);
            // 
            // lblMon9
            // 
            this.lblMon9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMon9.Location = new System.Drawing.Point(18, 12);
            this.lblMon9.Name = "lblMon9";
            this.lblMon9.Size = new System.Drawing.Size(35, 20);
            this.lblMon9.TabIndex = 3;
            this.lblMon9.Text = "九月";
            this.lblMon9.DoubleClick += new System.EventHandler(this.lblMon9_DoubleClick);
            // 
            // pnlMon8
            // 
            this.pnlMon8.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlMon8.Controls.Add(this.lblMon8);
            this.pnlMon8.Location = new System.Drawing.Point(71, 42);
            this.pnlMon8.Name = "pnlMon8";
            this.pnlMon8.Size = new System.Drawing.Size(71, 46);
            this.pnlMon8.TabIndex = 8;
            this.ttMon1.SetToolTip(this.pnlMon8, "双击可导入当月数据");
            this.pnlMon8.DoubleClick += new System.EventHandler(this.lblMon8_DoubleClick);
            // 
            // lblMon8
            // 
            this.lblMon8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMon8.Location = new System.Drawing.Point(18, 12);
            this.lblMon8.Name = "lblMon8";
            this.lblMon8.Size = new System.Drawing.Size(35, 20);
            this.lblMon8.TabIndex = 2;
            this.lblMon8.Text = "八月";
            this.lblMon8.DoubleClick += new System.EventHandler(this.lblMon8_DoubleClick);
            // 
            // pnlMon7
            // 
            this.pnlMon7.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlMon7.Controls.Add(this.lblMon7);
            this.pnlMon7.Location = new System.Drawing.Point(0, 42);
            this.pnlMon7.Name = "pnlMon7";
            this.pnlMon7.Size = new System.Drawing.Size(71, 46);
            this.pnlMon7.TabIndex = 7;
            this.ttMon1.SetToolTip(this.pnlMon7, "双击可导入当月数据");
            this.pnlMon7.DoubleClick += new System.EventHandler(this.lblMon7_DoubleClick);
            // 
            // lblMon7
            // 
            this.lblMon7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMon7.Location = new System.Drawing.Point(18, 12);
            this.lblMon7.Name = "lblMon7";
            this.lblMon7.Size = new System.Drawing.Size(35, 20);
            this.lblMon7.TabIndex = 1;
            this.lblMon7.Text = "七月";
            this.lblMon7.DoubleClick += new System.EventHandler(this.lblMon7_DoubleClick);
            // 
            // pnlMon12
            // 
            this.pnlMon12.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlMon12.Controls.Add(this.lblMon12);
            this.pnlMon12.Location = new System.Drawing.Point(142, 42);
            this.pnlMon12.Name = "pnlMon12";
            this.pnlMon12.Size = new System.Drawing.Size(71, 46);
            this.pnlMon12.TabIndex = 9;
            this.ttMon1.SetToolTip(this.pnlMon12, "双击可导入当月数据");
            this.pnlMon12.DoubleClick += new System.EventHandler(this.lblMon12_DoubleClick);
            // 
            // lblMon12
            // 
            this.lblMon12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMon12.Location = new System.Drawing.Point(12, 12);
            this.lblMon12.Name = "lblMon12";
            this.lblMon12.Size = new System.Drawing.Size(48, 20);
            this.lblMon12.TabIndex = 3;
            this.lblMon12.Text = "十二月";
            this.lblMon12.DoubleClick += new System.EventHandler(this.lblMon12_DoubleClick);
            // 
            // pnlMon11
            // 
            this.pnlMon11.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlMon11.Controls.Add(this.lblMon11);
            this.pnlMon11.Location = new System.Drawing.Point(71, 42);
            this.pnlMon11.Name = "pnlMon11";
            this.pnlMon11.Size = new System.Drawing.Size(71, 46);
            this.pnlMon11.TabIndex = 8;
            this.ttMon1.SetToolTip(this.pnlMon11, "双击可导入当月数据");
            this.pnlMon11.DoubleClick += new System.EventHandler(this.lblMon11_DoubleClick);
            // 
            // lblMon11
            // 
            this.lblMon11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMon11.Location = new System.Drawing.Point(12, 12);
            this.lblMon11.Name = "lblMon11";
            this.lblMon11.Size = new System.Drawing.Size(48, 20);
            this.lblMon11.TabIndex = 2;
            this.lblMon11.Text = "十一月";
            this.lblMon11.DoubleClick += new System.EventHandler(this.lblMon11_DoubleClick);
            // 
            // pnlMon10
            // 
            this.pnlMon10.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlMon10.Controls.Add(this.lblMon10);
            this.pnlMon10.Location = new System.Drawing.Point(0, 42);
            this.pnlMon10.Name = "pnlMon10";
            this.pnlMon10.Size = new System.Drawing.Size(71, 46);
            this.pnlMon10.TabIndex = 7;
            this.ttMon1.SetToolTip(this.pnlMon10, "双击可导入当月数据");
            this.pnlMon10.DoubleClick += new System.EventHandler(this.lblMon10_DoubleClick);
            // 
            // lblMon10
            // 
            this.lblMon10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMon10.Location = new System.Drawing.Point(18, 12);
            this.lblMon10.Name = "lblMon10";
            this.lblMon10.Size = new System.Drawing.Size(35, 20);
            this.lblMon10.TabIndex = 1;
            this.lblMon10.Text = "十月";
            this.lblMon10.DoubleClick += new System.EventHandler(this.lblMon10_DoubleClick);
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tabControl1.CanReorderTabs = true;
            // 
            // 
            // 
            this.tabControl1.ColorScheme.TabBackground = System.Drawing.Color.White;
            this.tabControl1.ColorScheme.TabItemBorder = System.Drawing.Color.White;
            this.tabControl1.ColorScheme.TabItemBorderDark = System.Drawing.Color.White;
            this.tabControl1.ColorScheme.TabItemHotBackground = System.Drawing.Color.White;
            this.tabControl1.ColorScheme.TabItemHotBackground2 = System.Drawing.Color.White;
            this.tabControl1.ColorScheme.TabItemHotBorder = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControl1.ColorScheme.TabItemHotBorderDark = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControl1.ColorScheme.TabItemHotBorderLight = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControl1.ColorScheme.TabItemHotText = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.tabControl1.ColorScheme.TabItemSelectedBorder = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControl1.ColorScheme.TabItemSelectedBorderDark = System.Drawing.SystemColors.GrayText;
            this.tabControl1.ColorScheme.TabItemSelectedText = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabControl1.ColorScheme.TabPanelBackground = System.Drawing.Color.White;
            this.tabControl1.ColorScheme.TabPanelBackground2 = System.Drawing.Color.White;
            this.tabControl1.ColorScheme.TabPanelBorder = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(197)))), ((int)(((byte)(100)))));
            this.tabControl1.Controls.Add(this.tabControlPanel5);
            this.tabControl1.Controls.Add(this.tabControlPanel6);
            this.tabControl1.Controls.Add(this.tabControlPanel8);
            this.tabControl1.Controls.Add(this.tabControlPanel7);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(989, 734);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;            
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.Tabs.Add(this.tabItem4);
            this.tabControl1.Text = "tabControl2";
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Controls.Add(this.dgv_sb);
            this.tabControlPanel6.Controls.Add(this.grp_sb);
            this.tabControlPanel6.Controls.Add(this.dgv_swfx);
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel6.Size = new System.Drawing.Size(989, 708);
            // 
            // 
            // 
            this.tabControlPanel6.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tabControlPanel6.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel6.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(197)))), ((int)(((byte)(100)))));
            this.tabControlPanel6.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel6.Style.GradientAngle = 90;
            this.tabControlPanel6.TabIndex = 2;
            this.tabControlPanel6.TabItem = this.tabItem2;
            // 
            // dgv_sb
            // 
            this.dgv_sb.AllowUserToAddRows = false;
            this.dgv_sb.AllowUserToDeleteRows = false;
            this.dgv_sb.AllowUserToResizeColumns = false;
            this.dgv_sb.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_sb.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_sb.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_sb.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_sb.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_sb_xh,
            this.col_sb_nsrsbm,
            this.col_sb_nsrmc,
            this.col_sb_mc,
            this.col_sb_zt,
            this.col_sb_ssqs,
            this.col_sb_ssqz,
            this.col_sb_type});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_sb.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_sb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_sb.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_sb.Location = new System.Drawing.Point(1, 63);
            this.dgv_sb.Name = "dgv_sb";
            this.dgv_sb.PaintEnhancedSelection = false;
            this.dgv_sb.ReadOnly = true;
            this.dgv_sb.RowHeadersVisible = false;
            this.dgv_sb.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(232)))), ((int)(((byte)(254)))));
            this.dgv_sb.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dgv_sb.RowTemplate.Height = 23;
            this.dgv_sb.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_sb.Size = new System.Drawing.Size(987, 644);
            this.dgv_sb.TabIndex = 20;
            this.dgv_sb.Sorted += new System.EventHandler(this.dgv_sb_Sorted);
            this.dgv_sb.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_sb_CellDoubleClick);
            // 
            // col_sb_xh
            // 
            this.col_sb_xh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_sb_xh.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_sb_xh.HeaderText = "序号";
            this.col_sb_xh.Name = "col_sb_xh";
            this.col_sb_xh.ReadOnly = true;
            this.col_sb_xh.Width = 49;
            // 
            // col_sb_nsrsbm
            // 
            this.col_sb_nsrsbm.DataPropertyName = "nsrsbm";
            this.col_sb_nsrsbm.HeaderText = "纳税人识别码";
            this.col_sb_nsrsbm.Name = "col_sb_nsrsbm";
            this.col_sb_nsrsbm.ReadOnly = true;
            // 
            // col_sb_nsrmc
            // 
            this.col_sb_nsrmc.DataPropertyName = "nsrmc";
            this.col_sb_nsrmc.HeaderText = "纳税人名称";
            this.col_sb_nsrmc.Name = "col_sb_nsrmc";
            this.col_sb_nsrmc.ReadOnly = true;
            // 
            // col_sb_mc
            // 
            this.col_sb_mc.DataPropertyName = "mc";
            this.col_sb_mc.HeaderText = "导入数据";
            this.col_sb_mc.Name = "col_sb_mc";
            this.col_sb_mc.ReadOnly = true;
            // 
            // col_sb_zt
            // 
            this.col_sb_zt.DataPropertyName = "zt";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_sb_zt.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_sb_zt.HeaderText = "导入状态";
            this.col_sb_zt.Name = "col_sb_zt";
            this.col_sb_zt.ReadOnly = true;
            // 
            // col_sb_ssqs
            // 
            this.col_sb_ssqs.DataPropertyName = "SSQS";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_sb_ssqs.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_sb_ssqs.HeaderText = "所属日期始";
            this.col_sb_ssqs.Name = "col_sb_ssqs";
            this.col_sb_ssqs.ReadOnly = true;
            // 
            // col_sb_ssqz
            // 
            this.col_sb_ssqz.DataPropertyName = "SSQZ";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_sb_ssqz.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_sb_ssqz.HeaderText = "所属日期止";
            this.col_sb_ssqz.Name = "col_sb_ssqz";
            this.col_sb_ssqz.ReadOnly = true;
            // 
            // col_sb_type
            // 
            this.col_sb_type.DataPropertyName = "type";
            this.col_sb_type.HeaderText = "Column1";
            this.col_sb_type.Name = "col_sb_type";
            this.col_sb_type.ReadOnly = true;
            this.col_sb_type.Visible = false;
            // 
            // grp_sb
            // 
            this.grp_sb.CanvasColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.grp_sb.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.grp_sb.Controls.Add(this.getTime2);
            this.grp_sb.Controls.Add(this.label9);
            this.grp_sb.Controls.Add(this.lbl_nsrmc_sb);
            this.grp_sb.Controls.Add(this.lbl_nsrsbm_sb);
            this.grp_sb.Controls.Add(this.buttonX2);
            this.grp_sb.Controls.Add(this.lnk_sb_xy);
            this.grp_sb.Controls.Add(this.lnk_sb_sy);
            this.grp_sb.Controls.Add(this.btn_sb);
            this.grp_sb.Controls.Add(this.label1);
            this.grp_sb.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp_sb.Location = new System.Drawing.Point(1, 1);
            this.grp_sb.Name = "grp_sb";
            this.grp_sb.Size = new System.Drawing.Size(987, 62);
            // 
            // 
            // 
            this.grp_sb.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.grp_sb.Style.BackColor1.Color = System.Drawing.Color.White;
            this.grp_sb.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.grp_sb.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.grp_sb.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp_sb.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp_sb.Style.GradientAngle = 90;
            this.grp_sb.TabIndex = 19;
            // 
            // getTime2
            // 
            this.getTime2.BackColor = System.Drawing.Color.Transparent;
            this.getTime2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.getTime2.Location = new System.Drawing.Point(231, 14);
            this.getTime2.Name = "getTime2";
            this.getTime2.SelectedTime = "201203";
            this.getTime2.Size = new System.Drawing.Size(143, 27);
            this.getTime2.TabIndex = 123;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(43, 44);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(113, 12);
            this.label9.TabIndex = 122;
            this.label9.Text = "双击任意行查看详细";
            // 
            // lbl_nsrmc_sb
            // 
            this.lbl_nsrmc_sb.AutoSize = true;
            this.lbl_nsrmc_sb.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_nsrmc_sb.Location = new System.Drawing.Point(564, 14);
            this.lbl_nsrmc_sb.Name = "lbl_nsrmc_sb";
            this.lbl_nsrmc_sb.Size = new System.Drawing.Size(0, 20);
            this.lbl_nsrmc_sb.TabIndex = 112;
            // 
            // lbl_nsrsbm_sb
            // 
            this.lbl_nsrsbm_sb.AutoSize = true;
            this.lbl_nsrsbm_sb.BackColor = System.Drawing.Color.Transparent;
            this.lbl_nsrsbm_sb.Location = new System.Drawing.Point(791, 36);
            this.lbl_nsrsbm_sb.Name = "lbl_nsrsbm_sb";
            this.lbl_nsrsbm_sb.Size = new System.Drawing.Size(47, 12);
            this.lbl_nsrsbm_sb.TabIndex = 111;
            this.lbl_nsrsbm_sb.Text = "所属期:";
            this.lbl_nsrsbm_sb.Visible = false;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.AutoSize = true;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(380, 12);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(70, 26);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 109;
            this.buttonX2.TabStop = false;
            this.buttonX2.Text = "选择企业";
            this.buttonX2.ThemeAware = true;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // lnk_sb_xy
            // 
            this.lnk_sb_xy.Location = new System.Drawing.Point(100, 21);
            this.lnk_sb_xy.Name = "lnk_sb_xy";
            this.lnk_sb_xy.Size = new System.Drawing.Size(51, 18);
            this.lnk_sb_xy.TabIndex = 105;
            this.lnk_sb_xy.TabStop = true;
            this.lnk_sb_xy.Text = "下一期";
            this.lnk_sb_xy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_sb_xy_LinkClicked);
            // 
            // lnk_sb_sy
            // 
            this.lnk_sb_sy.Location = new System.Drawing.Point(43, 21);
            this.lnk_sb_sy.Name = "lnk_sb_sy";
            this.lnk_sb_sy.Size = new System.Drawing.Size(51, 18);
            this.lnk_sb_sy.TabIndex = 104;
            this.lnk_sb_sy.TabStop = true;
            this.lnk_sb_sy.Text = "上一期";
            this.lnk_sb_sy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_sb_sy_LinkClicked);
            // 
            // btn_sb
            // 
            this.btn_sb.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_sb.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btn_sb.Location = new System.Drawing.Point(896, 27);
            this.btn_sb.Name = "btn_sb";
            this.btn_sb.Size = new System.Drawing.Size(80, 26);
            this.btn_sb.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_sb.TabIndex = 2;
            this.btn_sb.Text = "查询";
            this.btn_sb.ThemeAware = true;
            this.btn_sb.Visible = false;
            this.btn_sb.Click += new System.EventHandler(this.btn_sb_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(178, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 102;
            this.label1.Text = "所属期:";
            // 
            // dgv_swfx
            // 
            this.dgv_swfx.AllowUserToAddRows = false;
            this.dgv_swfx.AllowUserToDeleteRows = false;
            this.dgv_swfx.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_swfx.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgv_swfx.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_swfx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgv_swfx.ColumnHeadersHeight = 25;
            this.dgv_swfx.ColumnHeadersVisible = false;
            this.dgv_swfx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.XH1,
            this.col_fx_hy,
            this.col_fx_sz,
            this.col_fx_hj,
            this.col_fx_ts,
            this.col_fx_km,
            this.col_fx_yj,
            this.col_fxname,
            this.col_mx_fx});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_swfx.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgv_swfx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_swfx.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(231)))), ((int)(((byte)(239)))));
            this.dgv_swfx.Location = new System.Drawing.Point(1, 1);
            this.dgv_swfx.Name = "dgv_swfx";
            this.dgv_swfx.PaintEnhancedSelection = false;
            this.dgv_swfx.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_swfx.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv_swfx.RowHeadersVisible = false;
            dataGridViewCellStyle10.Padding = new System.Windows.Forms.Padding(5);
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(232)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dgv_swfx.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgv_swfx.RowTemplate.Height = 30;
            this.dgv_swfx.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_swfx.Size = new System.Drawing.Size(987, 706);
            this.dgv_swfx.TabIndex = 18;
            // 
            // XH1
            // 
            this.XH1.DataPropertyName = "XH1";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.XH1.DefaultCellStyle = dataGridViewCellStyle11;
            this.XH1.FillWeight = 30.66982F;
            this.XH1.HeaderText = "序号";
            this.XH1.Name = "XH1";
            this.XH1.ReadOnly = true;
            this.XH1.Visible = false;
            // 
            // col_fx_hy
            // 
            this.col_fx_hy.DataPropertyName = "SYHY";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_fx_hy.DefaultCellStyle = dataGridViewCellStyle12;
            this.col_fx_hy.FillWeight = 60F;
            this.col_fx_hy.HeaderText = "行业";
            this.col_fx_hy.Name = "col_fx_hy";
            this.col_fx_hy.ReadOnly = true;
            this.col_fx_hy.Visible = false;
            // 
            // col_fx_sz
            // 
            this.col_fx_sz.DataPropertyName = "SZ1";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_fx_sz.DefaultCellStyle = dataGridViewCellStyle13;
            this.col_fx_sz.FillWeight = 70F;
            this.col_fx_sz.HeaderText = "税种";
            this.col_fx_sz.Name = "col_fx_sz";
            this.col_fx_sz.ReadOnly = true;
            this.col_fx_sz.Visible = false;
            // 
            // col_fx_hj
            // 
            this.col_fx_hj.DataPropertyName = "YWHJ1";
            this.col_fx_hj.FillWeight = 72.737F;
            this.col_fx_hj.HeaderText = "业务环节";
            this.col_fx_hj.Name = "col_fx_hj";
            this.col_fx_hj.ReadOnly = true;
            this.col_fx_hj.Visible = false;
            // 
            // col_fx_ts
            // 
            this.col_fx_ts.DataPropertyName = "SSFXD";
            this.col_fx_ts.FillWeight = 72.737F;
            this.col_fx_ts.HeaderText = "风险提示";
            this.col_fx_ts.Name = "col_fx_ts";
            this.col_fx_ts.ReadOnly = true;
            this.col_fx_ts.Visible = false;
            // 
            // col_fx_km
            // 
            this.col_fx_km.DataPropertyName = "KJKM";
            this.col_fx_km.FillWeight = 72.737F;
            this.col_fx_km.HeaderText = "对应会计科目";
            this.col_fx_km.Name = "col_fx_km";
            this.col_fx_km.ReadOnly = true;
            this.col_fx_km.Visible = false;
            // 
            // col_fx_yj
            // 
            this.col_fx_yj.DataPropertyName = "ZCYJ";
            this.col_fx_yj.FillWeight = 72.737F;
            this.col_fx_yj.HeaderText = "文件依据";
            this.col_fx_yj.Name = "col_fx_yj";
            this.col_fx_yj.ReadOnly = true;
            this.col_fx_yj.Visible = false;
            // 
            // col_fxname
            // 
            this.col_fxname.ActiveLinkColor = System.Drawing.Color.Brown;
            this.col_fxname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_fxname.DataPropertyName = "SSFXD";
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.col_fxname.DefaultCellStyle = dataGridViewCellStyle14;
            this.col_fxname.FillWeight = 600F;
            this.col_fxname.HeaderText = "风险提示";
            this.col_fxname.LinkColor = System.Drawing.Color.DarkSlateGray;
            this.col_fxname.Name = "col_fxname";
            this.col_fxname.ReadOnly = true;
            this.col_fxname.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_fxname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_fxname.ToolTipText = "点击查看";
            // 
            // col_mx_fx
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.NullValue = "查看";
            this.col_mx_fx.DefaultCellStyle = dataGridViewCellStyle15;
            this.col_mx_fx.FillWeight = 50F;
            this.col_mx_fx.HeaderText = "明细";
            this.col_mx_fx.Name = "col_mx_fx";
            this.col_mx_fx.ReadOnly = true;
            this.col_mx_fx.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_mx_fx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_mx_fx.Visible = false;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel6;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "申报数据";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.groupPanel2);
            this.tabControlPanel5.Controls.Add(this.grp_sjzl);
            this.tabControlPanel5.Controls.Add(this.groupPanel1);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(989, 708);
            // 
            // 
            // 
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(197)))), ((int)(((byte)(100)))));
            this.tabControlPanel5.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 1;
            this.tabControlPanel5.TabItem = this.tabItem1;
            // 
            // groupPanel2
            // 
            this.groupPanel2.AntiAlias = false;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel2.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.Class = "";
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.Controls.Add(this.dgv_sjzl);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel2.Location = new System.Drawing.Point(1, 50);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(987, 657);
            this.groupPanel2.TabIndex = 31;
            // 
            // dgv_sjzl
            // 
            this.dgv_sjzl.AllowUserToAddRows = false;
            this.dgv_sjzl.AllowUserToDeleteRows = false;
            this.dgv_sjzl.AllowUserToResizeColumns = false;
            this.dgv_sjzl.AllowUserToResizeRows = false;
            this.dgv_sjzl.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_sjzl.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_sjzl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgv_sjzl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_sjzl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_sjzl_xh,
            this.dgv_sjzl_nsrsbm,
            this.dgv_sjzl_nsrmc,
            this.dgv_sjzl_yi,
            this.dgv_sjzl_er,
            this.dgv_sjzl_san,
            this.dgv_sjzl_si,
            this.dgv_sjzl_wu,
            this.dgv_sjzl_liu,
            this.dgv_sjzl_qi,
            this.dgv_sjzl_ba,
            this.dgv_sjzl_jiu,
            this.dgv_sjzl_shi,
            this.dgv_sjzl_shiyi,
            this.dgv_sjzl_shier});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_sjzl.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgv_sjzl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_sjzl.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_sjzl.Location = new System.Drawing.Point(0, 0);
            this.dgv_sjzl.Name = "dgv_sjzl";
            this.dgv_sjzl.PaintEnhancedSelection = false;
            this.dgv_sjzl.ReadOnly = true;
            this.dgv_sjzl.RowHeadersVisible = false;
            this.dgv_sjzl.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(232)))), ((int)(((byte)(254)))));
            this.dgv_sjzl.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dgv_sjzl.RowTemplate.Height = 23;
            this.dgv_sjzl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_sjzl.Size = new System.Drawing.Size(981, 651);
            this.dgv_sjzl.TabIndex = 21;
            this.dgv_sjzl.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_sjzl_CellDoubleClick);
            this.dgv_sjzl.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_sjzl_CellMouseEnter);
            // 
            // dgv_sjzl_xh
            // 
            this.dgv_sjzl_xh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgv_sjzl_xh.DataPropertyName = "xuhao";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv_sjzl_xh.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgv_sjzl_xh.HeaderText = "序号";
            this.dgv_sjzl_xh.Name = "dgv_sjzl_xh";
            this.dgv_sjzl_xh.ReadOnly = true;
            this.dgv_sjzl_xh.Width = 49;
            // 
            // dgv_sjzl_nsrsbm
            // 
            this.dgv_sjzl_nsrsbm.DataPropertyName = "nsrsbm";
            this.dgv_sjzl_nsrsbm.FillWeight = 60F;
            this.dgv_sjzl_nsrsbm.HeaderText = "纳税人识别码";
            this.dgv_sjzl_nsrsbm.Name = "dgv_sjzl_nsrsbm";
            this.dgv_sjzl_nsrsbm.ReadOnly = true;
            // 
            // dgv_sjzl_nsrmc
            // 
            this.dgv_sjzl_nsrmc.DataPropertyName = "nsrmc";
            this.dgv_sjzl_nsrmc.FillWeight = 60F;
            this.dgv_sjzl_nsrmc.HeaderText = "纳税人名称";
            this.dgv_sjzl_nsrmc.Name = "dgv_sjzl_nsrmc";
            this.dgv_sjzl_nsrmc.ReadOnly = true;
            // 
            // dgv_sjzl_yi
            // 
            this.dgv_sjzl_yi.DataPropertyName = "yi";
            this.dgv_sjzl_yi.FillWeight = 15.69815F;
            this.dgv_sjzl_yi.HeaderText = "1月";
            this.dgv_sjzl_yi.Name = "dgv_sjzl_yi";
            this.dgv_sjzl_yi.ReadOnly = true;
            // 
            // dgv_sjzl_er
            // 
            this.dgv_sjzl_er.DataPropertyName = "er";
            this.dgv_sjzl_er.FillWeight = 15.69815F;
            this.dgv_sjzl_er.HeaderText = "2月";
            this.dgv_sjzl_er.Name = "dgv_sjzl_er";
            this.dgv_sjzl_er.ReadOnly = true;
            // 
            // dgv_sjzl_san
            // 
            this.dgv_sjzl_san.DataPropertyName = "san";
            this.dgv_sjzl_san.FillWeight = 15.69815F;
            this.dgv_sjzl_san.HeaderText = "3月";
            this.dgv_sjzl_san.Name = "dgv_sjzl_san";
            this.dgv_sjzl_san.ReadOnly = true;
            // 
            // dgv_sjzl_si
            // 
            this.dgv_sjzl_si.DataPropertyName = "si";
            this.dgv_sjzl_si.FillWeight = 15.69815F;
            this.dgv_sjzl_si.HeaderText = "4月";
            this.dgv_sjzl_si.Name = "dgv_sjzl_si";
            this.dgv_sjzl_si.ReadOnly = true;
            // 
            // dgv_sjzl_wu
            // 
            this.dgv_sjzl_wu.DataPropertyName = "wu";
            this.dgv_sjzl_wu.FillWeight = 15.69815F;
            this.dgv_sjzl_wu.HeaderText = "5月";
            this.dgv_sjzl_wu.Name = "dgv_sjzl_wu";
            this.dgv_sjzl_wu.ReadOnly = true;
            // 
            // dgv_sjzl_liu
            // 
            this.dgv_sjzl_liu.DataPropertyName = "liu";
            this.dgv_sjzl_liu.FillWeight = 15.69815F;
            this.dgv_sjzl_liu.HeaderText = "6月";
            this.dgv_sjzl_liu.Name = "dgv_sjzl_liu";
            this.dgv_sjzl_liu.ReadOnly = true;
            // 
            // dgv_sjzl_qi
            // 
            this.dgv_sjzl_qi.DataPropertyName = "qi";
            this.dgv_sjzl_qi.FillWeight = 15.69815F;
            this.dgv_sjzl_qi.HeaderText = "7月";
            this.dgv_sjzl_qi.Name = "dgv_sjzl_qi";
            this.dgv_sjzl_qi.ReadOnly = true;
            // 
            // dgv_sjzl_ba
            // 
            this.dgv_sjzl_ba.DataPropertyName = "ba";
            this.dgv_sjzl_ba.FillWeight = 15.69815F;
            this.dgv_sjzl_ba.HeaderText = "8月";
            this.dgv_sjzl_ba.Name = "dgv_sjzl_ba";
            this.dgv_sjzl_ba.ReadOnly = true;
            // 
            // dgv_sjzl_jiu
            // 
            this.dgv_sjzl_jiu.DataPropertyName = "jiu";
            this.dgv_sjzl_jiu.FillWeight = 15.69815F;
            this.dgv_sjzl_jiu.HeaderText = "9月";
            this.dgv_sjzl_jiu.Name = "dgv_sjzl_jiu";
            this.dgv_sjzl_jiu.ReadOnly = true;
            // 
            // dgv_sjzl_shi
            // 
            this.dgv_sjzl_shi.DataPropertyName = "shi";
            this.dgv_sjzl_shi.FillWeight = 15.69815F;
            this.dgv_sjzl_shi.HeaderText = "10月";
            this.dgv_sjzl_shi.Name = "dgv_sjzl_shi";
            this.dgv_sjzl_shi.ReadOnly = true;
            // 
            // dgv_sjzl_shiyi
            // 
            this.dgv_sjzl_shiyi.DataPropertyName = "shiyi";
            this.dgv_sjzl_shiyi.FillWeight = 15.69815F;
            this.dgv_sjzl_shiyi.HeaderText = "11月";
            this.dgv_sjzl_shiyi.Name = "dgv_sjzl_shiyi";
            this.dgv_sjzl_shiyi.ReadOnly = true;
            // 
            // dgv_sjzl_shier
            // 
            this.dgv_sjzl_shier.DataPropertyName = "shier";
            this.dgv_sjzl_shier.FillWeight = 15.69815F;
            this.dgv_sjzl_shier.HeaderText = "12月";
            this.dgv_sjzl_shier.Name = "dgv_sjzl_shier";
            this.dgv_sjzl_shier.ReadOnly = true;
            // 
            // grp_sjzl
            // 
            this.grp_sjzl.CanvasColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.grp_sjzl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.grp_sjzl.Controls.Add(this.getTime1);
            this.grp_sjzl.Controls.Add(this.buttonX4);
            this.grp_sjzl.Controls.Add(this.lnk_xy_sy);
            this.grp_sjzl.Controls.Add(this.lbl_nsrmc);
            this.grp_sjzl.Controls.Add(this.lnk_sj_sy);
            this.grp_sjzl.Controls.Add(this.lbl_nsrsbm);
            this.grp_sjzl.Controls.Add(this.buttonX1);
            this.grp_sjzl.Controls.Add(this.kryptonButton1);
            this.grp_sjzl.Controls.Add(this.btnSJXS);
            this.grp_sjzl.Controls.Add(this.label6);
            this.grp_sjzl.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp_sjzl.Location = new System.Drawing.Point(1, 1);
            this.grp_sjzl.Name = "grp_sjzl";
            this.grp_sjzl.Size = new System.Drawing.Size(987, 49);
            // 
            // 
            // 
            this.grp_sjzl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.grp_sjzl.Style.BackColor1.Color = System.Drawing.Color.White;
            this.grp_sjzl.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.grp_sjzl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.grp_sjzl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp_sjzl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp_sjzl.Style.GradientAngle = 90;
            this.grp_sjzl.TabIndex = 2;
            this.grp_sjzl.Click += new System.EventHandler(this.grp_sjzl_Click);
            // 
            // getTime1
            // 
            this.getTime1.BackColor = System.Drawing.Color.Transparent;
            this.getTime1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.getTime1.Location = new System.Drawing.Point(182, 15);
            this.getTime1.Name = "getTime1";
            this.getTime1.SelectedTime = "201203";
            this.getTime1.Size = new System.Drawing.Size(78, 27);
            this.getTime1.TabIndex = 110;
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.buttonX4.Location = new System.Drawing.Point(431, 16);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(80, 26);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 109;
            this.buttonX4.Text = "征管导入";
            this.buttonX4.ThemeAware = true;
            this.buttonX4.Visible = false;
            // 
            // lnk_xy_sy
            // 
            this.lnk_xy_sy.Location = new System.Drawing.Point(80, 23);
            this.lnk_xy_sy.Name = "lnk_xy_sy";
            this.lnk_xy_sy.Size = new System.Drawing.Size(51, 18);
            this.lnk_xy_sy.TabIndex = 107;
            this.lnk_xy_sy.TabStop = true;
            this.lnk_xy_sy.Text = "下一期";
            this.lnk_xy_sy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_xy_sy_LinkClicked);
            // 
            // lbl_nsrmc
            // 
            this.lbl_nsrmc.AutoSize = true;
            this.lbl_nsrmc.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_nsrmc.Location = new System.Drawing.Point(557, 17);
            this.lbl_nsrmc.Name = "lbl_nsrmc";
            this.lbl_nsrmc.Size = new System.Drawing.Size(0, 20);
            this.lbl_nsrmc.TabIndex = 108;
            // 
            // lnk_sj_sy
            // 
            this.lnk_sj_sy.Location = new System.Drawing.Point(23, 23);
            this.lnk_sj_sy.Name = "lnk_sj_sy";
            this.lnk_sj_sy.Size = new System.Drawing.Size(51, 18);
            this.lnk_sj_sy.TabIndex = 106;
            this.lnk_sj_sy.TabStop = true;
            this.lnk_sj_sy.Text = "上一期";
            this.lnk_sj_sy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_sj_sy_LinkClicked);
            // 
            // lbl_nsrsbm
            // 
            this.lbl_nsrsbm.AutoSize = true;
            this.lbl_nsrsbm.BackColor = System.Drawing.Color.Transparent;
            this.lbl_nsrsbm.Location = new System.Drawing.Point(566, 35);
            this.lbl_nsrsbm.Name = "lbl_nsrsbm";
            this.lbl_nsrsbm.Size = new System.Drawing.Size(47, 12);
            this.lbl_nsrsbm.TabIndex = 107;
            this.lbl_nsrsbm.Text = "所属期:";
            this.lbl_nsrsbm.Visible = false;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.AutoSize = true;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(355, 15);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(70, 26);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 105;
            this.buttonX1.TabStop = false;
            this.buttonX1.Text = "选择企业";
            this.buttonX1.ThemeAware = true;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.kryptonButton1.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.kryptonButton1.Location = new System.Drawing.Point(269, 15);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(80, 26);
            this.kryptonButton1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.kryptonButton1.TabIndex = 0;
            this.kryptonButton1.Text = "数据导入";
            this.kryptonButton1.ThemeAware = true;
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click_1);
            // 
            // btnSJXS
            // 
            this.btnSJXS.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSJXS.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnSJXS.Location = new System.Drawing.Point(896, 15);
            this.btnSJXS.Name = "btnSJXS";
            this.btnSJXS.Size = new System.Drawing.Size(80, 26);
            this.btnSJXS.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSJXS.TabIndex = 103;
            this.btnSJXS.Text = "查询";
            this.btnSJXS.ThemeAware = true;
            this.btnSJXS.Visible = false;
            this.btnSJXS.Click += new System.EventHandler(this.btnSJXS_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(132, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "所属期:";
            // 
            // groupPanel1
            // 
            this.groupPanel1.AntiAlias = false;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupPanel1.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.Controls.Add(this.lblYear);
            this.groupPanel1.Controls.Add(this.lblNext);
            this.groupPanel1.Controls.Add(this.pnlJD1);
            this.groupPanel1.Controls.Add(this.lblPre);
            this.groupPanel1.Controls.Add(this.pnlJD2);
            this.groupPanel1.Controls.Add(this.pnlJD3);
            this.groupPanel1.Controls.Add(this.pnlJD4);
            this.groupPanel1.Location = new System.Drawing.Point(4, 63);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(987, 657);
            this.groupPanel1.TabIndex = 10;
            this.groupPanel1.Visible = false;
            // 
            // lblYear
            // 
            // 
            // 
            // 
            this.lblYear.BackgroundStyle.Class = "";
            this.lblYear.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblYear.BackColor = System.Drawing.Color.Transparent;
            this.lblYear.Font = new System.Drawing.Font("华文楷体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblYear.Location = new System.Drawing.Point(404, 30);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(73, 32);
            this.lblYear.TabIndex = 30;
            this.lblYear.Text = "<b><font size=\"+8\"><font color=\"#388194\">2001年</font></font></b>";
            // 
            // lblNext
            // 
            this.lblNext.BackColor = System.Drawing.Color.Transparent;
            this.lblNext.BackgroundImage = global::ValraVik.Properties.Resources.left;
            this.lblNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // 
            // 
            // 
            this.lblNext.BackgroundStyle.Class = "";
            this.lblNext.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNext.Location = new System.Drawing.Point(730, 190);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(32, 40);
            this.lblNext.TabIndex = 12;
            this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
            this.lblNext.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblNext_MouseDown);
            this.lblNext.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblNext_MouseUp);
            
            // 
            // pnlJD1
            // 
            this.pnlJD1._setRoundRadius = 50;
            this.pnlJD1.BackColor = System.Drawing.Color.White;
            this.pnlJD1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlJD1.Controls.Add(this.pnlResult3);
            this.pnlJD1.Controls.Add(this.pnlMon3);
            this.pnlJD1.Controls.Add(this.pnlResult2);
            this.pnlJD1.Controls.Add(this.pnlMon2);
            this.pnlJD1.Controls.Add(this.pnlResult1);
            this.pnlJD1.Controls.Add(this.pnlMon1);
            this.pnlJD1.Controls.Add(this.lblQuarter1);
            this.pnlJD1.Location = new System.Drawing.Point(213, 65);
            this.pnlJD1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlJD1.Name = "pnlJD1";
            this.pnlJD1.Size = new System.Drawing.Size(213, 134);
            this.pnlJD1.TabIndex = 7;
            // 
            // pnlResult3
            // 
            this.pnlResult3.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlResult3.Controls.Add(this.lblResult3);
            this.pnlResult3.Location = new System.Drawing.Point(142, 88);
            this.pnlResult3.Name = "pnlResult3";
            this.pnlResult3.Size = new System.Drawing.Size(71, 46);
            this.pnlResult3.TabIndex = 12;
            this.pnlResult3.MouseEnter += new System.EventHandler(this.lblResult3_MouseEnter);
            // 
            // lblResult3
            // 
            this.lblResult3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult3.Location = new System.Drawing.Point(18, 12);
            this.lblResult3.Name = "lblResult3";
            this.lblResult3.Size = new System.Drawing.Size(35, 20);
            this.lblResult3.TabIndex = 6;
            this.lblResult3.Text = "正常";
            this.lblResult3.MouseEnter += new System.EventHandler(this.lblResult3_MouseEnter);
            // 
            // pnlResult2
            // 
            this.pnlResult2.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlResult2.Controls.Add(this.lblResult2);
            this.pnlResult2.Location = new System.Drawing.Point(71, 88);
            this.pnlResult2.Name = "pnlResult2";
            this.pnlResult2.Size = new System.Drawing.Size(71, 46);
            this.pnlResult2.TabIndex = 10;
            this.pnlResult2.MouseEnter += new System.EventHandler(this.lblResult2_MouseEnter);
            // 
            // lblResult2
            // 
            this.lblResult2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult2.ForeColor = System.Drawing.Color.Black;
            this.lblResult2.Location = new System.Drawing.Point(18, 12);
            this.lblResult2.Name = "lblResult2";
            this.lblResult2.Size = new System.Drawing.Size(35, 20);
            this.lblResult2.TabIndex = 5;
            this.lblResult2.Text = "正常";
            this.lblResult2.MouseEnter += new System.EventHandler(this.lblResult2_MouseEnter);
            // 
            // pnlResult1
            // 
            this.pnlResult1.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlResult1.Controls.Add(this.lblResult1);
            this.pnlResult1.Location = new System.Drawing.Point(0, 88);
            this.pnlResult1.Name = "pnlResult1";
            this.pnlResult1.Size = new System.Drawing.Size(71, 46);
            this.pnlResult1.TabIndex = 8;
            this.pnlResult1.MouseEnter += new System.EventHandler(this.lblResult1_MouseEnter);
            // 
            // lblResult1
            // 
            this.lblResult1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult1.Location = new System.Drawing.Point(18, 12);
            this.lblResult1.Name = "lblResult1";
            this.lblResult1.Size = new System.Drawing.Size(35, 20);
            this.lblResult1.TabIndex = 4;
            this.lblResult1.Text = "正常";
            this.lblResult1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblResult1.MouseEnter += new System.EventHandler(this.lblResult1_MouseEnter);
            // 
            // lblQuarter1
            // 
            this.lblQuarter1.BackColor = System.Drawing.Color.Transparent;
            this.lblQuarter1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQuarter1.Location = new System.Drawing.Point(66, 12);
            this.lblQuarter1.Name = "lblQuarter1";
            this.lblQuarter1.Size = new System.Drawing.Size(85, 20);
            this.lblQuarter1.TabIndex = 0;
            this.lblQuarter1.Text = "第一季度数据";
            // 
            // lblPre
            // 
            this.lblPre.BackColor = System.Drawing.Color.Transparent;
            this.lblPre.BackgroundImage = global::ValraVik.Properties.Resources.right;
            // 
            // 
            // 
            this.lblPre.BackgroundStyle.Class = "";
            this.lblPre.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPre.Location = new System.Drawing.Point(112, 190);
            this.lblPre.Name = "lblPre";
            this.lblPre.Size = new System.Drawing.Size(32, 40);
            this.lblPre.TabIndex = 11;
            this.lblPre.Click += new System.EventHandler(this.lblPre_Click);
            this.lblPre.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblPre_MouseDown);
            this.lblPre.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblPre_MouseUp);
            
            // 
            // pnlJD2
            // 
            this.pnlJD2._setRoundRadius = 50;
            this.pnlJD2.BackColor = System.Drawing.Color.White;
            this.pnlJD2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlJD2.Controls.Add(this.pnlResult6);
            this.pnlJD2.Controls.Add(this.pnlResult5);
            this.pnlJD2.Controls.Add(this.pnlResult4);
            this.pnlJD2.Controls.Add(this.pnlMon6);
            this.pnlJD2.Controls.Add(this.pnlMon5);
            this.pnlJD2.Controls.Add(this.pnlMon4);
            this.pnlJD2.Controls.Add(this.lblQuarter2);
            this.pnlJD2.Location = new System.Drawing.Point(451, 65);
            this.pnlJD2.Margin = new System.Windows.Forms.Padding(0);
            this.pnlJD2.Name = "pnlJD2";
            this.pnlJD2.Size = new System.Drawing.Size(214, 134);
            this.pnlJD2.TabIndex = 8;
            // 
            // pnlResult6
            // 
            this.pnlResult6.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlResult6.Controls.Add(this.lblResult6);
            this.pnlResult6.Location = new System.Drawing.Point(142, 88);
            this.pnlResult6.Name = "pnlResult6";
            this.pnlResult6.Size = new System.Drawing.Size(71, 46);
            this.pnlResult6.TabIndex = 12;
            this.pnlResult6.MouseEnter += new System.EventHandler(this.lblResult6_MouseEnter);
            // 
            // lblResult6
            // 
            this.lblResult6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult6.Location = new System.Drawing.Point(18, 12);
            this.lblResult6.Name = "lblResult6";
            this.lblResult6.Size = new System.Drawing.Size(35, 20);
            this.lblResult6.TabIndex = 5;
            this.lblResult6.Text = "正常";
            this.lblResult6.MouseEnter += new System.EventHandler(this.lblResult6_MouseEnter);
            // 
            // pnlResult5
            // 
            this.pnlResult5.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlResult5.Controls.Add(this.lblResult5);
            this.pnlResult5.Location = new System.Drawing.Point(71, 88);
            this.pnlResult5.Name = "pnlResult5";
            this.pnlResult5.Size = new System.Drawing.Size(71, 46);
            this.pnlResult5.TabIndex = 11;
            this.pnlResult5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblResult5_MouseEnter);
            // 
            // lblResult5
            // 
            this.lblResult5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult5.Location = new System.Drawing.Point(18, 12);
            this.lblResult5.Name = "lblResult5";
            this.lblResult5.Size = new System.Drawing.Size(35, 20);
            this.lblResult5.TabIndex = 6;
            this.lblResult5.Text = "正常";
            this.lblResult5.MouseEnter += new System.EventHandler(this.lblResult5_MouseEnter);
            // 
            // pnlResult4
            // 
            this.pnlResult4.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlResult4.Controls.Add(this.lblResult4);
            this.pnlResult4.Location = new System.Drawing.Point(0, 88);
            this.pnlResult4.Name = "pnlResult4";
            this.pnlResult4.Size = new System.Drawing.Size(71, 46);
            this.pnlResult4.TabIndex = 10;
            this.pnlResult4.MouseEnter += new System.EventHandler(this.lblResult4_MouseEnter);
            // 
            // lblResult4
            // 
            this.lblResult4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult4.Location = new System.Drawing.Point(18, 12);
            this.lblResult4.Name = "lblResult4";
            this.lblResult4.Size = new System.Drawing.Size(35, 20);
            this.lblResult4.TabIndex = 4;
            this.lblResult4.Text = "正常";
            this.lblResult4.MouseEnter += new System.EventHandler(this.lblResult4_MouseEnter);
            // 
            // lblQuarter2
            // 
            this.lblQuarter2.BackColor = System.Drawing.Color.Transparent;
            this.lblQuarter2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQuarter2.Location = new System.Drawing.Point(66, 12);
            this.lblQuarter2.Name = "lblQuarter2";
            this.lblQuarter2.Size = new System.Drawing.Size(85, 20);
            this.lblQuarter2.TabIndex = 0;
            this.lblQuarter2.Text = "第二季度数据";
            // 
            // pnlJD3
            // 
            this.pnlJD3._setRoundRadius = 50;
            this.pnlJD3.BackColor = System.Drawing.Color.White;
            this.pnlJD3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlJD3.Controls.Add(this.pnlResult9);
            this.pnlJD3.Controls.Add(this.pnlResult8);
            this.pnlJD3.Controls.Add(this.pnlResult7);
            this.pnlJD3.Controls.Add(this.pnlMon9);
            this.pnlJD3.Controls.Add(this.pnlMon8);
            this.pnlJD3.Controls.Add(this.pnlMon7);
            this.pnlJD3.Controls.Add(this.lblQuarter3);
            this.pnlJD3.Location = new System.Drawing.Point(212, 213);
            this.pnlJD3.Margin = new System.Windows.Forms.Padding(0);
            this.pnlJD3.Name = "pnlJD3";
            this.pnlJD3.Size = new System.Drawing.Size(214, 134);
            this.pnlJD3.TabIndex = 10;
            // 
            // pnlResult9
            // 
            this.pnlResult9.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlResult9.Controls.Add(this.lblResult9);
            this.pnlResult9.Location = new System.Drawing.Point(142, 88);
            this.pnlResult9.Name = "pnlResult9";
            this.pnlResult9.Size = new System.Drawing.Size(71, 46);
            this.pnlResult9.TabIndex = 12;
            this.pnlResult9.MouseEnter += new System.EventHandler(this.lblResult9_MouseEnter);
            // 
            // lblResult9
            // 
            this.lblResult9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult9.Location = new System.Drawing.Point(18, 12);
            this.lblResult9.Name = "lblResult9";
            this.lblResult9.Size = new System.Drawing.Size(35, 20);
            this.lblResult9.TabIndex = 6;
            this.lblResult9.Text = "正常";
            this.lblResult9.MouseEnter += new System.EventHandler(this.lblResult9_MouseEnter);
            // 
            // pnlResult8
            // 
            this.pnlResult8.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlResult8.Controls.Add(this.lblResult8);
            this.pnlResult8.Location = new System.Drawing.Point(71, 88);
            this.pnlResult8.Name = "pnlResult8";
            this.pnlResult8.Size = new System.Drawing.Size(71, 46);
            this.pnlResult8.TabIndex = 11;
            this.pnlResult8.MouseEnter += new System.EventHandler(this.lblResult8_MouseEnter);
            // 
            // lblResult8
            // 
            this.lblResult8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult8.Location = new System.Drawing.Point(18, 12);
            this.lblResult8.Name = "lblResult8";
            this.lblResult8.Size = new System.Drawing.Size(35, 20);
            this.lblResult8.TabIndex = 5;
            this.lblResult8.Text = "正常";
            this.lblResult8.MouseEnter += new System.EventHandler(this.lblResult8_MouseEnter);
            // 
            // pnlResult7
            // 
            this.pnlResult7.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlResult7.Controls.Add(this.lblResult7);
            this.pnlResult7.Location = new System.Drawing.Point(0, 88);
            this.pnlResult7.Name = "pnlResult7";
            this.pnlResult7.Size = new System.Drawing.Size(71, 46);
            this.pnlResult7.TabIndex = 10;
            this.pnlResult7.MouseEnter += new System.EventHandler(this.lblResult7_MouseEnter);
            // 
            // lblResult7
            // 
            this.lblResult7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult7.Location = new System.Drawing.Point(18, 12);
            this.lblResult7.Name = "lblResult7";
            this.lblResult7.Size = new System.Drawing.Size(35, 20);
            this.lblResult7.TabIndex = 4;
            this.lblResult7.Text = "正常";
            this.lblResult7.MouseEnter += new System.EventHandler(this.lblResult7_MouseEnter);
            // 
            // lblQuarter3
            // 
            this.lblQuarter3.BackColor = System.Drawing.Color.Transparent;
            this.lblQuarter3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQuarter3.Location = new System.Drawing.Point(66, 12);
            this.lblQuarter3.Name = "lblQuarter3";
            this.lblQuarter3.Size = new System.Drawing.Size(85, 20);
            this.lblQuarter3.TabIndex = 0;
            this.lblQuarter3.Text = "第三季度数据";
            // 
            // pnlJD4
            // 
            this.pnlJD4._setRoundRadius = 50;
            this.pnlJD4.BackColor = System.Drawing.Color.White;
            this.pnlJD4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlJD4.Controls.Add(this.pnlResult12);
            this.pnlJD4.Controls.Add(this.pnlResult11);
            this.pnlJD4.Controls.Add(this.pnlResult10);
            this.pnlJD4.Controls.Add(this.pnlMon12);
            this.pnlJD4.Controls.Add(this.pnlMon11);
            this.pnlJD4.Controls.Add(this.pnlMon10);
            this.pnlJD4.Controls.Add(this.lblQuarter4);
            this.pnlJD4.Location = new System.Drawing.Point(451, 213);
            this.pnlJD4.Margin = new System.Windows.Forms.Padding(0);
            this.pnlJD4.Name = "pnlJD4";
            this.pnlJD4.Size = new System.Drawing.Size(214, 134);
            this.pnlJD4.TabIndex = 9;
            // 
            // pnlResult12
            // 
            this.pnlResult12.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlResult12.Controls.Add(this.lblResult12);
            this.pnlResult12.Location = new System.Drawing.Point(142, 88);
            this.pnlResult12.Name = "pnlResult12";
            this.pnlResult12.Size = new System.Drawing.Size(71, 46);
            this.pnlResult12.TabIndex = 12;
            this.pnlResult12.MouseEnter += new System.EventHandler(this.lblResult12_MouseEnter);
            // 
            // lblResult12
            // 
            this.lblResult12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult12.Location = new System.Drawing.Point(18, 12);
            this.lblResult12.Name = "lblResult12";
            this.lblResult12.Size = new System.Drawing.Size(35, 20);
            this.lblResult12.TabIndex = 6;
            this.lblResult12.Text = "正常";
            this.lblResult12.MouseEnter += new System.EventHandler(this.lblResult12_MouseEnter);
            // 
            // pnlResult11
            // 
            this.pnlResult11.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlResult11.Controls.Add(this.lblResult11);
            this.pnlResult11.Location = new System.Drawing.Point(71, 88);
            this.pnlResult11.Name = "pnlResult11";
            this.pnlResult11.Size = new System.Drawing.Size(71, 46);
            this.pnlResult11.TabIndex = 11;
            this.pnlResult11.MouseEnter += new System.EventHandler(this.lblResult11_MouseEnter);
            // 
            // lblResult11
            // 
            this.lblResult11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult11.Location = new System.Drawing.Point(18, 12);
            this.lblResult11.Name = "lblResult11";
            this.lblResult11.Size = new System.Drawing.Size(35, 20);
            this.lblResult11.TabIndex = 5;
            this.lblResult11.Text = "正常";
            this.lblResult11.MouseEnter += new System.EventHandler(this.lblResult11_MouseEnter);
            // 
            // pnlResult10
            // 
            this.pnlResult10.BackColor = System.Drawing.Color.SkyBlue;
            this.pnlResult10.Controls.Add(this.lblResult10);
            this.pnlResult10.Location = new System.Drawing.Point(0, 88);
            this.pnlResult10.Name = "pnlResult10";
            this.pnlResult10.Size = new System.Drawing.Size(71, 46);
            this.pnlResult10.TabIndex = 10;
            this.pnlResult10.MouseEnter += new System.EventHandler(this.lblResult10_MouseEnter);
            // 
            // lblResult10
            // 
            this.lblResult10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblResult10.Location = new System.Drawing.Point(18, 12);
            this.lblResult10.Name = "lblResult10";
            this.lblResult10.Size = new System.Drawing.Size(35, 20);
            this.lblResult10.TabIndex = 4;
            this.lblResult10.Text = "正常";
            this.lblResult10.MouseEnter += new System.EventHandler(this.lblResult10_MouseEnter);
            // 
            // lblQuarter4
            // 
            this.lblQuarter4.BackColor = System.Drawing.Color.Transparent;
            this.lblQuarter4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQuarter4.Location = new System.Drawing.Point(66, 12);
            this.lblQuarter4.Name = "lblQuarter4";
            this.lblQuarter4.Size = new System.Drawing.Size(85, 20);
            this.lblQuarter4.TabIndex = 0;
            this.lblQuarter4.Text = "第四季度数据";
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel5;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "数据总览";
            // 
            // tabControlPanel8
            // 
            this.tabControlPanel8.Controls.Add(this.dgv_hd);
            this.tabControlPanel8.Controls.Add(this.panelEx5);
            this.tabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel8.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel8.Name = "tabControlPanel8";
            this.tabControlPanel8.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel8.Size = new System.Drawing.Size(989, 708);
            // 
            // 
            // 
            this.tabControlPanel8.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tabControlPanel8.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel8.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(197)))), ((int)(((byte)(100)))));
            this.tabControlPanel8.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel8.Style.GradientAngle = 90;
            this.tabControlPanel8.TabIndex = 4;
            this.tabControlPanel8.TabItem = this.tabItem4;
            // 
            // dgv_hd
            // 
            this.dgv_hd.AllowUserToAddRows = false;
            this.dgv_hd.AllowUserToDeleteRows = false;
            this.dgv_hd.AllowUserToResizeColumns = false;
            this.dgv_hd.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_hd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgv_hd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_hd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_hd_xz,
            this.col_hd_xh,
            this.col_nsrsbm,
            this.col_nsrmc,
            this.col_swjgmc,
            this.col_djlxmc,
            this.col_gmjjhymc,
            this.col_nslxmc,
            this.col_zclx,
            this.col_hd_mc,
            this.col_hd_zt});
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(232)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_hd.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgv_hd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_hd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_hd.Location = new System.Drawing.Point(1, 50);
            this.dgv_hd.Name = "dgv_hd";
            this.dgv_hd.PaintEnhancedSelection = false;
            this.dgv_hd.ReadOnly = true;
            this.dgv_hd.RowHeadersVisible = false;
            this.dgv_hd.RowTemplate.Height = 23;
            this.dgv_hd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_hd.Size = new System.Drawing.Size(987, 657);
            this.dgv_hd.TabIndex = 106;
            this.dgv_hd.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_hd_CellContentClick_1);
            // 
            // col_hd_xz
            // 
            this.col_hd_xz.HeaderText = "选择";
            this.col_hd_xz.Name = "col_hd_xz";
            this.col_hd_xz.ReadOnly = true;
            this.col_hd_xz.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col_hd_xz.Width = 50;
            // 
            // col_hd_xh
            // 
            this.col_hd_xh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.col_hd_xh.DataPropertyName = "xh";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_hd_xh.DefaultCellStyle = dataGridViewCellStyle21;
            this.col_hd_xh.HeaderText = "序号";
            this.col_hd_xh.Name = "col_hd_xh";
            this.col_hd_xh.ReadOnly = true;
            this.col_hd_xh.Width = 49;
            // 
            // col_nsrsbm
            // 
            this.col_nsrsbm.DataPropertyName = "nsrsbm";
            this.col_nsrsbm.HeaderText = "纳税人识别码";
            this.col_nsrsbm.Name = "col_nsrsbm";
            this.col_nsrsbm.ReadOnly = true;
            this.col_nsrsbm.Width = 145;
            // 
            // col_nsrmc
            // 
            this.col_nsrmc.DataPropertyName = "nsrmc";
            this.col_nsrmc.HeaderText = "企业名称";
            this.col_nsrmc.Name = "col_nsrmc";
            this.col_nsrmc.ReadOnly = true;
            this.col_nsrmc.Width = 161;
            // 
            // col_swjgmc
            // 
            this.col_swjgmc.DataPropertyName = "swjgmc";
            this.col_swjgmc.HeaderText = "税务机关";
            this.col_swjgmc.Name = "col_swjgmc";
            this.col_swjgmc.ReadOnly = true;
            this.col_swjgmc.Width = 146;
            // 
            // col_djlxmc
            // 
            this.col_djlxmc.DataPropertyName = "djlxmc";
            this.col_djlxmc.HeaderText = "登记类型";
            this.col_djlxmc.Name = "col_djlxmc";
            this.col_djlxmc.ReadOnly = true;
            this.col_djlxmc.Width = 145;
            // 
            // col_gmjjhymc
            // 
            this.col_gmjjhymc.DataPropertyName = "gmjjhymc";
            this.col_gmjjhymc.HeaderText = "国民经济行业";
            this.col_gmjjhymc.Name = "col_gmjjhymc";
            this.col_gmjjhymc.ReadOnly = true;
            this.col_gmjjhymc.Width = 145;
            // 
            // col_nslxmc
            // 
            this.col_nslxmc.DataPropertyName = "zzsnslxmc";
            this.col_nslxmc.HeaderText = "纳税类型";
            this.col_nslxmc.Name = "col_nslxmc";
            this.col_nslxmc.ReadOnly = true;
            this.col_nslxmc.Width = 146;
            // 
            // col_zclx
            // 
            this.col_zclx.DataPropertyName = "zclxmc";
            this.col_zclx.HeaderText = "资产类型";
            this.col_zclx.Name = "col_zclx";
            this.col_zclx.ReadOnly = true;
            this.col_zclx.Width = 145;
            // 
            // col_hd_mc
            // 
            this.col_hd_mc.HeaderText = "导入数据";
            this.col_hd_mc.Name = "col_hd_mc";
            this.col_hd_mc.ReadOnly = true;
            this.col_hd_mc.Visible = false;
            // 
            // col_hd_zt
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_hd_zt.DefaultCellStyle = dataGridViewCellStyle22;
            this.col_hd_zt.HeaderText = "导入状态";
            this.col_hd_zt.Name = "col_hd_zt";
            this.col_hd_zt.ReadOnly = true;
            this.col_hd_zt.Visible = false;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.btndelete);
            this.panelEx5.Controls.Add(this.label8);
            this.panelEx5.Controls.Add(this.label5);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(1, 1);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(987, 49);
            // 
            // 
            // 
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 2;
            // 
            // btndelete
            // 
            this.btndelete.Location = new System.Drawing.Point(677, 9);
            this.btndelete.Name = "btndelete";
            this.btndelete.Size = new System.Drawing.Size(75, 23);
            this.btndelete.TabIndex = 107;
            this.btndelete.Text = "删除";
            this.btndelete.UseVisualStyleBackColor = true;
            this.btndelete.Click += new System.EventHandler(this.btndelete_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(456, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 12);
            this.label8.TabIndex = 105;
            this.label8.Text = "共加载企业数： ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(59, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(377, 12);
            this.label5.TabIndex = 104;
            this.label5.Text = "如纳税人基本信息有所变动，系统会在申报数据导入的同时进行更新。";
            // 
            // tabItem4
            // 
            this.tabItem4.AttachedControl = this.tabControlPanel8;
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "纳税人信息";
            // 
            // tabControlPanel7
            // 
            this.tabControlPanel7.Controls.Add(this.dgv_qj);
            this.tabControlPanel7.Controls.Add(this.grp_qj);
            this.tabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel7.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel7.Name = "tabControlPanel7";
            this.tabControlPanel7.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel7.Size = new System.Drawing.Size(989, 708);
            // 
            // 
            // 
            this.tabControlPanel7.Style.BackColor1.Color = System.Drawing.Color.White;
            this.tabControlPanel7.Style.BackColor2.Color = System.Drawing.Color.White;
            this.tabControlPanel7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel7.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(197)))), ((int)(((byte)(100)))));
            this.tabControlPanel7.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel7.Style.GradientAngle = 90;
            this.tabControlPanel7.TabIndex = 3;
            this.tabControlPanel7.TabItem = this.tabItem3;
            // 
            // dgv_qj
            // 
            this.dgv_qj.AllowUserToAddRows = false;
            this.dgv_qj.AllowUserToDeleteRows = false;
            this.dgv_qj.AllowUserToResizeColumns = false;
            this.dgv_qj.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_qj.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_qj.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.dgv_qj.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_qj.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_qj_xh,
            this.col_qj_mc,
            this.col_qj_zt,
            this.col_qj_ssrq_s,
            this.col_qj_ssrq_z,
            this.col_sb_drrq,
            this.Column2});
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(232)))), ((int)(((byte)(254)))));
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_qj.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgv_qj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_qj.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_qj.Location = new System.Drawing.Point(1, 63);
            this.dgv_qj.Name = "dgv_qj";
            this.dgv_qj.PaintEnhancedSelection = false;
            this.dgv_qj.ReadOnly = true;
            this.dgv_qj.RowHeadersVisible = false;
            this.dgv_qj.RowTemplate.Height = 23;
            this.dgv_qj.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_qj.Size = new System.Drawing.Size(987, 644);
            this.dgv_qj.TabIndex = 3;
            this.dgv_qj.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_qj_CellDoubleClick);
            // 
            // col_qj_xh
            // 
            this.col_qj_xh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.col_qj_xh.DataPropertyName = "xh";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_qj_xh.DefaultCellStyle = dataGridViewCellStyle25;
            this.col_qj_xh.HeaderText = "序号";
            this.col_qj_xh.Name = "col_qj_xh";
            this.col_qj_xh.ReadOnly = true;
            this.col_qj_xh.Width = 52;
            // 
            // col_qj_mc
            // 
            this.col_qj_mc.DataPropertyName = "mc";
            this.col_qj_mc.HeaderText = "导入数据";
            this.col_qj_mc.Name = "col_qj_mc";
            this.col_qj_mc.ReadOnly = true;
            // 
            // col_qj_zt
            // 
            this.col_qj_zt.DataPropertyName = "zt";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_qj_zt.DefaultCellStyle = dataGridViewCellStyle26;
            this.col_qj_zt.HeaderText = "导入状态";
            this.col_qj_zt.Name = "col_qj_zt";
            this.col_qj_zt.ReadOnly = true;
            // 
            // col_qj_ssrq_s
            // 
            this.col_qj_ssrq_s.DataPropertyName = "SSQS";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_qj_ssrq_s.DefaultCellStyle = dataGridViewCellStyle27;
            this.col_qj_ssrq_s.HeaderText = "所属日期始";
            this.col_qj_ssrq_s.Name = "col_qj_ssrq_s";
            this.col_qj_ssrq_s.ReadOnly = true;
            // 
            // col_qj_ssrq_z
            // 
            this.col_qj_ssrq_z.DataPropertyName = "SSQZ";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_qj_ssrq_z.DefaultCellStyle = dataGridViewCellStyle28;
            this.col_qj_ssrq_z.HeaderText = "所属日期止";
            this.col_qj_ssrq_z.Name = "col_qj_ssrq_z";
            this.col_qj_ssrq_z.ReadOnly = true;
            // 
            // col_sb_drrq
            // 
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.col_sb_drrq.DefaultCellStyle = dataGridViewCellStyle29;
            this.col_sb_drrq.HeaderText = "导入日期";
            this.col_sb_drrq.Name = "col_sb_drrq";
            this.col_sb_drrq.ReadOnly = true;
            this.col_sb_drrq.Visible = false;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "type";
            this.Column2.HeaderText = "col_sb_type";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            // 
            // grp_qj
            // 
            this.grp_qj.CanvasColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.grp_qj.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.grp_qj.Controls.Add(this.label7);
            this.grp_qj.Controls.Add(this.lbl_nsrmc_qj);
            this.grp_qj.Controls.Add(this.lbl_nsrsbm_qj);
            this.grp_qj.Controls.Add(this.buttonX3);
            this.grp_qj.Controls.Add(this.label3);
            this.grp_qj.Controls.Add(this.label4);
            this.grp_qj.Controls.Add(this.btn_hj);
            this.grp_qj.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp_qj.Location = new System.Drawing.Point(1, 1);
            this.grp_qj.Name = "grp_qj";
            this.grp_qj.Size = new System.Drawing.Size(987, 62);
            // 
            // 
            // 
            this.grp_qj.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.grp_qj.Style.BackColor1.Color = System.Drawing.Color.White;
            this.grp_qj.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.grp_qj.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.grp_qj.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp_qj.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp_qj.Style.GradientAngle = 90;
            this.grp_qj.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(75, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 12);
            this.label7.TabIndex = 121;
            this.label7.Text = "双击任意行查看详细";
            // 
            // lbl_nsrmc_qj
            // 
            this.lbl_nsrmc_qj.AutoSize = true;
            this.lbl_nsrmc_qj.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_nsrmc_qj.Location = new System.Drawing.Point(220, 14);
            this.lbl_nsrmc_qj.Name = "lbl_nsrmc_qj";
            this.lbl_nsrmc_qj.Size = new System.Drawing.Size(50, 20);
            this.lbl_nsrmc_qj.TabIndex = 120;
            this.lbl_nsrmc_qj.Text = "label7";
            // 
            // lbl_nsrsbm_qj
            // 
            this.lbl_nsrsbm_qj.AutoSize = true;
            this.lbl_nsrsbm_qj.BackColor = System.Drawing.Color.Transparent;
            this.lbl_nsrsbm_qj.Location = new System.Drawing.Point(762, 34);
            this.lbl_nsrsbm_qj.Name = "lbl_nsrsbm_qj";
            this.lbl_nsrsbm_qj.Size = new System.Drawing.Size(47, 12);
            this.lbl_nsrsbm_qj.TabIndex = 119;
            this.lbl_nsrsbm_qj.Text = "所属期:";
            this.lbl_nsrsbm_qj.Visible = false;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.AutoSize = true;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(77, 12);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(70, 26);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 117;
            this.buttonX3.TabStop = false;
            this.buttonX3.Text = "选择企业";
            this.buttonX3.ThemeAware = true;
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(855, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 110;
            this.label3.Text = "--";
            this.label3.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(758, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 109;
            this.label4.Text = "所属期:";
            this.label4.Visible = false;
            // 
            // btn_hj
            // 
            this.btn_hj.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_hj.AutoSize = true;
            this.btn_hj.Location = new System.Drawing.Point(815, 21);
            this.btn_hj.Name = "btn_hj";
            this.btn_hj.Size = new System.Drawing.Size(80, 26);
            this.btn_hj.TabIndex = 104;
            this.btn_hj.TabStop = false;
            this.btn_hj.Text = "查询";
            this.btn_hj.ThemeAware = true;
            this.btn_hj.Visible = false;
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel7;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "企业所得税汇算清缴数据";
            this.tabItem3.Visible = false;
            // 
            // Frm_Ljsz_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 734);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_Ljsz_1";
            this.Text = "Frm_Ljsz_1";
            this.Load += new System.EventHandler(this.Frm_Ljsz_1_Load);
            this.pnlMon3.ResumeLayout(false);
            this.pnlMon2.ResumeLayout(false);
            this.pnlMon1.ResumeLayout(false);
            this.pnlMon6.ResumeLayout(false);
            this.pnlMon5.ResumeLayout(false);
            this.pnlMon4.ResumeLayout(false);
            this.pnlMon9.ResumeLayout(false);
            this.pnlMon8.ResumeLayout(false);
            this.pnlMon7.ResumeLayout(false);
            this.pnlMon12.ResumeLayout(false);
            this.pnlMon11.ResumeLayout(false);
            this.pnlMon10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sb)).EndInit();
            this.grp_sb.ResumeLayout(false);
            this.grp_sb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_swfx)).EndInit();
            this.tabControlPanel5.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sjzl)).EndInit();
            this.grp_sjzl.ResumeLayout(false);
            this.grp_sjzl.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.pnlJD1.ResumeLayout(false);
            this.pnlResult3.ResumeLayout(false);
            this.pnlResult2.ResumeLayout(false);
            this.pnlResult1.ResumeLayout(false);
            this.pnlJD2.ResumeLayout(false);
            this.pnlResult6.ResumeLayout(false);
            this.pnlResult5.ResumeLayout(false);
            this.pnlResult4.ResumeLayout(false);
            this.pnlJD3.ResumeLayout(false);
            this.pnlResult9.ResumeLayout(false);
            this.pnlResult8.ResumeLayout(false);
            this.pnlResult7.ResumeLayout(false);
            this.pnlJD4.ResumeLayout(false);
            this.pnlResult12.ResumeLayout(false);
            this.pnlResult11.ResumeLayout(false);
            this.pnlResult10.ResumeLayout(false);
            this.tabControlPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_hd)).EndInit();
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            this.tabControlPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_qj)).EndInit();
            this.grp_qj.ResumeLayout(false);
            this.grp_qj.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
