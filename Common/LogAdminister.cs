/*
 * Writes, reads back and deletes monthly log files under UserInfo.exe_path\log. It also checks the
 * age of a per-edition file in the user's Personal folder and reads a Banben.xml setting. LogWrite
 * chooses a template by LogType and fills its {n} placeholders through stringConnect. It then
 * appends a ";0", ";1" or ";2" mark, and logFileWrite prefixes the user name and timestamp before
 * appending the line to that month's yyyyMM.log. GetLogList and LogDelByMonth walk the same yyyyMM
 * file names across a month range. Every public static method catches all exceptions and falls
 * back to doing nothing or to returning an empty list, false, "0" or 0.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AutoUpdate;

namespace Common
{
    /// <summary>
    /// 日志管理类
    /// </summary>
    public class LogAdminister
    {
        /// <summary>
        /// 系统启用加密关键字
        /// </summary>
        private const string LOG_STRING_START = "bVjg9CWT/Z0ykfKFwX3hXQ==";

        /// <summary>
        /// 系统启用加密关键字
        /// </summary>
        private const string LOG_STRING_END = "Etg4WJYZrl/bZ5vwTbHN/w==";

        /// <summary>
        /// 系统启用加密关键字
        /// </summary>
        private const string LOG_STRING_ERROR = "ZK6X6w41lBK2K5uRYnutFpM0I0JqkyAI";

        /// <summary>
        /// 系统启用加密关键字
        /// </summary>
        private const string LOG_STRING_NONE = "FuJ2lkq4gls=";

        /// <summary>
        /// 系统启用加密关键字
        /// </summary>
        private const string LOG_STRING_EXPORT = "ZzBJivFibSB0YERAbZSuJA==";

        /// <summary>
        /// 系统启用加密关键字
        /// </summary>
        private const string LOG_STRING_EXAMINE = "OxzBVP2d4kT46JJmWhk5PjK7md3PhrnVXIec0sF1sKMu2dOuwaCEQQ==";

        /// <summary>
        /// 系统启用加密关键字
        /// </summary>
        private const string LOG_STRING_REPORT = "NpgVH3W1IWTVUHgp4BHkjw==";

        #region 变量声明

        /// <summary>
        /// Each private _LOG_ELEMENT_ constant is read only by the public property of the same name
        /// without the leading underscore. That property passes the constant to
        /// CreateShortcuts.Decrypt, so changing a constant changes what callers receive.
        /// </summary>
        private const string _LOG_ELEMENT_DL = "RjDNtOU02az73RIQqMuPEA==";

        private const string _LOG_ELEMENT_YHDL = "cBcQqKUD+h1crQjIMqiW6a/qBmFR7SnN";

        private const string _LOG_ELEMENT_YHDLCL = "cBcQqKUD+h3F27FWR4neNPvdEhCoy48Q";

        private const string _LOG_ELEMENT_SBSJCXBT = "vjfBT93PAF9MnwXcMXyqyPvdEhCoy48Q";

        private const string _LOG_ELEMENT_HDSJDL = "E4N+yLtkwjIzaYRjaQBhI/vdEhCoy48Q";

        private const string _LOG_ELEMENT_QYSDSCX = "psGKPOKNIq1KfCO/DZblBF+Vy6sM2sH934AoJiqmf1w=";

        private const string _LOG_ELEMENT_SYSJ = "rmZdAiZ46LpcrQjIMqiW6a/qBmFR7SnN";

        private const string _LOG_ELEMENT_SBSJSQ = "vjfBT93PAF8mTYJZQSz8/MRsBhNASQ9y";

        private const string _LOG_ELEMENT_SBSJXQ = "vjfBT93PAF+LcEWsnmZpL8RsBhNASQ9y";

        private const string _LOG_ELEMENT_QYSJSQ = "psGKPOKNIq1KfCO/DZblBLyfydcosI6881E8OL16fZX73RIQqMuPEA==";

        private const string _LOG_ELEMENT_QYSJXQ = "psGKPOKNIq1KfCO/DZblBGzUNAMCrPVb81E8OL16fZX73RIQqMuPEA==";

        private const string _LOG_ELEMENT_SJZLSQ = "4wflN0RhNDlD8YS18KRD2MRsBhNASQ9y";

        private const string _LOG_ELEMENT_SJZLXQ = "4wflN0RhNDnCp48ymIycfsRsBhNASQ9y";

        private const string _LOG_ELEMENT_JCSJ = "JKoLqzBu/8atwqU0o2Ql2A==";

        private const string _LOG_ELEMENT_JCSJCL = "JKoLqzBu/8bhuyuXpfMwUg==";

        private const string _LOG_ELEMENT_SYKSJC = "iS7A6dXGLOqmpqc6JqwKqvvdEhCoy48Q";

        private const string _LOG_ELEMENT_SJZLSJXS = "4wflN0RhNDnigEjegeNLJvd0XYbKP4py";

        private const string _LOG_ELEMENT_SJZLKSDL = "4wflN0RhNDmbDUwYZpQFvkzDeLiDYiUb";

        private const string _LOG_ELEMENT_SJZLGJXX = "4wflN0RhNDk3eQMyTHoBk/d0XYbKP4py";

        private const string _LOG_ELEMENT_SBSJDC = "vjfBT93PAF/Uu5VI9fJPVkzDeLiDYiUb";

        private const string _LOG_ELEMENT_QYSDSDC = "psGKPOKNIq1KfCO/DZblBH1TKd40MxvOEZws+/gmo31DpBcY6coegA==";

        private const string _LOG_ELEMENT_SWSJCL = "rmZdAiZ46LrF27FWR4neNPvdEhCoy48Q";

        private const string _LOG_ELEMENT_SJDLLOAD = "eI3t14PhwZxcrQjIMqiW6a/qBmFR7SnN";

        private const string _LOG_ELEMENT_SJDLKSDL = "zRDLYTiG0iX3dF2Gyj+Kcg==";

        private const string _LOG_ELEMENT_SJDLCL = "eI3t14PhwZzF27FWR4neNPvdEhCoy48Q";

        private const string _LOG_ELEMENT_SBSJLOAD = "vjfBT93PAF9crQjIMqiW6a/qBmFR7SnN";

        private const string _LOG_ELEMENT_SBSJCL = "vjfBT93PAF/F27FWR4neNPvdEhCoy48Q";

        private const string _LOG_ELEMENT_CX = "TJ8F3DF8qsj73RIQqMuPEA==";

        private const string _LOG_ELEMENT_SJQRLOAD = "9PfUPvL3gYhcrQjIMqiW6a/qBmFR7SnN";

        private const string _LOG_ELEMENT_SJQRCL = "9PfUPvL3gYjF27FWR4neNPvdEhCoy48Q";

        private const string _LOG_ELEMENT_FG = "dt6ZEz3Z9Zr73RIQqMuPEA==";

        private const string _LOG_ELEMENT_XTSZLOAD = "o8CmabaWVqBcrQjIMqiW6a/qBmFR7SnN";

        private const string _LOG_ELEMENT_XTSZCL = "o8CmabaWVqDF27FWR4neNPvdEhCoy48Q";

        private const string _LOG_ELEMENT_YHGLUPDL = "z3a5FfA9+rQK91FzQ5L6PT09sIOP0MxLTMN4uINiJRs=";

        private const string _LOG_ELEMENT_YHGLINSUP = "z3a5FfA9+rT74cO/JqFkgvd0XYbKP4py";

        private const string _LOG_ELEMENT_XTSJLOAD = "wF6Rx/H8XAdcrQjIMqiW6a/qBmFR7SnN";

        private const string _LOG_ELEMENT_XTSJCL = "wF6Rx/H8XAfF27FWR4neNPvdEhCoy48Q";

        private const string _LOG_ELEMENT_XTZXUP = "Gpxtm5tFyM+uA0l1KZROCPd0XYbKP4py";

        private const string _LOG_ELEMENT_SFXCLOAD = "OERnMr1BTdNcrQjIMqiW6a/qBmFR7SnN";

        private const string _LOG_ELEMENT_SFXCCL = "OERnMr1BTdPF27FWR4neNPvdEhCoy48Q";

        private const string _LOG_ELEMENT_FXTSLOAD = "/4/rEFCDilFcrQjIMqiW6a/qBmFR7SnN";

        private const string _LOG_ELEMENT_FXTSCL = "/4/rEFCDilHF27FWR4neNPvdEhCoy48Q";

        private const string _LOG_ELEMENT_FWLOAD = "AD+zRr7MUr+twqU0o2Ql2A==";

        private const string _LOG_ELEMENT_FWCL = "AD+zRr7MUr/huyuXpfMwUg==";

        private const string _LOG_ELEMENT_SFXCXX = "OERnMr1BTdMfCF0w6qQVw/vdEhCoy48Q";

        private const string _LOG_ELEMENT_SWFXXX = "QpMWf2zxl3MfCF0w6qQVw/vdEhCoy48Q";

        private const string _LOG_ELEMENT_SFXCSZ = "OERnMr1BTdO1zexbDwysikzDeLiDYiUb";

        private const string _LOG_ELEMENT_SFXCHJ = "OERnMr1BTdNt9wUVVsKWgUzDeLiDYiUb";

        private const string _LOG_ELEMENT_SWFXSZ = "QpMWf2zxl3O1zexbDwysikzDeLiDYiUb";

        private const string _LOG_ELEMENT_SWFXHJ = "QpMWf2zxl3Nt9wUVVsKWgUzDeLiDYiUb";

        private const string _LOG_ELEMENT_JGXXLOAD = "uUov5/CPq9RxBlfUA7BUY63CpTSjZCXY";

        private const string _LOG_ELEMENT_JGXXCL = "uUov5/CPq9RxBlfUA7BUY+G7K5el8zBS";

        private const string _LOG_ELEMENT_YJJGLOAD = "mMHAvo2Z5/zDoP8k3Nq0GK3CpTSjZCXY";

        private const string _LOG_ELEMENT_YJJGCL = "mMHAvo2Z5/zDoP8k3Nq0GOG7K5el8zBS";

        private const string _LOG_ELEMENT_SYCLEAR = "uK1RU5986N1Mw3i4g2IlGw==";

        private const string _LOG_ELEMENT_SYXX = "zPPHsljs7ctMw3i4g2IlGw==";

        private const string _LOG_ELEMENT_FSZCX = "JVzMSz/fxObfgCgmKqZ/XA==";

        private const string _LOG_ELEMENT_YJXSCX = "mMHAvo2Z5/y8/amRW+34Mvd0XYbKP4py";

        /// <summary>
        /// 登录
        /// </summary>
        public static string LOG_ELEMENT_DL
        {
            // Every LOG_ELEMENT_ getter calls CreateShortcuts.Decrypt again on each read and keeps
            // no cached result. Callers that use one element repeatedly pay for the call each
            // time.
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_DL); }
        }

        /// <summary>
        /// 用户登录
        /// </summary>
        public static string LOG_ELEMENT_YHDL
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_YHDL); }
        }

        /// <summary>
        /// 用户登录出错
        /// </summary>
        public static string LOG_ELEMENT_YHDLCL
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_YHDLCL); }
        }

        /// <summary>
        /// 申报数据查询报表
        /// </summary>
        public static string LOG_ELEMENT_SBSJCXBT
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SBSJCXBT); }
        }

        /// <summary>
        /// 汇夺市场导入
        /// </summary>
        public static string LOG_ELEMENT_HDSJDL
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_HDSJDL); }
        }

        /// <summary>
        /// 企业所得税查询
        /// </summary>
        public static string LOG_ELEMENT_QYSDSCX
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_QYSDSCX); }
        }

        /// <summary>
        /// 税源
        /// </summary>
        public static string LOG_ELEMENT_SYSJ
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SYSJ); }
        }

        /// <summary>
        /// 申报数据申请
        /// </summary>
        public static string LOG_ELEMENT_SBSJSQ
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SBSJSQ); }
        }

        /// <summary>
        /// 申报数据下发
        /// </summary>
        public static string LOG_ELEMENT_SBSJXQ
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SBSJXQ); }
        }

        /// <summary>
        /// 企业所得税数据申请
        /// </summary>
        public static string LOG_ELEMENT_QYSJSQ
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_QYSJSQ); }
        }

        /// <summary>
        /// 企业所得税数据下发
        /// </summary>
        public static string LOG_ELEMENT_QYSJXQ
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_QYSJXQ); }
        }

        /// <summary>
        /// 税源专列数据申请
        /// </summary>
        public static string LOG_ELEMENT_SJZLSQ
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SJZLSQ); }
        }

        /// <summary>
        /// 税源专列数据下发
        /// </summary>
        public static string LOG_ELEMENT_SJZLXQ
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SJZLXQ); }
        }

        /// <summary>
        /// 解除数据
        /// </summary>
        public static string LOG_ELEMENT_JCSJ
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_JCSJ); }
        }

        /// <summary>
        /// 解除数据出错
        /// </summary>
        public static string LOG_ELEMENT_JCSJCL
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_JCSJCL); }
        }

        /// <summary>
        /// 税源数据查询
        /// </summary>
        public static string LOG_ELEMENT_SYKSJC
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SYKSJC); }
        }

        /// <summary>
        /// 税源专列数据显示
        /// </summary>
        public static string LOG_ELEMENT_SJZLSJXS
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SJZLSJXS); }
        }

        /// <summary>
        /// 税源专列快速定位
        /// </summary>
        public static string LOG_ELEMENT_SJZLKSDL
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SJZLKSDL); }
        }

        /// <summary>
        /// 税源专列过季信息
        /// </summary>
        public static string LOG_ELEMENT_SJZLGJXX
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SJZLGJXX); }
        }

        /// <summary>
        /// 申报数据导出
        /// </summary>
        public static string LOG_ELEMENT_SBSJDC
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SBSJDC); }
        }

        /// <summary>
        /// 企业所得税导出
        /// </summary>
        public static string LOG_ELEMENT_QYSDSDC
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_QYSDSDC); }
        }

        /// <summary>
        /// 税务数据处理
        /// </summary>
        public static string LOG_ELEMENT_SWSJCL
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SWSJCL); }
        }

        /// <summary>
        /// 数据导入导出主窗口加载
        /// </summary>
        public static string LOG_ELEMENT_SJDLLOAD
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SJDLLOAD); }
        }

        /// <summary>
        /// 数据导入导出快速定位
        /// </summary>
        public static string LOG_ELEMENT_SJDLKSDL
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SJDLKSDL); }
        }

        /// <summary>
        /// 数据导入导出出错
        /// </summary>
        public static string LOG_ELEMENT_SJDLCL
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SJDLCL); }
        }

        /// <summary>
        /// 申报数据查询列表加载
        /// </summary>
        public static string LOG_ELEMENT_SBSJLOAD
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SBSJLOAD); }
        }

        /// <summary>
        /// 申报数据出错
        /// </summary>
        public static string LOG_ELEMENT_SBSJCL
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SBSJCL); }
        }

        /// <summary>
        /// 财行
        /// </summary>
        public static string LOG_ELEMENT_CX
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_CX); }
        }

        /// <summary>
        /// 数据确认加载
        /// </summary>
        public static string LOG_ELEMENT_SJQRLOAD
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SJQRLOAD); }
        }

        /// <summary>
        /// 数据确认出错
        /// </summary>
        public static string LOG_ELEMENT_SJQRCL
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SJQRCL); }
        }

        /// <summary>
        /// 分公司
        /// </summary>
        public static string LOG_ELEMENT_FG
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_FG); }
        }

        /// <summary>
        /// 系统设置加载
        /// </summary>
        public static string LOG_ELEMENT_XTSZLOAD
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_XTSZLOAD); }
        }

        /// <summary>
        /// 系统设置出错
        /// </summary>
        public static string LOG_ELEMENT_XTSZCL
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_XTSZCL); }
        }

        /// <summary>
        /// 用户管理更新登录
        /// </summary>
        public static string LOG_ELEMENT_YHGLUPDL
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_YHGLUPDL); }
        }

        /// <summary>
        /// 用户更新或插入登录
        /// </summary>
        public static string LOG_ELEMENT_YHGLINSUP
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_YHGLINSUP); }
        }

        /// <summary>
        /// 系统升级
        /// </summary>
        public static string LOG_ELEMENT_XTSJLOAD
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_XTSJLOAD); }
        }

        /// <summary>
        /// 系统升级出错
        /// </summary>
        public static string LOG_ELEMENT_XTSJCL
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_XTSJCL); }
        }

        /// <summary>
        /// 除系统升级外插入登录
        /// </summary>
        public static string LOG_ELEMENT_XTZXUP
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_XTZXUP); }
        }

        /// <summary>
        /// 税费新媒体加载
        /// </summary>
        public static string LOG_ELEMENT_SFXCLOAD
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SFXCLOAD); }
        }

        /// <summary>
        /// 税费新媒体出错
        /// </summary>
        public static string LOG_ELEMENT_SFXCCL
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SFXCCL); }
        }

        /// <summary>
        /// 分析图式加载
        /// </summary>
        public static string LOG_ELEMENT_FXTSLOAD
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_FXTSLOAD); }
        }

        /// <summary>
        /// 分析图式出错
        /// </summary>
        public static string LOG_ELEMENT_FXTSCL
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_FXTSCL); }
        }

        /// <summary>
        /// 服务加载
        /// </summary>
        public static string LOG_ELEMENT_FWLOAD
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_FWLOAD); }
        }

        /// <summary>
        /// 服务出错
        /// </summary>
        public static string LOG_ELEMENT_FWCL
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_FWCL); }
        }

        /// <summary>
        /// 税费新媒体查询
        /// </summary>
        public static string LOG_ELEMENT_SFXCXX
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SFXCXX); }
        }

        /// <summary>
        /// 税务分析信息
        /// </summary>
        public static string LOG_ELEMENT_SWFXXX
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SWFXXX); }
        }

        /// <summary>
        /// 税费新媒体设置
        /// </summary>
        public static string LOG_ELEMENT_SFXCSZ
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SFXCSZ); }
        }

        /// <summary>
        /// 税费新媒体汇集
        /// </summary>
        public static string LOG_ELEMENT_SFXCHJ
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SFXCHJ); }
        }

        /// <summary>
        /// 税务分析设置
        /// </summary>
        public static string LOG_ELEMENT_SWFXSZ
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SWFXSZ); }
        }

        /// <summary>
        /// 税务分析汇集
        /// </summary>
        public static string LOG_ELEMENT_SWFXHJ
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SWFXHJ); }
        }

        /// <summary>
        /// 接管信息加载
        /// </summary>
        public static string LOG_ELEMENT_JGXXLOAD
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_JGXXLOAD); }
        }

        /// <summary>
        /// 接管信息出错
        /// </summary>
        public static string LOG_ELEMENT_JGXXCL
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_JGXXCL); }
        }

        /// <summary>
        /// 移交接管加载
        /// </summary>
        public static string LOG_ELEMENT_YJJGLOAD
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_YJJGLOAD); }
        }

        /// <summary>
        /// 移交接管出错
        /// </summary>
        public static string LOG_ELEMENT_YJJGCL
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_YJJGCL); }
        }

        /// <summary>
        /// 数源清理
        /// </summary>
        public static string LOG_ELEMENT_SYCLEAR
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SYCLEAR); }
        }

        /// <summary>
        /// 税源信息
        /// </summary>
        public static string LOG_ELEMENT_SYXX
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_SYXX); }
        }

        /// <summary>
        /// 非税_政策查询
        /// </summary>
        public static string LOG_ELEMENT_FSZCX
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_FSZCX); }
        }

        /// <summary>
        /// 移交_销售查询
        /// </summary>
        public static string LOG_ELEMENT_YJXSCX
        {
            get { return CreateShortcuts.Decrypt(_LOG_ELEMENT_YJXSCX); }
        }

        #endregion

        /// <summary>
        /// 日志结构体
        /// </summary>
        public struct LogStruct
        {
            /// <summary>
            /// user holds UserInfo.user_name as it was at write time, and date holds
            /// DateTime.Now.ToString() in the culture format current at write time.
            /// </summary>
            public string user;
            public string date;
            /// <summary>
            /// content is the template after placeholder substitution. mark is the trailing "0",
            /// "1" or "2" that LogWrite appends, with any '\r' removed by GetLogList.
            /// </summary>
            public string content;
            public string mark;
        }

        /// <summary>
        /// 枚举-日志类型
        /// </summary>
        public enum LogType
        {
            /// <summary>
            /// Only these seven members have distinct values. Every later name is an alias of one
            /// of them, and LogWrite's switch and its mark logic see only the shared value.
            /// </summary>
            start,
            end,
            error,
            none,
            export,
            examine,
            report,
            /// <summary>
            /// Aliases such as Begin, before and GN have the same numeric value as start. Passing
            /// LogType.GN therefore uses the start template and gets mark ";0".
            /// </summary>
            logMsgTypeStart = start,
            Begin = start,
            before = start,
            enter = start,
            OperBefore = start,
            BRIEF = start,
            GN = start,
            logMsgTypeEnd = end,
            End = end,
            LOG_END = end,
            after = end,
            leave = end,
            OperAfter = end,
            COMPLETE = end,
            finish = end,
            result = end,
            CG = end,
            success = end,
            /// <summary>
            /// Every alias in this error group (LOG_ERR through faile) behaves exactly like error,
            /// including the ";1" mark.
            /// </summary>
            LOG_ERR = error,
            logMsgTypeException = error,
            Exception = error,
            EXCEPTION = error,
            LogError = error,
            CF = error,
            faile = error,
            LOG_INF = none,
            LOG_INFs = none,
            info = none,
            LogEvent = none,
            Other = none,
            /// <summary>
            /// G equals examine, so it uses the examine template and gets mark ";0", not the ";2"
            /// that export and report receive.
            /// </summary>
            G = examine,
            /// <summary>
            /// This member also maps to none, so it writes the none template with mark ";0".
            /// </summary>
            数据导入_申报数据导入 = none
        }

        /// <summary>
        /// 日志写入日志文件
        /// </summary>
        /// <param name="type">日志类型</param>
        /// <param name="elements">日志元素</param>
        public static void LogWrite(LogType type, params string[] elements)
        {
            // All failures are swallowed here, including template decryption, substitution,
            // directory creation and file writing. A call to LogWrite never throws, and a failed
            // write leaves no trace.
            try
            {
                // If a value matches none of the seven cases, such as an integer cast to LogType,
                // the template stays empty. The written line then holds only the prefix and the
                // mark.
                string template = "";
                switch (type)
                {
                    case LogType.start:
                        template = CreateShortcuts.Decrypt(LOG_STRING_START);
                        break;
                    case LogType.end:
                        template = CreateShortcuts.Decrypt(LOG_STRING_END);
                        break;
                    case LogType.error:
                        template = CreateShortcuts.Decrypt(LOG_STRING_ERROR);
                        break;
                    case LogType.none:
                        template = CreateShortcuts.Decrypt(LOG_STRING_NONE);
                        break;
                    case LogType.export:
                        template = CreateShortcuts.Decrypt(LOG_STRING_EXPORT);
                        break;
                    case LogType.examine:
                        template = CreateShortcuts.Decrypt(LOG_STRING_EXAMINE);
                        break;
                    case LogType.report:
                        template = CreateShortcuts.Decrypt(LOG_STRING_REPORT);
                        break;
                }

                // Placeholders {0}, {1} and so on in the chosen template are replaced by elements
                // in argument order. If substitution fails, stringConnect returns an empty string
                // and the mark is still appended.
                template = stringConnect(template, elements);

                // The mark becomes the fourth ';'-separated field of the stored line. For example,
                // LogType.faile (equal to error) ends with ";1", LogType.export ends with ";2",
                // and LogType.info ends with ";0".
                if (type == LogType.error)
                {
                    template += ";1";
                }
                else if ((type == LogType.report) || (type == LogType.export))
                {
                    template += ";2";
                }
                else
                {
                    template += ";0";
                }

                // logFileWrite adds "user;timestamp;" in front. A finished line therefore reads
                // user;timestamp;content;mark, which is the four-part shape GetLogList expects.
                logFileWrite(template);
            }
            catch
            { }
        }

        /// <summary>
        /// 读取某个月日志
        /// </summary>
        /// <param name="monStart">开始月份</param>
        /// <param name="monEnd">结束月份</param>
        /// <returns>日志列表</returns>
        public static List<LogStruct> GetLogList(string monStart, string monEnd)
        {
            // The same list instance is returned on every exit path. Invalid input gives an empty
            // list, and a failure part-way gives whatever was collected up to that point.
            List<LogStruct> logList = new List<LogStruct>();

            try
            {
                // Both bounds must be six-character yyyyMM strings such as "202401". Any other
                // length yields an empty list without touching the disk.
                if (monStart.Length != 6 || monEnd.Length != 6)
                {
                    return logList;
                }

                if (!checkNum(monStart) || !checkNum(monEnd))
                {
                    return logList;
                }

                // A reversed range is rejected. For example, "202405" to "202402" returns an empty
                // list, while equal bounds are allowed.
                if (int.Parse(monStart) > int.Parse(monEnd))
                {
                    return logList;
                }

                string monBegin = monStart;
                string fileName = "";

                // The do-while body runs before the first comparison, so the start month's file is
                // always examined at least once.
                do
                {
                    // The file name is built exactly like logFileWrite's name,
                    // UserInfo.exe_path\log\yyyyMM.log. A month with no file is simply skipped.
                    fileName = UserInfo.exe_path + "\\log\\" + monBegin + ".log";
                    if (System.IO.File.Exists(fileName))
                    {
                        System.IO.StreamReader sr = new System.IO.StreamReader(fileName);
                        // The whole file is read into memory and split on '\n' only. Lines written
                        // with WriteLine may still end in '\r', which is stripped from the last
                        // field below. A trailing empty piece after the final newline is dropped
                        // by the length test.
                        string[] arr = sr.ReadToEnd().Split('\n');

                        for (int i = 0; i < arr.Length; i++)
                        {
                            string[] tmp_arr = arr[i].Split(';');

                            // Only lines with exactly four ';'-separated parts are kept. A user
                            // name, timestamp or content that contains its own ';' produces more
                            // parts, and that entry is silently left out.
                            if (tmp_arr.Length == 4)
                            {
                                LogStruct log = new LogStruct();
                                log.user = tmp_arr[0];
                                log.date = tmp_arr[1];
                                log.content = tmp_arr[2];
                                // Removing '\r' keeps mark values comparable to "0", "1" and "2"
                                // when lines end with a carriage return.
                                log.mark = tmp_arr[3].Replace("\r", "");
                                logList.Add(log);
                            }
                        }

                        // The reader is closed only after parsing completes. If an exception
                        // occurs first, control jumps to the catch, which returns the entries
                        // gathered so far.
                        sr.Close();
                    }

                    // The next month is computed by Data_Disposal.ADD_Month. The loop condition
                    // compares the result with monEnd as an integer, and integers order yyyyMM
                    // values chronologically, for example 202312 < 202401.
                    monBegin = Data_Disposal.ADD_Month(monBegin, 1);
                }
                while (int.Parse(monBegin) <= int.Parse(monEnd));

                return logList;
            }
            catch
            {
                // A failure at any point, including in ADD_Month or int.Parse, ends the walk and
                // returns the partial list rather than throwing.
                return logList;
            }
        }

        /// <summary>
        /// 根据月份删除日志
        /// </summary>
        /// <param name="monStart">开始月份</param>
        /// <param name="monEnd">结束月份</param>
        public static void LogDelByMonth(string monStart, string monEnd)
        {
            // This method applies the same three checks as GetLogList: six characters, numeric,
            // and start not after end. Failing any of them makes it a no-op.
            try
            {
                if (monStart.Length != 6 || monEnd.Length != 6)
                {
                    return;
                }

                if (!checkNum(monStart) || !checkNum(monEnd))
                {
                    return;
                }

                if (int.Parse(monStart) > int.Parse(monEnd))
                {
                    return;
                }

                string monBegin = monStart;
                string fileName = "";

                // Each existing yyyyMM.log from the start month through the end month is deleted.
                // An exception on one file stops the loop, so later months in the range are kept.
                do
                {
                    fileName = UserInfo.exe_path + "\\log\\" + monBegin + ".log";
                    if (System.IO.File.Exists(fileName))
                    {
                        System.IO.File.Delete(fileName);
                    }

                    monBegin = Data_Disposal.ADD_Month(monBegin, 1);
                }
                while (int.Parse(monBegin) <= int.Parse(monEnd));
            }
            catch
            { }
        }

        /// <summary>
        /// 日志写入文件
        /// </summary>
        /// <param name="logContent">日志内容</param>
        private static void logFileWrite(string logContent)
        {
            // The log directory is created on demand, so the first write after install or after
            // manual removal still succeeds.
            string logFile = UserInfo.exe_path + "\\log";

            if (!System.IO.Directory.Exists(logFile))
            {
                System.IO.Directory.CreateDirectory(logFile);
            }

            StreamWriter sw;
            // The month is padded to two digits. March 2024 becomes "202403.log", matching the
            // six-character names that GetLogList and LogDelByMonth look for.
            logFile = logFile + "\\" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString().PadLeft(2, '0') + ".log";

            // With append set to true, an existing monthly file is extended and a missing one is
            // created.
            sw = new StreamWriter(logFile, true);

            // The caller's logContent already ends in ";mark". Adding the user name and
            // DateTime.Now.ToString() in front yields the four fields that the reader splits on
            // ';'.
            sw.WriteLine(UserInfo.user_name + ";" + DateTime.Now.ToString() + ";" + logContent);			//创建StreamWriter实例，并将信息写入目标文件
            sw.Flush();

            // Exceptions here are not caught locally. They propagate to LogWrite's catch, which
            // ignores them.
            sw.Close();								//刷新缓冲区并将缓冲区数据写入文件后关闭文件sw对象

        }

        /// <summary>
        /// 拼接字符串
        /// </summary>
        /// <param name="templet">模板</param>
        /// <param name="elements">元素</param>
        /// <returns>拼接后字符串</returns>
        private static string stringConnect(string templet, string[] elements)
        {
            // Each element i replaces every "{i}" in the template. For example, "{0} in {1}" with
            // ["Load", "Main"] becomes "Load in Main". A placeholder with no matching element
            // stays as literal text.
            try
            {
                for (int i = 0; i < elements.Length; i++)
                {
                    // A null element removes its placeholder, because string.Replace treats a null
                    // replacement as empty.
                    templet = templet.Replace("{" + i.ToString() + "}", elements[i]);
                }

                return templet;
            }
            catch (Exception)
            {
                // Any exception, such as a null elements array, yields an empty string instead of
                // a partially filled template.
                return "";
            }
        }

        /// <summary>
        /// 检查字符串是否为数字
        /// </summary>
        /// <param name="strNum">字符串</param>
        /// <returns>true/false</returns>
        private static bool checkNum(string strNum)
        {
            // A string counts as numeric exactly when int.Parse accepts it. Format errors and
            // Int32 overflow both give false.
            try
            {
                int.Parse(strNum);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #region 版本校验

        /// <summary>
        /// 创建初始日志
        /// </summary>
        public static void createLog(string banben)
        {
            // Creates an empty marker file named with the supplied banben in the user's Personal
            // folder, and only when that file is absent. An existing file keeps its original
            // creation time, which the age checks below depend on.
            try
            {
                // The Personal folder is usually present already. The directory is still created
                // if missing so that File.Create cannot fail on an absent path.
                string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                string fileName = "ALROLIO_Client_" + banben + ".log";
                bool exis = System.IO.Directory.Exists(path);
                if (!exis)
                    System.IO.Directory.CreateDirectory(path);

                exis = System.IO.File.Exists(path + "\\" + fileName);
                if (!exis)
                    System.IO.File.Create(path + "\\" + fileName).Close();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// 判定Key文件是否存在
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <returns>判定结果</returns>
        public static bool checkSet_Key(string path)
        {
            try
            {
                // Only Key.txt directly inside the given directory is tested. Its contents are not
                // read.
                string key_file = "Key.txt";

                if (System.IO.File.Exists(path + "\\" + key_file))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 判定日志版本是否过期
        /// </summary>
        /// <param name="path">地址</param>
        /// <returns>真假</returns>
        public static bool checkLog(string path, string banben)
        {
            try
            {
                // The path argument is not a location being checked. It is written as the text
                // content of the per-edition file in the Personal folder.
                string tomDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string log_file = "ALROLIO_Client_" + banben + ".log";

                string tmpPath = UserInfo.exe_path + "\\log";
                tmpPath = tomDir + "\\" + log_file;
                try
                {
                    StreamWriter sw;					//创建StreamWriter对象sw
                    // Passing false opens the file for overwrite rather than append. If the file
                    // does not exist yet, this write creates it. Any write failure is ignored and
                    // the age check still runs.
                    sw = new StreamWriter(tmpPath, false);

                    sw.WriteLine(path);
                    sw.Flush();

                    sw.Close();

                }
                catch (Exception)
                {
                }

                // The result is true while creation time plus three months is still in the future.
                // For example, a file created on the 10th of January passes on the 9th of April
                // and fails from the 10th of April onward.
                DateTime DiskUse = System.IO.File.GetCreationTime(tomDir + "\\" + log_file);
                if (DiskUse.AddMonths(3) > DateTime.Now)
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 获取试用日志日期
        /// </summary>
        /// <returns>日志日期</returns>
        public static string getCheckDay()
        {
            // Returns the whole days left in a three-month window measured from the creation time
            // of ALROLIO_Client.log. The number is returned as a string and falls back to "0" on
            // any exception.
            try
            {
                string tomDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string log_file = "ALROLIO_Client.log";

                // This overload reads ALROLIO_Client.log, with no edition suffix.
                DateTime DiskUse = System.IO.File.GetCreationTime(tomDir + "\\" + log_file);

                // TimeSpan.Days truncates toward zero. For a file created on the 1st of January
                // and checked at the same time of day on the 1st of March, the result is 1 April
                // minus 1 March, which gives "31". Once the window has passed, the value becomes
                // negative.
                return (DiskUse.AddMonths(3) - DateTime.Now).Days.ToString();
            }
            catch (Exception)
            {
                return "0";
            }
        }

        /// <summary>
        /// 获取指定授权月时间
        /// </summary>
        /// <param name="months">月份</param>
        /// <returns>授权月日期</returns>
        public static int getCheckDay(int months)
        {
            try
            {
                string tomDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                // Unlike the string overload, this version builds the file name from
                // UserInfo.banben. It reads the same file that createLog produces when createLog
                // is called with that edition value.
                string log_file = "ALROLIO_Client_" + UserInfo.banben + ".log";

                DateTime DiskUse = System.IO.File.GetCreationTime(tomDir + "\\" + log_file);

                // The window length is set by the caller. For example, months = 6 on a file
                // created on the 1st of January gives the days remaining until the 1st of July,
                // which is negative after that date. Exceptions return 0.
                TimeSpan timeDifference = (DiskUse.AddMonths(months) - DateTime.Now);

                return timeDifference.Days;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        #endregion
        
        /// <summary>
        /// 检查版本
        /// </summary>
        /// <returns>0：用户版；1：管理版</returns>
        public int CheckBanben()
        {
            // Defaults to 0 (user edition). Only an exact, case-sensitive "manager" value switches
            // the result to 1.
            int banben = 0;
            XmlFiles xmlfile = null;     //本地Xml路径
            string Concern = null;      //名称

            //检查本地是否有Xml文件，确认版本
            string local_xmlPath = UserInfo.applicationPath + "\\Banben.xml";
            // A missing Banben.xml in UserInfo.applicationPath is treated as the user edition.
            // Note that this folder comes from applicationPath, not from the exe_path used by the
            // log methods.
            if (!System.IO.File.Exists(local_xmlPath))
            {
                banben = 0;
            }
            else
            {
                xmlfile = new XmlFiles(local_xmlPath);
                // Reads the value selected by the XPath "//Banben". Any value other than "user" or
                // "manager", including null, leaves banben at 0. This method has no try/catch, so
                // errors from XmlFiles reach the caller.
                Concern = xmlfile.GetNodeValue("//Banben");
                if (Concern == "user")
                {
                    banben = 0;
                }
                else if (Concern == "manager")
                {
                    banben = 1;
                }
            }
            return banben;
        }
    }
}
