using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ValraVik.Forms
{
    /// <summary>
    /// 检测报告的查看、打印和另存
    /// </summary>
    public partial class Frm_WJDY : Office2007Form
    {
        private int _faid;
        private string _jssj;
        private string _nsrsbm;
        private string _nsrmc;
        private string _htmPath;
        /// <summary>
        /// 报告文件的内容（HTML）
        /// </summary>
        private string _html = "";
        /// <summary>
        /// 按文字打印时的各行和下一页开始的行
        /// </summary>
        private string[] _printLines;
        private int _printLine;

        /// <summary>
        /// 查看一份已生成的方案检测报告
        /// </summary>
        /// <param name="faid">方案编号</param>
        /// <param name="jssj">检测结束所属期</param>
        /// <param name="nsrsbm">纳税人识别码</param>
        /// <param name="nsrmc">纳税人名称</param>
        /// <param name="htmPath">报告文件的完整路径</param>
        public Frm_WJDY(int faid, string jssj, string nsrsbm, string nsrmc, string htmPath)
        {
            InitializeComponent();
            this._faid = faid;
            this._jssj = jssj;
            this._nsrsbm = nsrsbm;
            this._nsrmc = nsrmc;
            this._htmPath = htmPath;
        }

        /// <summary>
        /// 报告文件：调用者用 "\\" 连接目录，在其他分隔符的系统上换成本系统的分隔符
        /// </summary>
        private string FilePath
        {
            get { return (_htmPath ?? "").Replace('\\', Path.DirectorySeparatorChar); }
        }

        /// <summary>
        /// 浏览器能否显示 HTML：Mono 的 WebBrowser 不绘制网页，这时报告以文字显示和打印
        /// </summary>
        private static bool BrowserShowsHtml
        {
            get { return Type.GetType("Mono.Runtime") == null; }
        }

        private void Frm_WJDY_Load(object sender, EventArgs e)
        {
            Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.info, Common.LogAdminister.LOG_ELEMENT_JGXXLOAD);
            lbl_info.Text = "纳税人：" + _nsrmc + "（" + _nsrsbm + "）　所属期：" + _jssj;
            if (!File.Exists(FilePath))
            {
                btn_print.Enabled = false;
                btn_save.Enabled = false;
                Common.ShowMsg.Show("检测报告文件不存在：" + _htmPath);
                return;
            }
            try
            {
                _html = File.ReadAllText(FilePath, Encoding.UTF8);
                webBrowser1.DocumentText = _html;
                if (!BrowserShowsHtml)
                {
                    txt_report.Text = HtmlToText(_html).Replace("\n", "\r\n");
                    txt_report.Visible = true;
                    webBrowser1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Common.LogAdminister.LogWrite(Common.LogAdminister.LogType.error, Common.LogAdminister.LOG_ELEMENT_JGXXLOAD, ex.Message);
                Common.ShowMsg.Show("检测报告打开失败：" + ex.Message);
            }
        }

        /// <summary>
        /// 打印：浏览器显示了报告时按网页打印，否则打印报告的文字内容
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            try
            {
                if (BrowserShowsHtml && webBrowser1.Document != null && webBrowser1.Document.Body != null)
                {
                    webBrowser1.ShowPrintDialog();
                    return;
                }
                _printLines = HtmlToText(_html).Split('\n');
                _printLine = 0;
                using (PrintDialog dlg = new PrintDialog())
                {
                    dlg.Document = printDocument1;
                    dlg.UseEXDialog = true;
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        printDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowMsg.Show("打印失败：" + ex.Message);
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Font font = new Font("宋体", 10F))
            {
                float lineHeight = font.GetHeight(e.Graphics) + 2;
                float y = e.MarginBounds.Top;
                while (_printLine < _printLines.Length && y + lineHeight <= e.MarginBounds.Bottom)
                {
                    RectangleF box = new RectangleF(e.MarginBounds.Left, y, e.MarginBounds.Width, lineHeight * 20);
                    SizeF size = e.Graphics.MeasureString(_printLines[_printLine], font, e.MarginBounds.Width);
                    float height = Math.Max(lineHeight, size.Height);
                    // A long line that no longer fits on this page goes to the next one (unless the page is empty).
                    if (y + height > e.MarginBounds.Bottom && y > e.MarginBounds.Top)
                    {
                        break;
                    }
                    e.Graphics.DrawString(_printLines[_printLine], font, Brushes.Black, box);
                    y += height;
                    _printLine++;
                }
            }
            e.HasMorePages = _printLine < _printLines.Length;
        }

        /// <summary>
        /// 报告的文字内容：表格的一行为一行，单元格之间用空格隔开
        /// </summary>
        private static string HtmlToText(string html)
        {
            string text = Regex.Replace(html ?? "", "<(style|title|script)[^>]*>.*?</\\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = text.Replace("\r", "").Replace("\n", "");
            text = Regex.Replace(text, "<br\\s*/?>|</(tr|p|h1|h2|table|div)>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "</t[dh]>", "　", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]+>", "");
            text = WebUtility.HtmlDecode(text);
            text = Regex.Replace(text, "[ \t]+\n", "\n");
            text = Regex.Replace(text, "\n{3,}", "\n\n");
            return text.Trim();
        }

        /// <summary>
        /// 另存为：把报告文件复制到选定的位置
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "网页文件(*.htm)|*.htm|所有文件(*.*)|*.*";
                dlg.FileName = "方案检测报告_" + _nsrsbm + "_" + _jssj + "_" + _faid + ".htm";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        File.Copy(FilePath, dlg.FileName, true);
                        Common.ShowMsg.Show("检测报告已保存到：" + dlg.FileName);
                    }
                    catch (Exception ex)
                    {
                        Common.ShowMsg.Show("保存失败：" + ex.Message);
                    }
                }
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
