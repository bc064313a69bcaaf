using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace ALROLIO_Forms.com.zalvarex.www
{
    /// <summary>
    /// 恒达服务网站的 Web 服务（taxglservice.asmx）客户端代理：公告、会员注册、产品注册、升级记录。
    /// 服务地址取自配置 FormControl_com_zalvarex_www_ZalvarexService。
    /// </summary>
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "ZalvarexServiceSoap", Namespace = ZalvarexService.NS)]
    public class ZalvarexService : SoapHttpClientProtocol
    {
        /// <summary>
        /// 服务的命名空间
        /// </summary>
        public const string NS = "http://www.zalvarex.example/";

        public ZalvarexService()
        {
            this.Url = global::FormControl.Properties.Settings.Default.FormControl_com_zalvarex_www_ZalvarexService;
        }

        /// <summary>
        /// 服务器上编号大于 maxid 的公告数
        /// </summary>
        /// <param name="maxid">本地最新公告的编号</param>
        /// <returns>新公告数</returns>
        [SoapDocumentMethod(NS + "CheckBBS", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int CheckBBS(int maxid)
        {
            object[] results = this.Invoke("CheckBBS", new object[] { maxid });
            return ((int)(results[0]));
        }

        /// <summary>
        /// 服务器上的全部公告（列：id, title, content, userid, createDate, replyCount, clickCount,
        /// type, zf, remark, latestReplyDate）
        /// </summary>
        [SoapDocumentMethod(NS + "GetBBS", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable GetBBS()
        {
            object[] results = this.Invoke("GetBBS", new object[0]);
            return ((DataTable)(results[0]));
        }

        /// <summary>
        /// 会员注册：以纳税人识别码和名称注册，返回会员编号（已注册的返回原编号，0 未注册）
        /// </summary>
        [SoapDocumentMethod(NS + "RegistService", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int RegistService(string nsrsbm, string nsrmc)
        {
            object[] results = this.Invoke("RegistService", new object[] { nsrsbm, nsrmc });
            return ((int)(results[0]));
        }

        /// <summary>
        /// 上报企业所用的程序版本，返回记录编号
        /// </summary>
        [SoapDocumentMethod(NS + "SaveUpdate", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int SaveUpdate(string nsrsbm, string nsrmc, string banben)
        {
            object[] results = this.Invoke("SaveUpdate", new object[] { nsrsbm, nsrmc, banben });
            return ((int)(results[0]));
        }

        /// <summary>
        /// 产品注册：核对企业的注册码，true 注册码有效
        /// </summary>
        [SoapDocumentMethod(NS + "CheckReg", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool CheckReg(string nsrsbm, string code)
        {
            object[] results = this.Invoke("CheckReg", new object[] { nsrsbm, code });
            return ((bool)(results[0]));
        }
    }
}
