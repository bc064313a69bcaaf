/*
 * Holds one user record: name, password, validity, enabled flag and two taxpayer codes. Each value
 * sits in a private field behind a get/set property.
 */
namespace Model
{
    /// <summary>
    /// T_ALROLIO_YHDL:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class T_ALROLIO_YHDL
    {
        /// <summary>
        /// The empty constructor leaves the four strings null and both ints at 0, so Sfqy reads as
        /// 0 until it is set.
        /// </summary>
        public T_ALROLIO_YHDL()
        { }
        #region Model
        private string _yhmc;
        private string _yhmm;
        private int _yxq;
        private int _sfqy;
        private string _nsrnm;
        private string _nsrsbm;
        /// <summary>
        /// 用户名称
        /// </summary>
        public string Yhmc
        {
            set { _yhmc = value; }
            get { return _yhmc; }
        }
        /// <summary>
        /// 密码
        /// </summary>
        public string Yhmm
        {
            set { _yhmm = value; }
            get { return _yhmm; }
        }
        /// <summary>
        /// 有效期
        /// </summary>
        public int Yxq
        {
            set { _yxq = value; }
            get { return _yxq; }
        }
        /// <summary>
        /// 是否启用（1：是 0：不是）
        /// </summary>
        public int Sfqy
        {
            set { _sfqy = value; }
            get { return _sfqy; }
        }
     
        public string NSRNM
        {
            set { _nsrnm = value; }
            get { return _nsrnm; }
        }
        public string NSRSBM
        {
            set { _nsrsbm = value; }
            get { return _nsrsbm; }
        }
        #endregion Model

    }
}
