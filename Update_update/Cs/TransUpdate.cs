using System.Data;

namespace Update_update.Cs
{
    /// <summary>
    /// 向服务器报送本企业所用的版本
    /// </summary>
    public class TransUpdate
    {
        private string nsrsbm = "";
        private string nsrmc = "";

        /// <summary>
        /// 取本企业的纳税人识别号和名称
        /// </summary>
        public void GetNsrxx()
        {
            EvnoVik.BL.BL_SJDR bl_sjdr = new EvnoVik.BL.BL_SJDR();
            // The enterprise logged in, or else the first one recorded (single-user edition).
            DataTable dt = string.IsNullOrEmpty(Common.UserInfo.str_nsrsbm) ? bl_sjdr.Get_NSRXX() : bl_sjdr.Get_NSRXX(Common.UserInfo.str_nsrsbm);
            if (dt.Rows.Count > 0)
            {
                nsrsbm = dt.Rows[0]["nsrsbm"].ToString().Trim();
                nsrmc = dt.Rows[0]["nsrmc"].ToString().Trim();
            }
        }

        /// <summary>
        /// 报送版本号
        /// </summary>
        /// <param name="banben">版本号</param>
        /// <returns>服务器的返回值；企业信息未取到时不报送，返回0</returns>
        public int GetVserion(string banben)
        {
            if (nsrsbm == "")
            {
                return 0;
            }
            ALROLIO_Forms.com.zalvarex.www.ZalvarexService tg = new ALROLIO_Forms.com.zalvarex.www.ZalvarexService();
            return tg.SaveUpdate(nsrsbm, nsrmc, banben);
        }
    }
}
