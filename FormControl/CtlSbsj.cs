/*
 * A Windows Forms user control that shows a grid of rows for Common.UserInfo.str_nsrsbm and a
 * period written as a month string, such as the designer default "201203". The query button, the
 * previous and next links, and BindSB all share the field sb_sy. The button copies getTime1's
 * value into it, the links shift it by one month and write it back to both pickers, and BindSB
 * reloads the grid from it. Double-clicking a row opens a detail dialog for that row. Every
 * handler logs a start, completion or exception entry, and shows any exception in a message box
 * instead of rethrowing it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FormControl.BL;
using Common;

namespace FormControl
{
    public class CtlSbsj : UserControl
    {
        /// <summary>
        /// Stays null until the button or a link sets it. The links then fall back to getTime1's
        /// value, but BindSB passes the field as it is, even when null.
        /// </summary>
        private string sb_sy;
        private DevComponents.DotNetBar.PanelEx grp_sb;
        private System.Windows.Forms.LinkLabel lnk_sb_xy;
        private System.Windows.Forms.LinkLabel lnk_sb_sy;
        private DevComponents.DotNetBar.ButtonX btn_sb;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_sb;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sb_xh;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sb_mc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sb_zt;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sb_ssqs;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sb_ssqz;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sb_type;
        private GetTime getTime2;
        private GetTime getTime1;
        EvnoVik.BL.SJDR.BL_SJDR obj_sjdr = new EvnoVik.BL.SJDR.BL_SJDR();
        FormControl.BL.BL_MNYW obj_BL_MNYW = new FormControl.BL.BL_MNYW();
        private System.ComponentModel.IContainer components = null;
        #region 申报数据查询

        public CtlSbsj()
        {
            InitializeComponent();
        }
        private void btn_sb_Click(object sender, EventArgs e)
        {
            try
            {
                
                LogAdminister.LogWrite(LogAdminister.LogType.BRIEF, new string[] { LogAdminister.LOG_ELEMENT_SBSJCXBT });
                // Only getTime1 is read here, so the query covers one month and getTime2 is
                // ignored.
                sb_sy = getTime1.SelectedTime;
                BindSB();

                LogAdminister.LogWrite(LogAdminister.LogType.COMPLETE, new string[] { LogAdminister.LOG_ELEMENT_SBSJCXBT });
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.EXCEPTION, new string[] { LogAdminister.LOG_ELEMENT_SBSJCXBT, ex.Message });
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        public void BindSB()
        {
            
            // Assigning DataSource replaces the previous rows. Columns bind through the
            // DataPropertyName values set in InitializeComponent: xh, mc, zt, SSQS, SSQZ and type.
            dgv_sb.DataSource = obj_sjdr.Get_SB_DATA(Common.UserInfo.str_nsrsbm, sb_sy);
        }
        private void lnk_sb_sy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.BRIEF, new string[] { LogAdminister.LOG_ELEMENT_SBSJSQ });
                // Both pickers are then set to the same shifted value, so the two ends of the
                // shown range stay equal.
                sb_sy = Data_Disposal.ADD_Month(sb_sy ?? getTime1.SelectedTime, -1);
                getTime1.SelectedTime = sb_sy;
                getTime2.SelectedTime = sb_sy;
                BindSB();

                LogAdminister.LogWrite(LogAdminister.LogType.COMPLETE, new string[] { LogAdminister.LOG_ELEMENT_SBSJSQ });
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.EXCEPTION, new string[] { LogAdminister.LOG_ELEMENT_SBSJSQ ,ex.Message});

                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        private void lnk_sb_xy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.BRIEF, new string[] { LogAdminister.LOG_ELEMENT_SBSJXQ });

                sb_sy = Data_Disposal.ADD_Month(sb_sy ?? getTime1.SelectedTime, 1);
                getTime1.SelectedTime = sb_sy;
                getTime2.SelectedTime = sb_sy;
                BindSB();

                LogAdminister.LogWrite(LogAdminister.LogType.COMPLETE, new string[] { LogAdminister.LOG_ELEMENT_SBSJXQ });
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.EXCEPTION, new string[] { LogAdminister.LOG_ELEMENT_SBSJXQ ,ex.Message});

                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        private void dgv_sb_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                LogAdminister.LogWrite(LogAdminister.LogType.BRIEF, new string[] { LogAdminister.LOG_ELEMENT_SBSJDC });

                // A double-click on the column header gives RowIndex -1 and is skipped, though it
                // is still logged as complete.
                if (e.RowIndex > -1)
                {
                    // Cells are looked up by column Name, so the hidden col_sb_type column must
                    // stay in the grid. A null cell makes ToString throw, which lands in the
                    // catch.
                    string type = dgv_sb.Rows[e.RowIndex].Cells["col_sb_type"].Value.ToString();
                    string ssqs = dgv_sb.Rows[e.RowIndex].Cells["col_sb_ssqs"].Value.ToString();
                    string ssqz = dgv_sb.Rows[e.RowIndex].Cells["col_sb_ssqz"].Value.ToString();
                    EvnoVik.Forms.Frm_SBSJ_1 frm = new EvnoVik.Forms.Frm_SBSJ_1(type, ssqs, ssqz);
                    // ShowDialog blocks until the dialog closes, so the completion entry is logged
                    // only after that.
                    frm.ShowDialog();
                }

                LogAdminister.LogWrite(LogAdminister.LogType.COMPLETE, new string[] { LogAdminister.LOG_ELEMENT_SBSJDC });
            }
            catch (Exception ex)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.EXCEPTION, new string[] { LogAdminister.LOG_ELEMENT_SBSJDC ,ex.Message});

                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added before the panel. Because of WinForms docking order, the top-docked
        /// panel takes its strip first and the fill-docked grid takes the rest.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.grp_sb = new DevComponents.DotNetBar.PanelEx();
            this.getTime2 = new GetTime();
            this.getTime1 = new GetTime();
            this.lnk_sb_xy = new System.Windows.Forms.LinkLabel();
            this.lnk_sb_sy = new System.Windows.Forms.LinkLabel();
            this.btn_sb = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dgv_sb = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.col_sb_xh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sb_mc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sb_zt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sb_ssqs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sb_ssqz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sb_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grp_sb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sb)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_sb
            // 
            this.grp_sb.CanvasColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.grp_sb.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.grp_sb.Controls.Add(this.getTime2);
            this.grp_sb.Controls.Add(this.getTime1);
            this.grp_sb.Controls.Add(this.lnk_sb_xy);
            this.grp_sb.Controls.Add(this.lnk_sb_sy);
            this.grp_sb.Controls.Add(this.btn_sb);
            this.grp_sb.Controls.Add(this.label2);
            this.grp_sb.Controls.Add(this.label1);
            this.grp_sb.Dock = System.Windows.Forms.DockStyle.Top;
            this.grp_sb.Location = new System.Drawing.Point(0, 0);
            this.grp_sb.Name = "grp_sb";
            this.grp_sb.Size = new System.Drawing.Size(989, 82);
            this.grp_sb.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.grp_sb.Style.BackColor1.Color = System.Drawing.Color.White;
            this.grp_sb.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.grp_sb.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.grp_sb.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp_sb.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp_sb.Style.GradientAngle = 90;
            this.grp_sb.TabIndex = 20;
            // 
            // getTime2
            // 
            this.getTime2.BackColor = System.Drawing.Color.Transparent;
            this.getTime2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.getTime2.Location = new System.Drawing.Point(279, 30);
            this.getTime2.Name = "getTime2";
            this.getTime2.SelectedTime = "201203";
            this.getTime2.Size = new System.Drawing.Size(143, 27);
            this.getTime2.TabIndex = 107;
            // 
            // getTime1
            // 
            this.getTime1.BackColor = System.Drawing.Color.Transparent;
            this.getTime1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.getTime1.Location = new System.Drawing.Point(98, 30);
            this.getTime1.Name = "getTime1";
            this.getTime1.SelectedTime = "201203";
            this.getTime1.Size = new System.Drawing.Size(143, 27);
            this.getTime1.TabIndex = 106;
            // 
            // lnk_sb_xy
            // 
            this.lnk_sb_xy.Location = new System.Drawing.Point(753, 39);
            this.lnk_sb_xy.Name = "lnk_sb_xy";
            this.lnk_sb_xy.Size = new System.Drawing.Size(51, 18);
            this.lnk_sb_xy.TabIndex = 105;
            this.lnk_sb_xy.TabStop = true;
            this.lnk_sb_xy.Text = "下一期";
            this.lnk_sb_xy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_sb_xy_LinkClicked);
            // 
            // lnk_sb_sy
            // 
            this.lnk_sb_sy.Location = new System.Drawing.Point(696, 39);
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
            this.btn_sb.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_sb.Location = new System.Drawing.Point(444, 33);
            this.btn_sb.Name = "btn_sb";
            this.btn_sb.Size = new System.Drawing.Size(80, 24);
            this.btn_sb.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_sb.TabIndex = 2;
            this.btn_sb.Text = "查询";
            this.btn_sb.ThemeAware = true;
            this.btn_sb.Click += new System.EventHandler(this.btn_sb_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(247, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 103;
            this.label2.Text = "--";
            this.label2.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(49, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 102;
            this.label1.Text = "所属期:";
            // 
            // dgv_sb
            // 
            this.dgv_sb.AllowUserToAddRows = false;
            this.dgv_sb.AllowUserToDeleteRows = false;
            this.dgv_sb.AllowUserToResizeColumns = false;
            this.dgv_sb.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_sb.BackgroundColor = System.Drawing.Color.White;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_sb.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgv_sb.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_sb.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_sb_xh,
            this.col_sb_mc,
            this.col_sb_zt,
            this.col_sb_ssqs,
            this.col_sb_ssqz,
            this.col_sb_type});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_sb.DefaultCellStyle = cellStyle;
            this.dgv_sb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_sb.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_sb.Location = new System.Drawing.Point(0, 82);
            this.dgv_sb.Name = "dgv_sb";
            this.dgv_sb.PaintEnhancedSelection = false;
            this.dgv_sb.ReadOnly = true;
            this.dgv_sb.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(209, 232, 254);
            this.dgv_sb.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.dgv_sb.RowTemplate.Height = 23;
            this.dgv_sb.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_sb.Size = new System.Drawing.Size(989, 626);
            this.dgv_sb.TabIndex = 21;
            this.dgv_sb.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_sb_CellDoubleClick);
            // 
            // col_sb_xh
            // 
            this.col_sb_xh.DataPropertyName = "xh";
            this.col_sb_xh.HeaderText = "序号";
            this.col_sb_xh.Name = "col_sb_xh";
            this.col_sb_xh.ReadOnly = true;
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
            this.col_sb_zt.HeaderText = "导入状态";
            this.col_sb_zt.Name = "col_sb_zt";
            this.col_sb_zt.ReadOnly = true;
            // 
            // col_sb_ssqs
            // 
            this.col_sb_ssqs.DataPropertyName = "SSQS";
            this.col_sb_ssqs.HeaderText = "所属日期始";
            this.col_sb_ssqs.Name = "col_sb_ssqs";
            this.col_sb_ssqs.ReadOnly = true;
            // 
            // col_sb_ssqz
            // 
            this.col_sb_ssqz.DataPropertyName = "SSQZ";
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
            // CtlSbsj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgv_sb);
            this.Controls.Add(this.grp_sb);
            this.Name = "CtlSbsj";
            this.Size = new System.Drawing.Size(989, 708);
            this.grp_sb.ResumeLayout(false);
            this.grp_sb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_sb)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
