namespace Model
{
   /// <summary>
   /// 项目版本的一行：版本号、升级时间、说明、数据库与程序路径、是否启用。
   /// </summary>
   public class T_ALROLIO_XMBB
    {
       public int _BBH;
       public string _SJSJ;
       private string _ms;
       private string _sjklj;
       private string _cxlj;
       private int _sfqy;

       /// <summary>
       /// 版本号
       /// </summary>
       public int BBH
       {
           get { return _BBH; }
           set { _BBH = value; }
       }
       /// <summary>
       /// 升级时间
       /// </summary>
       public string SJSJ
       {
           get { return _SJSJ; }
           set { _SJSJ = value; }
       }
       public string MS
       {
           get { return _ms; }
           set { _ms = value; }
       }
       public string SJKLJ
       {
           get { return _sjklj; }
           set { _sjklj = value; }
       }
       public string CXLJ
       {
           get { return _cxlj; }
           set { _cxlj = value; }
       }
       /// <summary>
       /// 1 启用，0 停用
       /// </summary>
       public int SFQY
       {
           get { return _sfqy; }
           set { _sfqy = value; }
       }
    }
}
