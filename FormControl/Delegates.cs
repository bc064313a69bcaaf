using System.Collections.Generic;

namespace FormControl
{
    /// <summary>
    /// 首页检测结果链接：窗口标志(1-7)、检测日期、纳税人
    /// </summary>
    public delegate void formOperate(int flag, string jcrq, string nsrsbm, string nsrmc);

    /// <summary>
    /// 异常列表的返回键
    /// </summary>
    public delegate void formReturn();

    /// <summary>
    /// 异常列表单击：方案、日期、纳税人
    /// </summary>
    public delegate void dgvYjjg_CellClick(int faid, string date, string nsrsbm, string nsrmc);

    /// <summary>
    /// 异常列表双击：方案检测结果的详细信息
    /// </summary>
    public delegate void dgvYjjg_CellDBClick(string zjid, int faid, string famc, string xsjg, string fams, string zxsj, string date,
        string str_gs, string fanr, string bzmrz, string kssj, string jssj, SortedList<string, string> sd, string nsrsbm, string nsrmc, DevComponents.DotNetBar.TabControl tabControl);
}
