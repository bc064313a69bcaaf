/*
 * Runs the desktop program's startup sequence: it shows a splash screen, reads the version from an
 * update list XML file, records version and path in the shared static UserInfo, and picks an
 * edition from the value LogAdminister reports. One edition opens an IP entry form. The other
 * checks the local database, loads or imports taxpayer data, and opens either the login form or
 * the main form for the built-in admin account. Any exception thrown during startup ends up in one
 * outer catch. A separate helper reports whether a Windows service with a given name is installed.
 */
using System;
using System.Linq;
using System.Data;
using SQLDAL;
using System.Windows.Forms;
using EvnoVik.Forms.Edit;
using ALROLIO_Forms.Forms;
using Common;

using EvnoVik.BL.SJDR;
using EvnoVik.Forms;
using EvnoVik.BL;
using Update_update.Cs;
using System.Xml;
using AutoUpdate;

namespace ALROLIO_Forms
{
    /// <summary>
    /// Each Application.Run call below starts the message loop for one form and blocks until that
    /// form's loop ends.
    /// </summary>
    public static class ALROLIO_Start
    {
        public static void StartLogin()
        {
            Common.Splash.Show();
            System.Threading.Thread.Sleep(1000);
            try
            {
                AppUpdater appupdater = new AppUpdater();
                // The returned prefix names the update list file; for "C" the path becomes
                // applicationPath + "\CUpdateList.xml". The later branches also test this prefix
                // for "" and "C".
                string strbb = appupdater.CheckBanben();
                string filepath = Common.UserInfo.applicationPath + "\\" + strbb + "UpdateList.xml";
                XmlFiles file = new XmlFiles(filepath);
                XmlNodeList bbnodelist = file.GetNodeList("AutoUpdater/Application/Version");
                // If the XML has no Version node, Item(0) is null and the resulting exception
                // reaches the outer catch.
                string bbstr = bbnodelist.Item(0).InnerText.ToString().Trim();
                Common.UserInfo.banben = bbstr;
                Common.UserInfo.exe_path = Common.UserInfo.applicationPath;
                Common.LogAdminister.createLog(bbstr);
                LogAdminister loginheck = new LogAdminister();
                UserInfo.userType = 0;
                // Only "1" and "0" are handled; any other value matches neither branch, so the
                // method returns without running a form.
                Common.UserInfo.JS = loginheck.CheckBanben().ToString();
                //企业版
                if (Common.UserInfo.JS == "1")
                {
                    Application.Run(new Frm_IP()); 
                }
                //单机版
                else if (Common.UserInfo.JS == "0")
                {
                    // Exit is called before any message loop has started, and the return keeps the
                    // remaining steps from running.
                    bool bl = SqlHelper.IfConnect(Common.UserInfo.applicationPath);
                    if (!bl)
                    {
                        ShowMsg.Show("数据库连接失败。", System.Windows.Forms.MessageBoxButtons.OK);
                        Application.Exit();
                        return;
                    }
                    TransUpdate tran = new TransUpdate();
                    EvnoVik.BL.BL_SJDR sbxm_bls = new EvnoVik.BL.BL_SJDR();
                    DataTable NSRdt = sbxm_bls.Get_NSRXX();
                    // Existing taxpayer rows mean setup is done: the first row's name is stored
                    // and the normal login form runs.
                    if (NSRdt.Rows.Count > 0)
                    {
                        UserInfo.str_nsrmc = NSRdt.Rows[0]["nsrmc"].ToString();
                        try
                        {
                            // Any exception from the login form is caught and ignored here, so it
                            // never reaches the outer handler.
                            Application.Run(new Frm_Login());
                        }
                        catch { }
                    }
                    else
                    {
                        Common.UserInfo.exe_path = UserInfo.applicationPath;
                        // "DefaultGroup\" is 13 characters, so this compares the path's last 13
                        // characters; a path shorter than that makes Substring throw into the
                        // outer catch.
                        if (UserInfo.eTaxPath.Substring(UserInfo.eTaxPath.Length - 13) != "DefaultGroup\\")
                        {
                            if (strbb == "")
                            {
                                ShowMsg.Show("未找到申报数据,该设备中未安装eTax@SH网上报税系统，请先导入本企业的基本信息后再进行登陆。");
                                Frm_SBDR_1 frm_sb_dr = new Frm_SBDR_1("all", "admin");
                                frm_sb_dr.ShowDialog();
                            }
                            else if (strbb == "C")
                            {
                                ShowMsg.Show("初次登录本程序,请先录入本企业的基本信息后再进行登录。");
                                Frm_NSRXX nsrxx_frm = new Frm_NSRXX(0, "admin");
                                nsrxx_frm.ShowDialog();
                            }
                        }
                        else
                        {
                            #region get data from etax
                            BL_HDSJ hdsj_bls = new BL_HDSJ();
                            // The static path is assigned only after GetFiles_hd succeeds, and
                            // before the two import calls run.
                            if (BL_Common.GetFiles_hd(UserInfo.eTaxPath))
                            {
                                //获得数据文件
                                BL_HDSJ.path = UserInfo.eTaxPath;
                                int blTc = hdsj_bls.DR_nsrxx("admin", 0); 
                                blTc += hdsj_bls.DR_szhd();
                                // Both import counts are summed: 0 + 0 stops startup, while 1 + 0
                                // lets it continue.
                                if (blTc <= 0)
                                {
                                    ShowMsg.Show("企业信息初始化发生异常!");
                                    Application.Exit();
                                    return;
                                }
                            }
                            else
                            {
                                // This branch runs when GetFiles_hd returns false; the message
                                // says data for more than one company was found.
                                if (strbb == "")
                                {
                                    ShowMsg.Show("搜索出存在多家企业的申报数据，请从导入页面进行选择后导入。");
                                    Frm_SBDR_1 frm_sb_dr = new Frm_SBDR_1("all", "admin");
                                    frm_sb_dr.ShowDialog();
                                }
                                else if (strbb == "C")
                                {
                                    ShowMsg.Show("初次登录本程序,请先录入本企业的基本信息后再进行登录。");
                                    Frm_NSRXX nsrxx_frm = new Frm_NSRXX(0, "admin");
                                    nsrxx_frm.ShowDialog();
                                }
                            }
                            #endregion
                        }
                        DB_Common blCommon = new DB_Common();
                        // Every route through setup ends here, reading the admin account with a
                        // fixed password. The main form opens only if a row exists, SFQY is "1"
                        // and NSRSBM has more than one character. If NSRSBM is shorter, nothing
                        // runs and the method simply returns.
                        DataTable dt = blCommon.GetUser("admin", "123456");


                        if (dt.Rows.Count > 0 && dt.Rows[0]["SFQY"].ToString().Equals("1"))
                        {
                            if (dt.Rows[0]["NSRSBM"].ToString().Length > 1)
                            {
                                string message = string.Empty;
                                //登录成功
                                Common.UserInfo.str_nsrnm = dt.Rows[0]["nsrnm"].ToString();
                                Common.UserInfo.str_nsrsbm = dt.Rows[0]["NSRSBM"].ToString();
                                Common.UserInfo.user_name = "admin";
                                string gs = dt.Rows[0]["nsrmc"].ToString();
                                Frm_Main_1 frm = new Frm_Main_1();
                                frm.Text = "企业税务风险管理系统 - " + dt.Rows[0]["NSRMC"].ToString();
                                Common.UserInfo.str_nsrmc = dt.Rows[0]["NSRMC"].ToString();
                                frm.Gmjjhydm = dt.Rows[0]["GMJJHYDM"].ToString();
                                Common.UserInfo.str_gmjjhydm = dt.Rows[0]["GMJJHYDM"].ToString();
                                Application.Run(frm);
                            }
                        }
                        else
                        {
                            Application.Exit();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The splash screen is closed explicitly only on this error path.
                MessageBox.Show("启动异常：" + ex.Message);
                Common.Splash.Close();
            }
        }

        //判断服务是否存在 是存在返回true
        public static bool ServiceIsExisted(String serviceName)
        {
            // The scan walks every installed service and compares names with ==, which is exact
            // and case-sensitive; it returns false when no name matches.
            System.ServiceProcess.ServiceController[] services =
                           System.ServiceProcess.ServiceController.GetServices();
            foreach (System.ServiceProcess.ServiceController sc in services)
            {
                if (sc.ServiceName == serviceName)
                {
                    return true;
                }
            }
            return false;
        }    
    }
}
