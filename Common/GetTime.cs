using System;
using System.Globalization;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 所属期改变时的通知
    /// </summary>
    /// <param name="time">新的所属期，格式 yyyyMM</param>
    public delegate void delegateChanged(string time);

    /// <summary>
    /// 年月选择控件：年份和月份两个下拉框，值为 yyyyMM
    /// </summary>
    public partial class GetTime : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 年份列表的起始年
        /// </summary>
        private const int FIRST_YEAR = 2000;

        /// <summary>
        /// 年份下拉框宽度；控件比两个下拉框窄时只选年份
        /// </summary>
        private const int YEAR_WIDTH = 72;

        /// <summary>
        /// 月份下拉框的最小宽度
        /// </summary>
        private const int MONTH_MIN_WIDTH = 52;

        /// <summary>
        /// 用户选择了新的年或月
        /// </summary>
        public event delegateChanged OnPublish;

        /// <summary>
        /// 程序正在设置选择，此时不通知 OnPublish
        /// </summary>
        private bool setting;

        public GetTime()
        {
            InitializeComponent();
            int thisYear = DateTime.Now.Year;
            for (int year = FIRST_YEAR; year <= thisYear + 1; year++)
            {
                cmb_year.Items.Add(year + "年");
            }
            for (int month = 1; month <= 12; month++)
            {
                cmb_month.Items.Add(month.ToString("00") + "月");
            }
            SetTime(thisYear, DateTime.Now.Month);
            LayoutBoxes();
        }

        /// <summary>
        /// 选中的所属期，格式 yyyyMM；设置的值不是 yyyyMM 时保持原选择
        /// </summary>
        public string SelectedTime
        {
            get
            {
                return GetYear().ToString("0000") + (cmb_month.SelectedIndex + 1).ToString("00");
            }
            set
            {
                int year, month;
                if (value != null && value.Length == 6
                    && int.TryParse(value.Substring(0, 4), NumberStyles.None, CultureInfo.InvariantCulture, out year)
                    && int.TryParse(value.Substring(4, 2), NumberStyles.None, CultureInfo.InvariantCulture, out month)
                    && year >= 1900 && month >= 1 && month <= 12)
                {
                    SetTime(year, month);
                }
            }
        }

        private int GetYear()
        {
            return ParseYear(cmb_year.SelectedItem);
        }

        /// <summary>
        /// 年份项（如“2012年”）的年份
        /// </summary>
        private static int ParseYear(object item)
        {
            return int.Parse(item.ToString().TrimEnd('年'), CultureInfo.InvariantCulture);
        }

        private void SetTime(int year, int month)
        {
            setting = true;
            try
            {
                // A year outside the list extends it, so every year a caller sets can be shown.
                int first = ParseYear(cmb_year.Items[0]);
                while (year < first)
                {
                    first--;
                    cmb_year.Items.Insert(0, first + "年");
                }
                int last = first + cmb_year.Items.Count - 1;
                while (year > last)
                {
                    last++;
                    cmb_year.Items.Add(last + "年");
                }
                cmb_year.SelectedIndex = year - first;
                cmb_month.SelectedIndex = month - 1;
            }
            finally
            {
                setting = false;
            }
        }

        private void cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mouse, keyboard and wheel all end here; values set through SelectedTime do not.
            if (!setting && OnPublish != null)
            {
                OnPublish(SelectedTime);
            }
        }

        private void GetTime_Resize(object sender, EventArgs e)
        {
            LayoutBoxes();
        }

        /// <summary>
        /// 年份在左，月份在右；宽度放不下月份时只显示年份（按年选择的界面）
        /// </summary>
        private void LayoutBoxes()
        {
            int top = Math.Max(0, (this.Height - cmb_year.Height) / 2);
            int monthWidth = this.Width - YEAR_WIDTH - 2;
            if (monthWidth >= MONTH_MIN_WIDTH)
            {
                cmb_year.SetBounds(0, top, YEAR_WIDTH, cmb_year.Height);
                cmb_month.SetBounds(YEAR_WIDTH + 2, top, monthWidth, cmb_month.Height);
                cmb_month.Visible = true;
            }
            else
            {
                cmb_year.SetBounds(0, top, Math.Max(this.Width, 1), cmb_year.Height);
                cmb_month.Visible = false;
            }
        }
    }
}
