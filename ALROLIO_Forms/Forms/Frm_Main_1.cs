/*
 * Main MDI window: a top bubble-bar menu switches the area below between pel_main, which holds the
 * tab control with the home tab, and pel_control, into which each menu item docks a freshly built
 * child form. Load first checks the licence state held in Common.UserInfo and may exit. It then
 * initialises the home-tab controls and wires their callbacks to ViewDetails, FormReturn,
 * FormShowCL and FormShowXX, reads the installed version, and starts six background threads. Those
 * threads check for updates, show the trial notice, swap in a pending updater executable, fetch
 * taxpayer and version data, sync bulletin rows and register the user. Common.UserInfo is the
 * state shared by the form, the threads and the dialogs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Data;
using System.Threading;
using System.Xml;
using AutoUpdate;

namespace ALROLIO_Forms.Forms
{
    public partial class Frm_Main_1 : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// 行业代码
        /// </summary>
        private string gmjjhydm;
        /// <summary>
        /// 行业代码
        /// </summary>
        public string Gmjjhydm
        {
            // Read by Load and ViewDetails as the industry code handed to each CtlInit; within
            // this class only the setter writes it, so it stays null unless a caller assigns it
            // before the form loads.
            get { return gmjjhydm; }
            set { gmjjhydm = value; }
        }
        public Frm_Main_1()
        {
            InitializeComponent();
            // Replaces the icon the designer loaded from resources with one built from the sss
            // bitmap, so the designer's icon is never seen once construction finishes.
            this.Icon = Icon.FromHandle(new Bitmap(ALROLIO_Forms.Properties.Resources.sss).GetHicon());
        }
        #region 菜单
        /// <summary>
        /// 金财菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void meu_JC_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            try
            {
                // Returns to the home view; the child form last docked in pel_control stays in its
                // Controls until another menu item clears the panel.
                this.pel_control.Visible = false;
                this.pel_main.Visible = true;
                this.pel_main.Dock = DockStyle.Fill;
            }
            catch
            {
            }
        }
        /// <summary>
        /// 涉外自然人菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void meu_SFBD_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
         
            // Panel swap shared by the menu handlers: hide the home view, show pel_control, drop
            // whatever child form it held, then fill the freed area.
            pel_main.Visible = false;
            pel_control.Visible = true;
            this.pel_control.Controls.Clear();
            this.pel_control.Dock = DockStyle.Fill;
            ValraVik.Forms.Frm_NSFW_1 frm = new ValraVik.Forms.Frm_NSFW_1();
            // MdiParent must be set before Parent: setting MdiParent makes the form non-top-level,
            // and WinForms refuses to add a top-level form to a panel's controls.
            frm.MdiParent = this;
            frm.Parent = this.pel_control;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            frm.Show();
        }
        /// <summary>
        /// 申报数据菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void meu_SBSJ_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
           
            // Same panel swap as meu_SFBD_Click, hosting Frm_Ljsz_single.
            pel_main.Visible = false;
            pel_control.Visible = true;
            this.pel_control.Controls.Clear();
            this.pel_control.Dock = DockStyle.Fill;
            ValraVik.Forms.Frm_Ljsz_single frm = new ValraVik.Forms.Frm_Ljsz_single();
            frm.MdiParent = this;
            frm.Parent = this.pel_control;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            frm.Show();
        }
        /// <summary>
        /// 系统升级菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void meu_XTSJ_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
           
            // Same panel swap, hosting the upgrade form from the Update_update assembly.
            pel_main.Visible = false;
            pel_control.Visible = true;
            this.pel_control.Controls.Clear();
            this.pel_control.Dock = DockStyle.Fill;
            Update_update.Forms.Frm_Xtsj_1 frm = new Update_update.Forms.Frm_Xtsj_1();
            frm.MdiParent = this;
            frm.Parent = this.pel_control;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            frm.Show();
        }
        /// <summary>
        /// 系统日志菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void meu_XTRZ_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
        }
        /// <summary>
        /// 系统设置菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void meu_XTSZ_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            // Same panel swap, hosting Frm_Xtsz_1.
            pel_main.Visible = false;
            pel_control.Visible = true;
            this.pel_control.Controls.Clear();
            this.pel_control.Dock = DockStyle.Fill;
            ValraVik.Forms.Frm_Xtsz_1 frm = new ValraVik.Forms.Frm_Xtsz_1();
            frm.MdiParent = this;
            frm.Parent = this.pel_control;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            frm.Show();
        }
        /// <summary>
        /// 数据备份
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void meu_BF_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            // DBBF ends the application, so nothing after this call in the handler would run in a
            // normal session.
            DBBF();
        }
        /// <summary>
        /// 帮助
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void meu_Help_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            // Starts explorer.exe with the product site address as its argument rather than
            // opening a child form.
            System.Diagnostics.Process.Start("explorer.exe", "http://www.zalvarex.example/");
        }
        /// <summary>
        /// 关闭系统
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void meu_close_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            // Application.Exit closes every open form, which also raises Frm_Main_1_FormClosing
            // below.
            Application.Exit();
        }
        /// <summary>
        /// 系统注册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void meu_register_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            // Registration is modal, so the visibility check below runs only after the dialog
            // closes.
            EvnoVik.Forms.Frm_ZC frm = new EvnoVik.Forms.Frm_ZC();
            frm.ShowDialog();
            // Re-reads Common.UserInfo.version after the dialog: the button stays visible only
            // while version is 0, and is hidden once it holds any other value.
            meu_register.Visible = Common.UserInfo.version == 0 ? true : false;
        }
        /// <summary>
        /// 访问产品网站
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("explorer.exe", "http://www.zalvarex.example/");
        }
        /// <summary>
        /// 数据备份
        /// </summary>
        public void DBBF()
        {
            try
            {
                // Warns the user first, because the method ends by quitting the application.
                Common.ShowMsg.Show("提示：数据备份需要先退出系统等待备份完毕之后重新登录。");
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.logMsgTypeStart,
                       Common.LogAdminister.LOG_ELEMENT_XTZXUP);
                // The helper is looked up in the process's current directory, not in
                // Common.UserInfo.applicationPath, which the rest of this class uses.
                string str = System.Environment.CurrentDirectory;
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = "EvnoVikStart.exe";
                proc.StartInfo.WorkingDirectory = str;
                // The helper is started before Application.Exit so that it keeps running after
                // this process ends.
                proc.Start();
                Application.Exit();
                // Application.Exit only asks the message loops to stop and then returns, so the
                // end entry is still written.
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.logMsgTypeEnd,
                    Common.LogAdminister.LOG_ELEMENT_XTZXUP);
            }
            catch (Exception ex)
            {
                // Any failure, including a missing EvnoVikStart.exe, is logged under the XTZXUP
                // element and shown to the user; the application then keeps running.
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.logMsgTypeException,
                    Common.LogAdminister.LOG_ELEMENT_XTZXUP,
                    ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }
        #endregion
        #region 主界面列表操作
        /// <summary>
        /// 产看异常处理的详细信息
        /// </summary>
        /// <param name="flag">操作的状态，决定查询时间窗 1当年，2上月，3本月，4本季，5自选</param>
        /// <param name="jcrq">比对日期</param>
        /// <param name="nsrsbm">纳税人识别码</param>
        /// <param name="nsrmc">纳税人名称</param>
        private void ViewDetails(int flag, string jcrq, string nsrsbm, string nsrmc)
        {
            string str_tabItemText = "";
            // The home tab's ctlMainYCCL1 computes the tab title for this flag and date; that
            // title then acts as the key for the duplicate check below.
            ctlMainYCCL1.CKXX(flag, jcrq, out str_tabItemText);//判断Tab存储信息
            ctlMainYCCL1.Visible = false;
            // Titles are compared exactly, so asking again for a flag and date that are already
            // open only warns and returns without adding a second tab.
            foreach (DevComponents.DotNetBar.TabItem item in kn_main.Tabs)
            {
                if (item.Text.Equals(str_tabItemText))
                {
                    Common.ShowMsg.Show("窗口已打开", Common.Frm_msg.imgType.Warning);
                    return;
                }
            }
            // This local tabItem1 shadows the field of the same name, which is the home tab; from
            // here on the name refers to the new tab.
            DevComponents.DotNetBar.TabItem tabItem1 = new DevComponents.DotNetBar.TabItem();
            tabItem1.Text = str_tabItemText;
            kn_main.Tabs.Add(tabItem1);
            // Selects the tab just added: with only the home tab open, Count becomes 2 after the
            // Add, so index 1 is chosen.
            kn_main.SelectedTabIndex = kn_main.Tabs.Count - 1;
            // Parent is the tab strip that owns the item, so opening any detail tab sets the
            // VS2005 style for the whole strip.
            tabItem1.Parent.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005;
            FormControl.CtlMainYCCL ctlYccl = new FormControl.CtlMainYCCL();
            try
            {
                // The new control gets the same industry code and the same callbacks that Load
                // wires onto ctlMainYCCL1, so its Return and grid clicks land in this form.
                ctlYccl.CtlInit(gmjjhydm, nsrsbm, nsrmc);
                ctlYccl.frmRtn = new FormControl.formReturn(FormReturn);
                ctlYccl.dgvYjjgCCK = new FormControl.dgvYjjg_CellClick(FormShowCL);
                ctlYccl.dgvYjjgCDBK = new FormControl.dgvYjjg_CellDBClick(FormShowXX);
                // Loads the control's data; the title returned here is not used, because the tab
                // already took its text from the first CKXX call.
                ctlYccl.CKXX(flag, jcrq, out str_tabItemText);//加载异常处理控件信息
                ctlYccl.Dock = System.Windows.Forms.DockStyle.Fill;
                ctlYccl.tab = tabItem1;
                kn_main.Controls.Add(ctlYccl);
                // Attaching the control makes selecting this tab show it; the control was added to
                // kn_main.Controls just before this.
                tabItem1.AttachedControl = ctlYccl;
            }
            catch (Exception ex)
            {
                // Failures are logged under the JCSJ element and shown; the tab added above is not
                // removed.
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.logMsgTypeException,
                    Common.LogAdminister.LOG_ELEMENT_JCSJ,
                    ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
        }
        /// <summary>
        /// 返回函数
        /// </summary>
        private void FormReturn()
        {
            // Callback from a YCCL control's return action: brings the query control back to the
            // front on the home tab and hides ctlMainYCCL1.
            this.ctlMainCX1.Visible = true;
            this.ctlMainYCCL1.Visible = false;
        }
        /// <summary>
        /// 车辆窗口显示
        /// </summary>
        /// <param name="faid"></param>
        /// <param name="date"></param>
        /// <param name="nsrsbm"></param>
        /// <param name="nsrmc"></param>
        private void FormShowCL(int faid, string date, string nsrsbm, string nsrmc)
        {
            // Grid-click callback: uses the same panel swap as the menu items, but opens Frm_SWFX
            // with the values from the clicked row.
            pel_main.Visible = false;
            pel_control.Visible = true;
            this.pel_control.Controls.Clear();
            this.pel_control.Dock = DockStyle.Fill;
            // Frm_SWFX is opened for the chosen scheme and date, with the taxpayer passed in.
            ValraVik.Forms.Frm_SWFX frm = new ValraVik.Forms.Frm_SWFX(faid, date, nsrsbm, nsrmc);
            frm.MdiParent = this;
            frm.Parent = this.pel_control;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            frm.Show();
        }
        /// <summary>
        /// 主界面查看结果详细信息
        /// </summary>
        /// <param name="zjid"></param>
        /// <param name="faid"></param>
        /// <param name="famc"></param>
        /// <param name="xsjg"></param>
        /// <param name="fams"></param>
        /// <param name="zxsj"></param>
        /// <param name="date"></param>
        /// <param name="str_gs"></param>
        /// <param name="fanr"></param>
        /// <param name="bzmrz"></param>
        /// <param name="kssj"></param>
        /// <param name="jssj"></param>
        /// <param name="sd"></param>
        /// <param name="nsrsbm"></param>
        /// <param name="nsrmc"></param>
        /// <param name="tabControl"></param>
        private void FormShowXX(string zjid, int faid, string famc, string xsjg, string fams, string zxsj, string date,
           string str_gs, string fanr, string bzmrz, string kssj, string jssj, SortedList<string, string> sd, string nsrsbm, string nsrmc, DevComponents.DotNetBar.TabControl tabControl)
        {
            // Unlike the panel-hosted forms, the detail window opens modally and receives the
            // caller's tab control along with the rest of the row data.
            ValraVik.Forms.Frm_Main_Zjjgxx frm = new ValraVik.Forms.Frm_Main_Zjjgxx(zjid, faid, famc, xsjg, fams, zxsj, date, str_gs, fanr, bzmrz, kssj, jssj, sd, nsrsbm, nsrmc, tabControl);
            frm.ShowDialog();
        }
        #endregion
        private void Frm_Main_1_Load(object sender, EventArgs e)
        {
            //主界面显示
            this.pel_main.Visible = true;
            // The home view fills the area between the top menu and the bottom status strip.
            this.pel_main.Dock = DockStyle.Fill;
            if (Common.UserInfo.version == 0)//试用版
            {
                // Version 0 is the trial branch; getCheckDay(3) returns the days left in the
                // trial. For example, 5 shows the days-left message and continues, while 0 or less
                // shows the expiry message and quits.
                int checkday = Common.LogAdminister.getCheckDay(3);
                if (checkday <= 0)
                {
                    string tel = System.Configuration.ConfigurationSettings.AppSettings["Tel"];
                    Common.ShowMsg.Show("本产品已过试用期'" + Common.UserInfo.G_JZRQ + "'，若您满意可打电话" + tel + "询问详情，\n或登入恒达产品主页查询：http:\\\\www.zalvarex.example");
                    Application.Exit();
                    // This return is needed: Application.Exit does not stop this method, so
                    // without it the controls would be initialised and the threads started during
                    // shutdown.
                    return;
                }
                else
                {
                    string tel = System.Configuration.ConfigurationSettings.AppSettings["Tel"];
                    Common.ShowMsg.Show("本产品为试用版，离到期还有" + checkday + "天。，若您满意可打电话" + tel + "询问详情，\n或登入恒达产品主页查询：http:\\\\www.zalvarex.example");
                }
                // Trial users keep the register button visible.
                meu_register.Visible = true;
            }
            else//正式版
            {
                // A full version whose IS_JZRQ flag is false gets the same expiry message and
                // exits the same way.
                if (Common.UserInfo.IS_JZRQ == false)
                {
                    string tel = System.Configuration.ConfigurationSettings.AppSettings["Tel"];
                    Common.ShowMsg.Show("本产品已过试用期'" + Common.UserInfo.G_JZRQ + "'，若您满意可打电话" + tel + "询问详情，\n或登入恒达产品主页查询：http:\\\\www.zalvarex.example");
                    Application.Exit();
                    return;
                }
                meu_register.Visible = false;
            }

            try
            {
                // Each control is initialised before its callbacks are assigned, and all of it
                // runs inside one try block, so a failure in one CtlInit skips the delegate wiring
                // after it.
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.logMsgTypeStart, Common.LogAdminister.LOG_ELEMENT_JCSJ);
                this.ctlMainCX1.CtlInit(gmjjhydm);//初始化主界面数据
                this.ctlMainFSZ1.CtlInit(Common.UserInfo.str_nsrsbm, Common.UserInfo.str_nsrmc);//初始化分税种
                this.ctlMainYCCL1.CtlInit(gmjjhydm, Common.UserInfo.str_nsrsbm, Common.UserInfo.str_nsrmc);//初始化异常处理
                // Wires the query control's view action to ViewDetails, which opens a new tab.
                this.ctlMainCX1.frmOpt = new FormControl.formOperate(ViewDetails);//绑定查看操作
                this.ctlMainYCCL1.frmRtn = new FormControl.formReturn(FormReturn);//返回键按下返回函数
                this.ctlMainYCCL1.dgvYjjgCCK = new FormControl.dgvYjjg_CellClick(FormShowCL);//异常处理绘制子窗口车辆操作
                this.ctlMainYCCL1.dgvYjjgCDBK = new FormControl.dgvYjjg_CellDBClick(FormShowXX);//异常处理绘制子窗口详细操作
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.logMsgTypeEnd, Common.LogAdminister.LOG_ELEMENT_JCSJ);
            }
            catch (Exception ex)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.logMsgTypeException,
                    Common.LogAdminister.LOG_ELEMENT_JCSJ, ex.Message);
                Common.ShowMsg.Show("系统发生异常!" + ex.Message);
            }
            //判断版本消息，判断公告
            GetVersion();
            // GetVersion runs synchronously before this point and sets Common.UserInfo.banben,
            // which TRWork4 reads. The threads must therefore start after it.
            Thread thd_CheckUpdate = new Thread(new ThreadStart(TRWork));
            // As background threads they do not keep the process alive once the UI thread's
            // message loop ends.
            thd_CheckUpdate.IsBackground = true;//用于增加打开程序速度
            thd_CheckUpdate.Start();
            //判断产品到期信息
            Thread thd_CheckProduct_v = new Thread(new ThreadStart(TRWork2));
            thd_CheckProduct_v.IsBackground = true;//用于增加打开程序速度
            thd_CheckProduct_v.Start();
            //删除备份升级文件
            Thread thd_CheckProduct_v5 = new Thread(new ThreadStart(TRWork3));
            thd_CheckProduct_v5.IsBackground = true;//用于增加打开程序速度
            thd_CheckProduct_v5.Start();
            //取用户信息
            Thread thd_CheckProduct_v2 = new Thread(new ThreadStart(TRWork4));
            thd_CheckProduct_v2.IsBackground = true;//用于增加打开程序速度
            thd_CheckProduct_v2.Start();
            // Runs TRWork5, the bulletin sync.
            Thread thd_CheckProduct_v3 = new Thread(new ThreadStart(TRWork5));
            thd_CheckProduct_v3.IsBackground = true;//用于增加打开程序速度
            thd_CheckProduct_v3.Start();
            // Runs TRWork6, the service registration.
            Thread thd_CheckProduct_v4 = new Thread(new ThreadStart(TRWork6));
            thd_CheckProduct_v4.IsBackground = true;//用于增加打开程序速度
            thd_CheckProduct_v4.Start();
        }

        /// <summary>
        /// 更新程序
        /// </summary>
        public void TRWork()
        {
            try
            {
                // Runs on a worker thread; only the dialog is marshalled to the UI thread, so the
                // network check does not block the window.
                Update_update.Cs.CheckUpdate check = new Update_update.Cs.CheckUpdate();
                // A result above zero means an update exists. The small update window is then
                // shown modally on the main window's thread.
                int flag = check.Check();
                if (flag > 0)//代表有更新
                {
                    // Windows are made on the window's own thread: under Mono/X11 a second thread showing
                    // a window can deadlock the main window's painting.
                    this.BeginInvoke(new MethodInvoker(delegate
                    {
                    Update_update.Forms.Frm_Small frmSmall = new Update_update.Forms.Frm_Small();
                    frmSmall.ShowDialog();
                    }));
                }
            }
            catch (Exception ex)
            {
                //更新程序出错，直接写入日志
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.logMsgTypeException,
                    Common.LogAdminister.LOG_ELEMENT_JCSJ, ex.Message);
            }
        }
        /// <summary>
        /// 显示产品过期信息
        /// </summary>
        public void TRWork2()
        {
            // Only trial users see the notice; it appears 5 seconds after startup, on the UI
            // thread through BeginInvoke, because the dialog must not be created on this worker
            // thread.
            if (Common.UserInfo.version == 0)
            {
                System.Threading.Thread.Sleep(5000);
                this.BeginInvoke(new MethodInvoker(delegate
                {
                ValraVik.Forms.Frm_BB_TS frm = new ValraVik.Forms.Frm_BB_TS();
                frm.ShowDialog();
                }));
            }

        }
        /// <summary>
        /// 清除备份文件
        /// </summary>
        public void TRWork3()
        {
            // Runs the updater-file swap off the UI thread.
            checkupdate();
        }
        /// <summary>
        /// 取用户信息
        /// </summary>
        public void TRWork4()
        {
            try
            {
                // Sends the version string that GetVersion stored; any error is only logged.
                Update_update.Cs.TransUpdate trans = new Update_update.Cs.TransUpdate();
                trans.GetNsrxx();
                trans.GetVserion(Common.UserInfo.banben);
            }
            catch (Exception ex)
            {
                //更新程序出错，直接写入日志
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.logMsgTypeException,
                    Common.LogAdminister.LOG_ELEMENT_JCSJ, ex.Message);
            }
        }
        /// <summary>
        /// 更新公告
        /// </summary>
        public void TRWork5()
        {
            try
            {
                // Waits 5 seconds, then compares the local bulletin table with the service.
                System.Threading.Thread.Sleep(5000);
                com.zalvarex.www.ZalvarexService tg = new ALROLIO_Forms.com.zalvarex.www.ZalvarexService();
                Bussiness.BL_BBS bl_bbs = new Bussiness.BL_BBS();
                // Only the first row is read, which the descending order makes the highest local
                // id.
                DataTable dtMax = bl_bbs.GetMain(" order by id desc");
                if (dtMax.Rows.Count > 0)
                {
                    // For example, with a local max id of 120 the service is asked about 120; any
                    // nonzero answer fetches rows with GetBBS and inserts them. A non-numeric id
                    // makes int.Parse throw, which is caught and logged.
                    int maxid = int.Parse(dtMax.Rows[0]["id"].ToString());
                    int counts = tg.CheckBBS(maxid);
                    if(counts!=0)
                    {
                        DataTable dt = tg.GetBBS();
                        bl_bbs.InsertBBS(dt);
                      
                    }
                }
                else
                {
                    // With no local rows at all, the fetch runs without asking CheckBBS first.
                    DataTable dt = tg.GetBBS();
                    bl_bbs.InsertBBS(dt);
                }
                
            }
            catch (Exception ex)
            {
                //更新程序出错，直接写入日志
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.logMsgTypeException,
                    Common.LogAdminister.LOG_ELEMENT_JCSJ, ex.Message);
            }
        }
        /// <summary>
        /// 会员注册
        /// </summary>
        public void TRWork6()
        {
            try
            {
               

                // Waits 3 seconds, then registers with the web service using the taxpayer id and
                // name.
                System.Threading.Thread.Sleep(3000);
                com.zalvarex.www.ZalvarexService tg = new ALROLIO_Forms.com.zalvarex.www.ZalvarexService();
                Bussiness.BL_BBS bl_bbs = new Bussiness.BL_BBS();
                   int counts = tg.RegistService(Common.UserInfo.str_nsrsbm, Common.UserInfo.str_nsrmc);
                   // Only a positive result is kept, stored as text: 57 becomes "57". Zero or a
                   // negative result leaves bbs_userid as it was.
                   if (counts > 0)
                   {
                       Common.UserInfo.bbs_userid = counts.ToString();
                   }
            }
            catch (Exception ex)
            {
                //更新程序出错，直接写入日志
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.logMsgTypeException,
                    Common.LogAdminister.LOG_ELEMENT_JCSJ, ex.Message);
            }
        }
        private void bubbleButton1_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            // Same panel swap, opening Frm_SWFX through its parameterless constructor, unlike
            // FormShowCL.
            pel_main.Visible = false;
            pel_control.Visible = true;
            this.pel_control.Controls.Clear();
            this.pel_control.Dock = DockStyle.Fill;
            ValraVik.Forms.Frm_SWFX frm = new ValraVik.Forms.Frm_SWFX();
            frm.MdiParent = this;
            frm.Parent = this.pel_control;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            frm.Show();
        }
        /// <summary>
        /// 取升级版本
        /// </summary>
        public void GetVersion()
        {
            Update_update.Cs.AppUpdater appupdate = new Update_update.Cs.AppUpdater();
            // CheckBanben supplies a file name prefix; if it returns "X", the file read is
            // applicationPath\XUpdateList.xml.
            string str_banben = appupdate.CheckBanben();
            string file = Common.UserInfo.applicationPath + "\\" + str_banben + "UpdateList.xml";
            //打开xml文件
            XmlFiles xmldoc = new XmlFiles(file);
            // Only the first AutoUpdater/Application/Version node is used; if there is none,
            // Item(0) returns null and reading its InnerText throws out of Load.
            XmlNodeList xnl = xmldoc.GetNodeList(@"AutoUpdater/Application/Version");
            string bbh = xnl.Item(0).InnerText.ToString().Trim();
            // Trailing spaces pad the version label shown in the status strip.
            labvision.Text = bbh + "             ";//版本
            // banben is read later by TRWork4; exe_path is set to the same folder as
            // applicationPath.
            Common.UserInfo.banben = bbh;
            Common.UserInfo.exe_path = Common.UserInfo.applicationPath;
        }
        public void checkupdate()
        {
            try
            {
                //检测备份文件，如有则替换

                string str = Common.UserInfo.applicationPath;
                // A pending AutoUpdate1.exe replaces AutoUpdate.exe. The old file is deleted first
                // because File.Move fails when the target exists, and File.Delete does not throw
                // if the file is already gone.
                if (System.IO.File.Exists(str + "\\" + "AutoUpdate1.exe"))
                {
                    System.IO.File.Delete(str + "\\" + "AutoUpdate.exe");
                    System.IO.File.Move(str + "\\AutoUpdate1.exe", str + "\\AutoUpdate.exe");
                }

            }
            catch (Exception ex)
            {
                //更新程序出错，直接写入日志
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.logMsgTypeException,
                    Common.LogAdminister.LOG_ELEMENT_JCSJ, ex.Message);
            }

        }

        private void Frm_Main_1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Ends this thread's message loop, so closing the main window by any route shuts the
            // application down.
            Application.ExitThread();
        }

        private void pictureBox3_MouseHover(object sender, EventArgs e)
        {
            // Sets the whole form's cursor while the pointer is over the logo; MouseLeave below
            // restores Default.
            this.Cursor = Cursors.Hand;
        }

        private void pictureBox3_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void meu_BBS_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            // The designer sets this button to Visible = false; when it is shown, it uses the same
            // panel swap to host Frm_BBS.
            pel_main.Visible = false;
            pel_control.Visible = true;
            this.pel_control.Controls.Clear();
            this.pel_control.Dock = DockStyle.Fill;
            ValraVik.Forms.Frm_BBS frm = new ValraVik.Forms.Frm_BBS();
            frm.MdiParent = this;
            frm.Parent = this.pel_control;
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            frm.Show();
        }
    }
}
