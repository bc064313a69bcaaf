/*
 * Entity for table T_ALROLIO_DM_JYXM, with five string columns and one decimal. Each sits behind a
 * plain get/set property with no validation, and DL_JCSJ.Add_JYXM copies them into insert
 * parameters.
 */
namespace Data_Port.Model
{
	/// <summary>
	/// T_ALROLIO_DM_JYXM:实体类
	/// </summary>
	public class T_ALROLIO_DM_JYXM
	{
      	#region Model
    private string _zsxmdm;
    private string _zspmdm;
    private string _jyxmdm;
    private string _jyxmmc;
    private string _jyxmlx;
    /// <summary>
    /// A decimal defaults to 0, so an unset YSSDL is written as 0 rather than NULL.
    /// </summary>
    private decimal  _yssdl;
    
    public string ZSXMDM
    {
        set { _zsxmdm = value; }
        get { return _zsxmdm; }
    }
    public string ZSPMDM
    {
        set { _zspmdm = value; }
        get { return _zspmdm; }
    }
    public string JYXMDM
    {
        set { _jyxmdm = value; }
        get { return _jyxmdm; }
    }
    public string JYXMMC
    {
        set { _jyxmmc = value; }
        get { return _jyxmmc; }
    }
    public string JYXMLX
    {
        set { _jyxmlx = value; }
        get { return _jyxmlx; }
    }
    public decimal YSSDL
    {
        set { _yssdl = value; }
        get { return _yssdl; }
    }
    #endregion
	}
}
