/*
 * Shows tax-return report pages for one taxpayer inside a WebBrowser, selected from a menu tree or
 * by a type passed in at construction. BindBB_List builds a local send.htm URL that packs the
 * report type, taxpayer code and a start and end period. When the browser reports that navigation,
 * jump unpacks those values, has MClass3 produce the report HTML, saves it under TEMP as a
 * GUID-named file and navigates there. The shared field _type holds the current report type; it is
 * set at construction and replaced whenever a tree node with a non-empty Name is clicked.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Model;
using Common;

namespace EvnoVik.Forms
{
    public partial class Frm_SBSJ_1 : Form
    {       
        #region 变量和初始化窗体

        /// <summary>
        /// Starts as the logged-in user's code; the five-argument constructor replaces it with the
        /// trimmed code it is given.
        /// </summary>
        private string nsrsbm=UserInfo.str_nsrsbm;                  //纳税人识别码

        /// <summary>
        /// Used by BindTreeNode for child-menu lookups; BindTree creates its own DB_Common for the
        /// top-level query.
        /// </summary>
        private SQLDAL.DB_Common obj_list = new SQLDAL.DB_Common();         //数据接受对象
        string _type = null;
        string nsrmc = null;
        /// <summary>
        /// Produces every report's HTML body plus the PageBreak2 resource text used in the control
        /// bar.
        /// </summary>
        MClass3 mclass = new MClass3();

        public Frm_SBSJ_1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Delegates to the five-argument constructor, filling the taxpayer code and name from
        /// UserInfo.
        /// </summary>
        public Frm_SBSJ_1(string type, string ks, string js)
            : this(type, ks, js, UserInfo.str_nsrsbm, UserInfo.str_nsrmc)
        {
        }

        /// <summary>
        /// Same as above, but the caller supplies the taxpayer code and only the name comes from
        /// UserInfo.
        /// </summary>
        public Frm_SBSJ_1(string type, string ks, string js, string nsrsb)
            : this(type, ks, js, nsrsb, UserInfo.str_nsrmc)
        {
        }

        /// <summary>
        /// type, nsrsb and mc are trimmed, so none may be null. js goes into the hidden getTime2
        /// picker, which is the only place the end period is kept.
        /// </summary>
        public Frm_SBSJ_1(string type,string ks,string js,string nsrsb,string mc)
        {
            InitializeComponent();
            _type = type.Trim();
            getTime1.SelectedTime = ks;
            getTime2.SelectedTime = js;   
            nsrsbm = nsrsb.Trim();
            nsrmc = mc.Trim();
        }

        private void Frm_SBSJ_Load(object sender, EventArgs e)
        {
            // The tree is built before the first report loads, so a failure in BindTree is
            // reported first but does not stop BindBB_List.
            BindTree();
            BindBB_List();                      //绑定列表
        }
        #endregion

        private void BindTree()
        {
            try
            {

                SQLDAL.DB_Common db = new SQLDAL.DB_Common();
                DataTable dt = null;
                //获取首次展开的根节点          

                this.trvZD.Nodes.Clear();


                // The root shows the taxpayer name and keeps an empty Name, so clicking it is
                // ignored by trvZD_NodeMouseClick.
                TreeNode treenodes = new TreeNode(nsrmc);
                treenodes.Tag = "";
                trvZD.Nodes.Add(treenodes);
                // Top-level menu rows: menu type 1 with parent id 0, in cd_order order.
                dt = db.GetXTCD("and cdlx=1 and f_cdid=0 order by cd_order");
                if (dt.Rows.Count > 0)
                {

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        TreeNode temp_node = new TreeNode();
                        temp_node.Text = dt.Rows[i]["CDMC"].ToString();
                        // Each node's Name holds the report type code (CDBZ) that a click copies
                        // into _type, and its ToolTipText holds the menu id (CDID) that
                        // BindTreeNode uses to load children.
                        temp_node.Name = dt.Rows[i]["CDBZ"].ToString();
                        temp_node.ToolTipText = dt.Rows[i]["CDID"].ToString();
                        temp_node = BindTreeNode(temp_node);
                        treenodes.Nodes.Add(temp_node);
                    }

                }
                trvZD.ExpandAll();

            }
            catch (System.Exception e)
            {
                LogAdminister.LogWrite(LogAdminister.LogType.error, LogAdminister.LOG_ELEMENT_CX, e.Message);
                MessageBox.Show("系统发生异常!" + e.Message);
            }
        }
        public TreeNode BindTreeNode(TreeNode temp_node)
        {
            // The parent id is parsed from ToolTipText, so a non-numeric CDID throws here; in
            // BindTree that exception is caught and shown.
            DataTable rs = obj_list.GetTree_Node(Convert.ToInt32(temp_node.ToolTipText));
            int i = rs.Rows.Count;
            for (int m = 0; m < i; m++)
            {

                TreeNode node_List = new TreeNode();
                node_List.Text = rs.Rows[m]["CDMC"].ToString();
                node_List.Name = rs.Rows[m]["CDBZ"].ToString();
                node_List.ToolTipText = rs.Rows[m]["CDID"].ToString();
                // A child recurses for its own children only when its F_CDID column reads "0"; any
                // other child is added as a leaf.
                if (rs.Rows[m]["F_CDID"].ToString() == "0")
                {
                    node_List = BindTreeNode(node_List);

                }
                temp_node.Nodes.Add(node_List);
                temp_node.ExpandAll();
            }
            // Returns the same node instance it received, now holding its children.
            return temp_node;
        }

        private void getTime1_OnPublish(string time)
        {
            BindBB_List();
        }

        //查询申报数据
        private void btn_cx_Click(object sender, EventArgs e)
        {
            BindBB_List();
        }

        //绑定申报数据
        public void BindBB_List()
        {
            // Both pickers are read; the switch below may override either value depending on the
            // report type.
            string ks = getTime1.SelectedTime;
            string js = getTime2.SelectedTime;
            string url;

            switch (_type.Trim())
            {
                case "zzs":
                case "01_zzs_fb1":
                case "01_zzs_fb2":
                case "01_zzs_fb3":
                case "lrb_n":
                case "yys":
                case "lrb":
                case "zcfzb":
                case "zzsbc":
                case "fp":
                case "xh_zzsfp":
                case "xh_fp":
                case "grsds":
                    // Single-period reports use the start period as the end period too.
                    js = ks;
                    break;
                case "qysdsa":
                    // Quarterly income-tax returns span the start period plus two months, as
                    // computed by ADD_Month.
                    js = Common.Data_Disposal.ADD_Month(ks, 2);
                    break;
                case "qysdsnd":
                case "qysdsnd_lrb":
                case "qysdsnd_xjllb":
                case "qysdsnd_zcfzb":
                    // Annual types use the whole year of the start period: ks "201203" becomes
                    // "201201" and js "201212". js is taken from the already rewritten ks, which
                    // has the same year.
                    ks = ks.Substring(0, 4) + "01";
                    js = ks.Substring(0, 4) + "12";
                    break;
            }

            // Query format consumed by jump: M=type;taxpayer code;start;end, for example
            // send.htm?M=zzs;123;201203;201203.
            url=Common.UserInfo.applicationPath+"\\TEMP\\send.htm?M=" + _type + ";" + nsrsbm + ";" + ks + ";" + js;
            webBrowser1.Navigate(url);
        }

       
        private void trvZD_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Nodes without a report code, such as the root, leave the current report unchanged.
            if (e.Node.Name.ToString() == "")
                return;

            _type = e.Node.Name;
            BindBB_List();        
        }

        private void webBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            jump();
        }


        #region 根据网址模板进行跳转

        private void jump()
        {
            {
                // jump acts only when the URL contains %3F, which it turns back into '?' before
                // splitting. The GUID-named page it saves has no %3F in its name, so displaying
                // that page does not trigger another build.
                if (webBrowser1.Url.ToString().IndexOf("%3F") > -1)
                {
                    // The output file name is a new dash-free GUID under TEMP, so each build
                    // writes a separate file.
                    string url = Common.UserInfo.applicationPath+string.Format("\\TEMP\\{0}.htm", Guid.NewGuid().ToString().Replace("-", ""));
                    string str2 = webBrowser1.Url.ToString().Replace("%3F", "?");
                    // Splits the part after '?' on ';': [0] is "M=type", [1] the taxpayer code,
                    // [2] the start period and [3] the end period.
                    string[] paramaters = str2.Split(new char[] { '?' })[1].Split(new char[] { ';' });
                    string str3 = "";
                    string xgfaUrl = "";
                    string fcpUrl = "";

                    // Substring(2) removes the "M=" prefix. Types with no case here, such as
                    // qysdsnd_lrb, leave str3 empty, so the page shows only the wrapper and
                    // control bar.
                    switch (paramaters[0].Substring(2).ToString())
                    {
                        case "zzs":
                            str3 = mclass.CreatHtml_zzs(paramaters[1], paramaters[2], paramaters[3]);
                            break;

                        case "qysdsa":
                            // Start periods after 201112 (for example 201203) use the 2012 layout;
                            // 201112 and earlier use the older layout.
                            if (Common.Data_Disposal.Get_Int(paramaters[2]) > 201112)
                                str3 = mclass.CreatHtml_sds_2012(paramaters[1], paramaters[2], paramaters[3]);
                            else
                                str3 = mclass.CreatHtml_sds(paramaters[1], paramaters[2], paramaters[3]);
                            break;

                        case "qysdsnd":
                            str3 = mclass.CreatHtml_sds_nd(paramaters[1], paramaters[2], paramaters[3]);
                            break;

                        case "lrb":
                            str3 = mclass.CreatHtml_lrb(paramaters[1], paramaters[2], paramaters[3]);
                            break;

                        case "yys":
                            str3 = mclass.CreatHtml_yys(paramaters[1], paramaters[2], paramaters[3]);
                            break;

                        case "zcfzb":
                            str3 = mclass.CreatHtml_zzfcb(paramaters[1], paramaters[2], paramaters[3]);
                            break;

                        case "zzsbc":
                            str3 = mclass.CreatHtml_zzsYBNSRBC(paramaters[1], paramaters[2], paramaters[3]);
                            break;
                        case "fp":
                            str3 = mclass.CreatHtml_fp(paramaters[1], paramaters[2], paramaters[3]);
                            break;
                        case "xh_zzsfp":
                            str3 = mclass.CreatHtml_zzsfp(paramaters[1], paramaters[2], paramaters[3]);
                            break;
                        case "xh_fp":
                            str3 = mclass.CreatHtml_ptfp(paramaters[1], paramaters[2], paramaters[3]);
                            break;

                        case "grsds":
                            str3 = mclass.CreatHtml_grsds(paramaters[1], paramaters[2], paramaters[3]);
                            break;
                        case "01_zzs_fb1":
                            str3 = mclass.CreatHtml_zzs_fb1(paramaters[1], paramaters[2], paramaters[3]);
                            break;
                        case "01_zzs_fb2":
                            if (Common.Data_Disposal.Get_Int(paramaters[2]) > 201112)
                                str3 = mclass.CreatHtml_zzs_fb2_2012(paramaters[1], paramaters[2], paramaters[3]);
                            else
                                str3 = mclass.CreatHtml_zzs_fb2(paramaters[1], paramaters[2], paramaters[3]);
                            break;
                        case "01_zzs_fb3":
                            str3 = mclass.CreatHtml_zzs_fb3(paramaters[1], paramaters[2], paramaters[3]);
                            break;
                        case "lrb_n":
                            str3 = mclass.CreatHtml_hsqj_lrb(paramaters[1], paramaters[2], paramaters[3]);
                            break;
                        case "zcfzb_n":
                            str3 = mclass.CreatHtml_hsqj_zzfzb(paramaters[1], paramaters[2], paramaters[3]);
                            break;
                        case "xjllb_n":
                            str3 = mclass.CreatHtml_hsqj_xjllb(paramaters[1], paramaters[2], paramaters[3]);
                            break;
                    }
                    // xgfaUrl and fcpUrl stay empty in this method, so ControlHtml adds no link
                    // images.
                    str3 = NewHtml(str3, xgfaUrl, fcpUrl);
                    SaveHtml(url, str3);
                    // The Navigated handler is detached while the saved page is requested and then
                    // attached again.
                    webBrowser1.Navigated -= new WebBrowserNavigatedEventHandler(webBrowser1_Navigated);
                    webBrowser1.Navigate(url);
                    webBrowser1.Refresh();
                    webBrowser1.Navigated += new WebBrowserNavigatedEventHandler(webBrowser1_Navigated);
                }
            }
        }

        #endregion

        #region 生成Html界面

        private void SaveHtml(string filename, string str)
        {
            try
            {
                // Overwrites any existing file (append is false) using the system default
                // encoding; any exception while writing is caught and discarded.
                System.IO.StreamWriter infod = new System.IO.StreamWriter(filename, false, Encoding.Default);
                infod.Write(str);
                infod.Close();
            }
            catch
            {

            }
        }

        private string NewHtml(string tmphtml, string xgfaUrl, string fcpUrl)
        {
            // Wraps the report body in a centered div behind an XHTML Transitional doctype, then
            // appends the control bar.
            tmphtml = string.Format("<!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'><div align='center'>{0}</div>", tmphtml);
            tmphtml += ControlHtml(xgfaUrl, fcpUrl);
            return tmphtml;
        }

        private string ControlHtml(string xgfaUrl, string fcpUrl)
        {
            // The placeholders are filled with string.Replace, not string.Format; {3} is always
            // replaced with an empty string.
            string str2 = "<br> <div class='mytitle'>"+mclass.getRes("PageBreak2")+"&nbsp;&nbsp;{1}&nbsp;&nbsp;{2}&nbsp;&nbsp;{3}</div>";
            // A link image is built only for URLs longer than one character; otherwise the empty
            // or short value replaces its placeholder as it is.
            if (xgfaUrl.Length > 1)
            {
                xgfaUrl = "<a href='" + xgfaUrl + "' target='_self'><img border='0' src='xgfx.jpg' width='95' height='25'></a>";
            }
            if (fcpUrl.Length > 1)
            {
                fcpUrl = "<a href='" + fcpUrl + "' target='_self'><img border='0' src='fcp.jpg' width='95' height='25'></a>";
            }

            return str2.Replace("{1}", xgfaUrl).Replace("{2}", fcpUrl).Replace("{3}", "");
        }
        #endregion

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Writes an info log entry each time the browser finishes loading a document,
            // including the send.htm step and the generated page.
            LogAdminister.LogWrite(LogAdminister.LogType.info, LogAdminister.LOG_ELEMENT_SBSJCL);
        }
        public void ClearTemp()
        {
        }
    }
}
