namespace EvnoVik.Forms
{
    partial class Frm_YYS_CZZS
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_YYS_CZZS));
            this.grp_sb = new DevComponents.DotNetBar.PanelEx();
            this.getTime1 = new Common.GetTime();
            this.lblState = new System.Windows.Forms.Label();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btn_cx = new DevComponents.DotNetBar.ButtonX();
            this.btn_save = new DevComponents.DotNetBar.ButtonX();
            this.dgv_sb = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.MC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YSSR_JE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QQDJXMYYEXJ_JE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YYECJ_JE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SHSPJM_JE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QTDJXM_JE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YSJCXM_JE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YSYYE_JE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MSSR_JE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BQSEXJ_JE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BQYNSE_JE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mjse_je = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QCQJSE_JE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QJDJSE_JE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BQYJSEXJ_JE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BQYJYNSE_JE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BQYBKJSE_JE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BQYJQJSE_JE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BQYINJSEXJ_JE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BQQMYJSE_JE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BQQMYJQJSE_JE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PK_YYS_CZZS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ssqs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grp_sb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sb)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_sb
            // 
            this.grp_sb.CanvasColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.grp_sb.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.grp_sb.Controls.Add(this.getTime1);
            this.grp_sb.Controls.Add(this.lblState);
            this.grp_sb.Controls.Add(this.btnSave);
            this.grp_sb.Controls.Add(this.btn_cx);
            this.grp_sb.Controls.Add(this.btn_save);
            this.grp_sb.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp_sb.Location = new System.Drawing.Point(0, 0);
            this.grp_sb.Name = "grp_sb";
            this.grp_sb.Size = new System.Drawing.Size(942, 62);
            this.grp_sb.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.grp_sb.Style.BackColor1.Color = System.Drawing.Color.White;
            this.grp_sb.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.grp_sb.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.grp_sb.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp_sb.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp_sb.Style.GradientAngle = 90;
            this.grp_sb.TabIndex = 25;
            // 
            // getTime1
            // 
            this.getTime1.BackColor = System.Drawing.Color.Transparent;
            this.getTime1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.getTime1.Location = new System.Drawing.Point(81, 22);
            this.getTime1.Name = "getTime1";
            this.getTime1.SelectedTime = "201203";
            this.getTime1.Size = new System.Drawing.Size(143, 27);
            this.getTime1.TabIndex = 109;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(532, 37);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(29, 12);
            this.lblState.TabIndex = 108;
            this.lblState.Text = "状态";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSave.Location = new System.Drawing.Point(324, 24);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 25);
            this.btnSave.TabIndex = 107;
            this.btnSave.Tag = "";
            this.btnSave.Text = "保存";
            this.btnSave.ThemeAware = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btn_cx
            // 
            this.btn_cx.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_cx.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cx.Location = new System.Drawing.Point(244, 24);
            this.btn_cx.Name = "btn_cx";
            this.btn_cx.Size = new System.Drawing.Size(72, 25);
            this.btn_cx.TabIndex = 106;
            this.btn_cx.Tag = "";
            this.btn_cx.Text = "查询";
            this.btn_cx.ThemeAware = true;
            this.btn_cx.Click += new System.EventHandler(this.btn_cx_Click);
            // 
            // btn_save
            // 
            this.btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_save.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_save.Location = new System.Drawing.Point(404, 24);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(101, 25);
            this.btn_save.TabIndex = 105;
            this.btn_save.Tag = "";
            this.btn_save.Text = "清除该期数据";
            this.btn_save.ThemeAware = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // dgv_sb
            // 
            this.dgv_sb.AllowUserToAddRows = false;
            this.dgv_sb.AllowUserToDeleteRows = false;
            this.dgv_sb.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv_sb.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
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
            this.MC,
            this.hc,
            this.YSSR_JE,
            this.QQDJXMYYEXJ_JE,
            this.YYECJ_JE,
            this.SHSPJM_JE,
            this.QTDJXM_JE,
            this.YSJCXM_JE,
            this.YSYYE_JE,
            this.MSSR_JE,
            this.sl,
            this.BQSEXJ_JE,
            this.BQYNSE_JE,
            this.mjse_je,
            this.QCQJSE_JE,
            this.QJDJSE_JE,
            this.BQYJSEXJ_JE,
            this.BQYJYNSE_JE,
            this.BQYBKJSE_JE,
            this.BQYJQJSE_JE,
            this.BQYINJSEXJ_JE,
            this.BQQMYJSE_JE,
            this.BQQMYJQJSE_JE,
            this.PK_YYS_CZZS,
            this.ssqs});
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
            this.dgv_sb.Location = new System.Drawing.Point(0, 62);
            this.dgv_sb.Name = "dgv_sb";
            this.dgv_sb.PaintEnhancedSelection = false;
            this.dgv_sb.RowHeadersVisible = false;
            this.dgv_sb.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(232)))), ((int)(((byte)(254)))));
            this.dgv_sb.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dgv_sb.RowTemplate.Height = 23;
            this.dgv_sb.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_sb.Size = new System.Drawing.Size(942, 404);
            this.dgv_sb.TabIndex = 26;
            this.dgv_sb.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_sb_CellValueChanged);
            this.dgv_sb.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgv_sb_CellBeginEdit);
            this.dgv_sb.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_sb_DataBindingComplete);
            // 
            // MC
            // 
            this.MC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.MC.DataPropertyName = "MC";
            this.MC.HeaderText = "税目";
            this.MC.Name = "MC";
            this.MC.ReadOnly = true;
            this.MC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MC.Width = 30;
            // 
            // hc
            // 
            this.hc.DataPropertyName = "HC";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FloralWhite;
            this.hc.DefaultCellStyle = dataGridViewCellStyle3;
            this.hc.HeaderText = "行次";
            this.hc.Name = "hc";
            this.hc.ReadOnly = true;
            this.hc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.hc.Width = 30;
            // 
            // YSSR_JE
            // 
            this.YSSR_JE.DataPropertyName = "YSSR_JE";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle4.NullValue = null;
            this.YSSR_JE.DefaultCellStyle = dataGridViewCellStyle4;
            this.YSSR_JE.HeaderText = "应税收入";
            this.YSSR_JE.Name = "YSSR_JE";
            this.YSSR_JE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YSSR_JE.Width = 40;
            // 
            // QQDJXMYYEXJ_JE
            // 
            this.QQDJXMYYEXJ_JE.DataPropertyName = "QQDJXMYYEXJ_JE";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle5.NullValue = null;
            this.QQDJXMYYEXJ_JE.DefaultCellStyle = dataGridViewCellStyle5;
            this.QQDJXMYYEXJ_JE.HeaderText = "前期多缴项目营业额";
            this.QQDJXMYYEXJ_JE.Name = "QQDJXMYYEXJ_JE";
            this.QQDJXMYYEXJ_JE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.QQDJXMYYEXJ_JE.Width = 73;
            // 
            // YYECJ_JE
            // 
            this.YYECJ_JE.DataPropertyName = "YYECJ_JE";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.GhostWhite;
            this.YYECJ_JE.DefaultCellStyle = dataGridViewCellStyle6;
            this.YYECJ_JE.HeaderText = "前期多缴项目营业额冲减";
            this.YYECJ_JE.Name = "YYECJ_JE";
            this.YYECJ_JE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YYECJ_JE.Width = 84;
            // 
            // SHSPJM_JE
            // 
            this.SHSPJM_JE.DataPropertyName = "SHSPJM_JE";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.GhostWhite;
            this.SHSPJM_JE.DefaultCellStyle = dataGridViewCellStyle7;
            this.SHSPJM_JE.HeaderText = "前期多缴项目营业额事后审批减免";
            this.SHSPJM_JE.Name = "SHSPJM_JE";
            this.SHSPJM_JE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SHSPJM_JE.Width = 105;
            // 
            // QTDJXM_JE
            // 
            this.QTDJXM_JE.DataPropertyName = "QTDJXM_JE";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.GhostWhite;
            this.QTDJXM_JE.DefaultCellStyle = dataGridViewCellStyle8;
            this.QTDJXM_JE.HeaderText = "前期多缴项目营业额其他";
            this.QTDJXM_JE.Name = "QTDJXM_JE";
            this.QTDJXM_JE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.QTDJXM_JE.Width = 84;
            // 
            // YSJCXM_JE
            // 
            this.YSJCXM_JE.DataPropertyName = "YSJCXM_JE";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.GhostWhite;
            this.YSJCXM_JE.DefaultCellStyle = dataGridViewCellStyle9;
            this.YSJCXM_JE.HeaderText = "应税减除项目金额";
            this.YSJCXM_JE.Name = "YSJCXM_JE";
            this.YSJCXM_JE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YSJCXM_JE.Width = 62;
            // 
            // YSYYE_JE
            // 
            this.YSYYE_JE.DataPropertyName = "YSYYE_JE";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.GhostWhite;
            this.YSYYE_JE.DefaultCellStyle = dataGridViewCellStyle10;
            this.YSYYE_JE.HeaderText = "应税营业额";
            this.YSYYE_JE.Name = "YSYYE_JE";
            this.YSYYE_JE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YSYYE_JE.Width = 51;
            // 
            // MSSR_JE
            // 
            this.MSSR_JE.DataPropertyName = "MSSR_JE";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.GhostWhite;
            this.MSSR_JE.DefaultCellStyle = dataGridViewCellStyle11;
            this.MSSR_JE.HeaderText = "免税收入";
            this.MSSR_JE.Name = "MSSR_JE";
            this.MSSR_JE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MSSR_JE.Width = 40;
            // 
            // sl
            // 
            this.sl.DataPropertyName = "SL";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.GhostWhite;
            this.sl.DefaultCellStyle = dataGridViewCellStyle12;
            this.sl.HeaderText = "税率(%)";
            this.sl.Name = "sl";
            this.sl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sl.Width = 46;
            // 
            // BQSEXJ_JE
            // 
            this.BQSEXJ_JE.DataPropertyName = "BQSEXJ_JE";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.GhostWhite;
            this.BQSEXJ_JE.DefaultCellStyle = dataGridViewCellStyle13;
            this.BQSEXJ_JE.HeaderText = "本期税款小计";
            this.BQSEXJ_JE.Name = "BQSEXJ_JE";
            this.BQSEXJ_JE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BQSEXJ_JE.Width = 51;
            // 
            // BQYNSE_JE
            // 
            this.BQYNSE_JE.DataPropertyName = "BQYNSE_JE";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.GhostWhite;
            this.BQYNSE_JE.DefaultCellStyle = dataGridViewCellStyle14;
            this.BQYNSE_JE.HeaderText = "本期应纳税额";
            this.BQYNSE_JE.Name = "BQYNSE_JE";
            this.BQYNSE_JE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BQYNSE_JE.Width = 51;
            // 
            // mjse_je
            // 
            this.mjse_je.DataPropertyName = "MJSE_JE";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.GhostWhite;
            this.mjse_je.DefaultCellStyle = dataGridViewCellStyle15;
            this.mjse_je.HeaderText = "免（减）税额";
            this.mjse_je.Name = "mjse_je";
            this.mjse_je.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.mjse_je.Width = 62;
            // 
            // QCQJSE_JE
            // 
            this.QCQJSE_JE.DataPropertyName = "QCQJSE_JE";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.GhostWhite;
            this.QCQJSE_JE.DefaultCellStyle = dataGridViewCellStyle16;
            this.QCQJSE_JE.HeaderText = "期初欠缴税额";
            this.QCQJSE_JE.Name = "QCQJSE_JE";
            this.QCQJSE_JE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.QCQJSE_JE.Width = 51;
            // 
            // QJDJSE_JE
            // 
            this.QJDJSE_JE.DataPropertyName = "QJDJSE_JE";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.GhostWhite;
            this.QJDJSE_JE.DefaultCellStyle = dataGridViewCellStyle17;
            this.QJDJSE_JE.HeaderText = "前期多缴税款";
            this.QJDJSE_JE.Name = "QJDJSE_JE";
            this.QJDJSE_JE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.QJDJSE_JE.Width = 51;
            // 
            // BQYJSEXJ_JE
            // 
            this.BQYJSEXJ_JE.DataPropertyName = "BQYJSEXJ_JE";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.GhostWhite;
            this.BQYJSEXJ_JE.DefaultCellStyle = dataGridViewCellStyle18;
            this.BQYJSEXJ_JE.HeaderText = "本期已缴税额小计";
            this.BQYJSEXJ_JE.Name = "BQYJSEXJ_JE";
            this.BQYJSEXJ_JE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BQYJSEXJ_JE.Width = 62;
            // 
            // BQYJYNSE_JE
            // 
            this.BQYJYNSE_JE.DataPropertyName = "BQYJYNSE_JE";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.GhostWhite;
            this.BQYJYNSE_JE.DefaultCellStyle = dataGridViewCellStyle19;
            this.BQYJYNSE_JE.HeaderText = "本期已缴应纳税额";
            this.BQYJYNSE_JE.Name = "BQYJYNSE_JE";
            this.BQYJYNSE_JE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BQYJYNSE_JE.Width = 62;
            // 
            // BQYBKJSE_JE
            // 
            this.BQYBKJSE_JE.DataPropertyName = "BQYBKJSE_JE";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.GhostWhite;
            this.BQYBKJSE_JE.DefaultCellStyle = dataGridViewCellStyle20;
            this.BQYBKJSE_JE.HeaderText = "本期已缴扣缴税额";
            this.BQYBKJSE_JE.Name = "BQYBKJSE_JE";
            this.BQYBKJSE_JE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BQYBKJSE_JE.Width = 62;
            // 
            // BQYJQJSE_JE
            // 
            this.BQYJQJSE_JE.DataPropertyName = "BQYJQJSE_JE";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.GhostWhite;
            this.BQYJQJSE_JE.DefaultCellStyle = dataGridViewCellStyle21;
            this.BQYJQJSE_JE.HeaderText = "本期已缴欠缴税额";
            this.BQYJQJSE_JE.Name = "BQYJQJSE_JE";
            this.BQYJQJSE_JE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BQYJQJSE_JE.Width = 62;
            // 
            // BQYINJSEXJ_JE
            // 
            this.BQYINJSEXJ_JE.DataPropertyName = "BQYINJSEXJ_JE";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.GhostWhite;
            this.BQYINJSEXJ_JE.DefaultCellStyle = dataGridViewCellStyle22;
            this.BQYINJSEXJ_JE.HeaderText = "本期应缴税额小计";
            this.BQYINJSEXJ_JE.Name = "BQYINJSEXJ_JE";
            this.BQYINJSEXJ_JE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BQYINJSEXJ_JE.Width = 62;
            // 
            // BQQMYJSE_JE
            // 
            this.BQQMYJSE_JE.DataPropertyName = "BQQMYJSE_JE";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.GhostWhite;
            this.BQQMYJSE_JE.DefaultCellStyle = dataGridViewCellStyle23;
            this.BQQMYJSE_JE.HeaderText = "本期期末应缴税额";
            this.BQQMYJSE_JE.Name = "BQQMYJSE_JE";
            this.BQQMYJSE_JE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BQQMYJSE_JE.Width = 62;
            // 
            // BQQMYJQJSE_JE
            // 
            this.BQQMYJQJSE_JE.DataPropertyName = "BQQMYJQJSE_JE";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.GhostWhite;
            this.BQQMYJQJSE_JE.DefaultCellStyle = dataGridViewCellStyle24;
            this.BQQMYJQJSE_JE.HeaderText = "本期期末应缴欠缴税额";
            this.BQQMYJQJSE_JE.Name = "BQQMYJQJSE_JE";
            this.BQQMYJQJSE_JE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BQQMYJQJSE_JE.Width = 73;
            // 
            // PK_YYS_CZZS
            // 
            this.PK_YYS_CZZS.DataPropertyName = "PK_YYS_CZZS";
            this.PK_YYS_CZZS.HeaderText = "id";
            this.PK_YYS_CZZS.Name = "PK_YYS_CZZS";
            this.PK_YYS_CZZS.ReadOnly = true;
            this.PK_YYS_CZZS.Visible = false;
            this.PK_YYS_CZZS.Width = 40;
            // 
            // ssqs
            // 
            this.ssqs.DataPropertyName = "SSQS";
            this.ssqs.HeaderText = "ssqs";
            this.ssqs.Name = "ssqs";
            this.ssqs.ReadOnly = true;
            this.ssqs.Visible = false;
            this.ssqs.Width = 52;
            // 
            // Frm_YYS_CZZS
            // 
            this.ClientSize = new System.Drawing.Size(942, 466);
            this.Controls.Add(this.dgv_sb);
            this.Controls.Add(this.grp_sb);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm_YYS_CZZS";
            this.Text = "营业税纳税申报表";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.grp_sb.ResumeLayout(false);
            this.grp_sb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sb)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx grp_sb;
        private System.Windows.Forms.Label lblState;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btn_cx;
        private DevComponents.DotNetBar.ButtonX btn_save;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_sb;
        private System.Windows.Forms.DataGridViewTextBoxColumn MC;
        private System.Windows.Forms.DataGridViewTextBoxColumn hc;
        private System.Windows.Forms.DataGridViewTextBoxColumn YSSR_JE;
        private System.Windows.Forms.DataGridViewTextBoxColumn QQDJXMYYEXJ_JE;
        private System.Windows.Forms.DataGridViewTextBoxColumn YYECJ_JE;
        private System.Windows.Forms.DataGridViewTextBoxColumn SHSPJM_JE;
        private System.Windows.Forms.DataGridViewTextBoxColumn QTDJXM_JE;
        private System.Windows.Forms.DataGridViewTextBoxColumn YSJCXM_JE;
        private System.Windows.Forms.DataGridViewTextBoxColumn YSYYE_JE;
        private System.Windows.Forms.DataGridViewTextBoxColumn MSSR_JE;
        private System.Windows.Forms.DataGridViewTextBoxColumn sl;
        private System.Windows.Forms.DataGridViewTextBoxColumn BQSEXJ_JE;
        private System.Windows.Forms.DataGridViewTextBoxColumn BQYNSE_JE;
        private System.Windows.Forms.DataGridViewTextBoxColumn mjse_je;
        private System.Windows.Forms.DataGridViewTextBoxColumn QCQJSE_JE;
        private System.Windows.Forms.DataGridViewTextBoxColumn QJDJSE_JE;
        private System.Windows.Forms.DataGridViewTextBoxColumn BQYJSEXJ_JE;
        private System.Windows.Forms.DataGridViewTextBoxColumn BQYJYNSE_JE;
        private System.Windows.Forms.DataGridViewTextBoxColumn BQYBKJSE_JE;
        private System.Windows.Forms.DataGridViewTextBoxColumn BQYJQJSE_JE;
        private System.Windows.Forms.DataGridViewTextBoxColumn BQYINJSEXJ_JE;
        private System.Windows.Forms.DataGridViewTextBoxColumn BQQMYJSE_JE;
        private System.Windows.Forms.DataGridViewTextBoxColumn BQQMYJQJSE_JE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PK_YYS_CZZS;
        private System.Windows.Forms.DataGridViewTextBoxColumn ssqs;
        private Common.GetTime getTime1;
    }
}
