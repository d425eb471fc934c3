namespace tenderFileEdit
{
    /// <summary>
    /// 常量工具类
    /// </summary>
    class DBconstants
    {
        /// <summary>
        /// 登录地址（环境变量TENDER_LOGIN_URL可改为本机的地址）
        /// </summary>
        public static string LOGIN_URL = System.Environment.GetEnvironmentVariable("TENDER_LOGIN_URL") ?? "http://member.tender-portal.example/login/dologin";

        /// <summary>
        /// 常用加密Key
        /// </summary>
        public static string xzKey = "YOUR_ENCRYPTION_KEY";
        /// <summary>
        /// 标题
        /// </summary>
        public static string TITLE = "陕投投标文件编制工具";
        /// <summary>
        /// 账号
        /// </summary>
        public static string account = null;
        /// <summary>
        /// 登录信息
        /// </summary>
        public static Login LOGINBEAN;
        /// <summary>
        /// 投标系统标识
        /// </summary>
        public static int appType = 0;
        #region 用户基本信息
        /// <summary>
        /// 当前登录用户ID
        /// </summary>
        public static string userId = null;
        /// <summary>
        /// 用户code
        /// </summary>
        public static string memberCode = null;
        /// <summary>
        /// Null until assigned. Like every field here it is static, so one value is shared by the
        /// whole process.
        /// </summary>
        public static string uuid = null;
        /// <summary>
        /// 登录loginId
        /// </summary>
        public static string loginId = null;
        /// <summary>
        /// 当前单位sectionNo
        /// </summary>
        public static string sectionNo = null;
        /// <summary>
        /// Null until assigned, so code reading it has to handle null.
        /// </summary>
        public static string xzHash = null;
        /// <summary>
        /// 商城url
        /// </summary>
        public static string loginUrl = "";
        /// <summary>
        /// 获取签章二维码url
        /// </summary>
        public static string signImageUrl = "";
        /// <summary>
        /// 获取签章二维码url
        /// </summary>
        public static string qrcodeImageUrl = "";
        /// <summary>
        /// 获取签章文档url
        /// </summary>
        public static string signUrl = "";
        /// <summary>
        /// websocket的地址
        /// </summary>
        public static string websocketUrl = "";
        /// <summary>
        /// 升级地址（环境变量TENDER_UPGRADE_URL）。Starts as an empty string when unset, like the
        /// other URLs in this region. A check for an unset value has to test for empty, not null.
        /// </summary>
        public static string upgradeUrl = System.Environment.GetEnvironmentVariable("TENDER_UPGRADE_URL") ?? "";
        #endregion
    }
}
