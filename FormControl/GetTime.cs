namespace FormControl
{
    /// <summary>
    /// 年月选择控件（即 Common.GetTime）
    /// </summary>
    public class GetTime : Common.GetTime
    {
    }
}
