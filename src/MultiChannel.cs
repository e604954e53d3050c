/*
 * Connects the game client to five distribution channels through one shared base class. Each
 * agent's setup reads its settings from launch arguments or a native library, then calls
 * ChannelAgentPCMgr.InitializeCallback. Login either sends a login payload to
 * ChannelAgentPCMgr.LoginCallback or first retries setup with isCallLogin set. Payment opens a
 * native pay window, builds a signed URL, or fetches a QR image; the URL or image goes back
 * through ChannelAgentPCMgr.PayWinCallback. Role creation and login are reported as HTTP GET
 * requests or as native calls. One agent's login report also stores a logout URL in
 * ChannelHelper.SetReportLoginOutUrl, which its logout later requests.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Newtonsoft.Json;
using Nirvana;
using UnityEngine;
using UnityEngine.SceneManagement;

#region pa1#360webGame    360网页游戏

/// <summary>
/// Drives a native game-engine library. InitSdk gets an interface pointer, DoLogin turns the
/// library's launch parameters into a JSON login payload, and the report methods send role events
/// as GET requests.
/// </summary>
public class ChannelAgent_pa1 : ChannelAgentBasePC
{
    #region const and async fields

    [DllImport("360GameEngine", CallingConvention = CallingConvention.StdCall)]
    public static extern bool GameEngine_Init_f(string chGkey, int gType, IntPtr hWndGameHwnd);

    [DllImport("360GameEngine", CallingConvention = CallingConvention.StdCall)]
    public static extern IntPtr GameEngine_GetInterface_f();

    /// <summary>
    /// Fills chParam with up to iSize characters and returns an int. DoLogin uses the result of a
    /// call with size 0 as the buffer capacity.
    /// </summary>
    [DllImport("360GameEngine", CallingConvention = CallingConvention.StdCall)]
    public static extern int IGetGameParam_f(IntPtr ge, StringBuilder chParam, int iSize);

    [DllImport("360GameEngine", CallingConvention = CallingConvention.StdCall)]
    public static extern int IGetGameParamByKey_f(IntPtr ge, string chKey, StringBuilder chParam, int iSize);

    [DllImport("360GameEngine", CallingConvention = CallingConvention.StdCall)]
    public static extern bool BShowIapPayWnd_f(IntPtr ge, string chUserID, string chSkey, string chAmount);

    [DllImport("360GameEngine", CallingConvention = CallingConvention.StdCall)]
    public static extern bool BShowMiniPayWnd_f(IntPtr ge, string chUserID, string chSkey, string chAmount,
        string chRid, string chPid, string strExtscp, string strPayKey);

    [DllImport("360GameEngine", CallingConvention = CallingConvention.StdCall)]
    public static extern bool BSetPayWndSize_f(IntPtr ge, int w, int h);

    [DllImport("360GameEngine", CallingConvention = CallingConvention.StdCall)]
    public static extern bool GameEngine_Release_f(IntPtr ge);

    #endregion

    /// <summary>
    /// Interface pointer from GameEngine_GetInterface_f. It stays IntPtr.Zero until InitSdk
    /// succeeds, and DoLogin passes it to every parameter query.
    /// </summary>
    private IntPtr sdkNativeObject;
    /// <summary>
    /// Set only when native init and the interface lookup both succeed. login uses it to choose
    /// between DoLogin and a retried InitSdk.
    /// </summary>
    private bool m_bInit = false;

    //比如：wxdzstt
    private string gkey = "YOUR_GAME_KEY"; //”组合缩写“的小写。
    private string gid = "YOUR_GAME_ID"; //"玩家的游戏ID"，SDK登陆框里返回的gameid。
    private string gdept = "38"; //渠道的服务器ID。

    private string payKey = "YOUR_PAY_KEY"; // [组合缩写]的大写 + [任意大写字母] + [SDK支付通讯key的MD5] + SDK支付通讯key(长度必须是32位，当不够32位时补上大写字母)
    //登录上报地址
    private string loginReportUrl =
        "http://dd.mgame.360.cn/t/gameinfo/log?interface=login&gname={0}&gid={1}&sid=S{2}&oldsid=S{3}&user={4}&roleid={5}&dept={6}&time={7}&level={8}&ip={9}&map_id={10}";

    //创建角色上报地址
    private string createRoleReportUrl =
        "http://dd.mgame.360.cn/t/gameinfo/log?interface=create_role&gname={0}&gid={1}&sid=S{2}&oldsid=S{3}&user={4}&roleid={5}&dept={6}&time={7}&rolename={8}&channel={9}&poster={10}&site={11}&prof={12}&ip={13}";

    //在线时长上报地址
    private string onlineReportUrl =
        "https://dd.mgame.360.cn/t/gameinfo/log?interface=online&gname={0}&gid={1}&sid=S{2}&oldsid=S{3}&user={4}&roleid={5}&dept={6}&time={7}&channel={8}&rolecount={9}";

    public override void initialize()
    {
        InitSdk();
    }

    public override void login(ChannelUserInfo userInfo)
    {
        if (m_bInit)
        {
            Debug.LogErrorFormat("ChannelAgent_pa1.login, RoleInfo:{0}",
                ChannelHelper.GetUserInfoJsonStr(userInfo));
            DoLogin();
        }
        else
        {
            // Retries setup with isCallLogin set, so a login payload goes out only if this retry
            // succeeds.
            InitSdk(true);
            Debug.LogError("ChannelAgent_pa1.login, SDK未初始化");
        }
    }

    public override void logout(ChannelUserInfo userInfo)
    {
        ChannelAgentPCMgr.LogoutCallback();
    }

    public override void exit()
    {
        GameEngine_Release_f(sdkNativeObject);
    }

    public override void Pay(ChannelUserInfo userInfo, string orderID, string productID, double amount,
        int recharge_type, int gold_flag)
    {
        // Zone 12 becomes skey "S12", and productID "cz_101" is sent as "101". The amount uses the
        // current culture's number format, RoleID goes in chRid and orderID in strExtscp.
        BShowMiniPayWnd_f(sdkNativeObject, userInfo.UserID,
            "S" + userInfo.ZoneID, amount.ToString(), userInfo.RoleID.ToString(),
            productID.Replace("cz_", string.Empty), orderID, payKey);
    }

    public override void reportCreateRole(ChannelUserInfo userInfo)
    {
        // Skips the report when there is no user or the role id is 0, meaning no role exists yet.
        if (null == userInfo || 0 == userInfo.RoleID)
        {
            return;
        }

        // Slots {2} and {3} both take ZoneID, so zone 7 gives sid=S7&oldsid=S7. The poster, site
        // and prof slots are sent as 0.
        string url = string.Format(createRoleReportUrl, this.gkey, this.gid, userInfo.ZoneID, userInfo.ZoneID,
            userInfo.UserID,
            userInfo.RoleID, this.gdept, ChannelHelper.GetCurTimestemp(), Uri.EscapeDataString(userInfo.RoleName ?? string.Empty),
            ChannelHelper.GetChannelId(), 0, 0, 0, ChannelHelper.GetIP());
        this.reportToUrl(userInfo, url);
    }

    public override void reportLoginRole(ChannelUserInfo userInfo)
    {
        if (null == userInfo || 0 == userInfo.RoleID)
        {
            return;
        }

        string url = string.Format(loginReportUrl, this.gkey, this.gid, userInfo.ZoneID, userInfo.ZoneID,
            userInfo.UserID,
            userInfo.RoleID,
            this.gdept, ChannelHelper.GetCurTimestemp(), userInfo.RoleLevel, ChannelHelper.GetIP(), 0);
        this.reportToUrl(userInfo, url);
    }

    public override void reportLevelUp(ChannelUserInfo userInfo)
    {
        if (null == userInfo || 0 == userInfo.RoleID)
        {
            return;
        }

        // Fills the online-report template; its last slot, rolecount, takes userInfo.Diamond.
        string url = string.Format(onlineReportUrl, this.gkey, this.gid, userInfo.ZoneID, userInfo.ZoneID,
            userInfo.UserID, userInfo.RoleID, this.gdept, ChannelHelper.GetCurTimestemp(),
            ChannelHelper.GetChannelId(), userInfo.Diamond);
        this.reportToUrl(userInfo, url);
    }

    public void payInNumber(string chUserID, string chSkey, string chAmount)
    {
        BShowIapPayWnd_f(sdkNativeObject, chUserID, chSkey, chAmount);
    }

    public void setPayWndSize(int w, int h)
    {
        BSetPayWndSize_f(sdkNativeObject, w, h);
    }

    /// <summary>
    /// Sends the GET and moves on. The callback only logs the URL, the success flag and the body,
    /// so a failed report is not retried.
    /// </summary>
    private void reportToUrl(ChannelUserInfo userInfo, string url)
    {
        UtilU3d.RequestGet(url, (b, content) =>
        {
            Debug.LogFormat("上报url：{0}，结果：{1}，content：{2}", url, b, content);
        });
    }

    private void InitSdk(bool isCallLogin = false)
    {
        IntPtr main_window_handle = ChannelHelper.GetCurrentWindowHandle();
        // Passes gkey with type 2 and the current window handle. The interface is requested only
        // when init returns true.
        bool ret = GameEngine_Init_f(gkey, 2, main_window_handle);
        if (ret)
        {
            sdkNativeObject = GameEngine_GetInterface_f();
            if (sdkNativeObject != IntPtr.Zero)
            {
                m_bInit = true;
                // InitializeCallback runs only when setup fully succeeds. On failure m_bInit stays
                // false, so the next login retries InitSdk.
                ChannelAgentPCMgr.InitializeCallback(true);
                if (isCallLogin)
                {
                    DoLogin();
                }
            }
        }
        else
        {
            Debug.LogError("ChannelAgent_pa1.initialize, 初始化失败");
        }
    }

    private void DoLogin()
    {
        StringBuilder state_builder = null;
        // The first call, with a null buffer and size 0, returns the length that sizes the buffer
        // for the second call.
        int num = IGetGameParam_f(sdkNativeObject, state_builder, 0); //获得参数长度 
        state_builder = new StringBuilder(num);
        int ret = IGetGameParam_f(sdkNativeObject, state_builder, num);
        string state = state_builder.ToString();

        StringWriter sw = new StringWriter();
        JsonWriter jw = new JsonTextWriter(sw);
        jw.WriteStartObject();

        // The payload is built only for non-empty parameters; with an empty string LoginCallback
        // is never reached.
        if (!string.IsNullOrEmpty(state))
        {
            // Each "&"-separated pair becomes a string property, so "uid=5&t=" gives
            // {"uid":"5","t":""}. For a pair with two "=" signs, only the text between them is
            // kept.
            string[] strs = state.Split(new char[] {'&'});
            for (int i = 0; i < strs.Length; i++)
            {
                string[] kv = strs[i].Split('=');
                jw.WritePropertyName(kv[0]);
                jw.WriteValue(kv.Length == 1 ? string.Empty : kv[1]);
            }

            jw.WritePropertyName("pkey");
            jw.WriteValue("wan");

            StringBuilder skey_builder = null;
            // Uses the same length-then-read pattern for the single "skey" parameter.
            int ret_key = IGetGameParamByKey_f(sdkNativeObject, "skey", skey_builder, 0); //获得参数长度 
            skey_builder = new StringBuilder(ret_key);
            ret_key = IGetGameParamByKey_f(sdkNativeObject, "skey", skey_builder, ret_key);
            // Drops the first character of skey; for example, "S12" becomes "12" in server_id.
            string skey = skey_builder.ToString().Substring(1, skey_builder.ToString().Length - 1);
            //填充skey
            jw.WritePropertyName("server_id");
            jw.WriteValue(skey);

            jw.WriteEndObject();
            jw.Flush();
            jw.Close();

            string json = sw.GetStringBuilder().ToString();
            Debug.LogError("DoLogin:::  " + json);
            ChannelAgentPCMgr.LoginCallback(json);
        }
    }
}

#endregion 360网页游戏#

#region pa2 网街#

/// <summary>
/// Takes its login payload straight from a "--parameters" launch argument. It signs pay and report
/// requests with MD5 over alphabetically ordered keys followed by the secret key, and links the
/// login and logout reports through a shared URL.
/// </summary>
public class ChannelAgent_pa2 : ChannelAgentBasePC
{
    private bool m_bInit = false;

    /// <summary>
    /// Raw JSON from the launch argument. InitSdk fills it once, DoLogin forwards it, and Pay
    /// parses it for the token.
    /// </summary>
    private string parameters = string.Empty;
    private string slug = "YOUR_SLUG";

    //签名key
    private string key = "YOUR_SIGN_KEY";

    private string api_key = "YOUR_API_KEY";
    /// <summary>
    /// Regenerated on each login report; the matching logout report reuses it, so both belong to
    /// one session.
    /// </summary>
    private string session_id = string.Empty;

    //登录上报地址
    private string reportLoginUrl =
        "https://www.feihuo.com/gamesApi/report/loginout?api_key={0}&timestamp={1}&user_id={2}&session_id={3}&type={4}&time={5}&sign={6}";

    //创建角色上报地址
    private string reportCreateRoleUrl =
        "https://www.feihuo.com/gamesApi/report/role?api_key={0}&timestamp={1}&user_id={2}&sid={3}&name={4}&create_time={5}&sign={6}";

    //充值地址
    private string payUrl =
        "http://www.feihuo.com/pay/index?pay_user={0}&slug={1}&sid={2}&product_name={3}&product_id={4}&money={5}&game_role_id={6}&exts={7}&token={8}&sign={9}&from={10}";

    public override void initialize()
    {
        InitSdk();
        Debug.Log("ChannelAgent_pa2.initialize");
    }

    public override void login(ChannelUserInfo userInfo)
    {
        if (m_bInit)
        {
            DoLogin();
        }
        else
        {
            InitSdk(true);
            Debug.LogError("ChannelAgent_pa2.login, SDK未初始化");
        }
    }

    public override void logout(ChannelUserInfo userInfo)
    {
        ChannelAgentPCMgr.LogoutCallback();

        // The URL is stored by reportLoginRole's response callback, so it exists only after a
        // login report has got a response.
        string url = ChannelHelper.SetReportLoginOutUrl;
        UtilU3d.RequestGet(url, (b, content) =>
        {
            Debug.LogFormat("上报exit：{0}，结果：{1}，content：{2}", url, b, content);
        });
    }

    public override void exit()
    {
    }

    public override void Pay(ChannelUserInfo userInfo, string orderID, string productID, double amount,
        int recharge_type, int gold_flag)
    {
        if (null == userInfo || 0 == userInfo.RoleID)
        {
            return;
        }

        // Parses the stored launch JSON again on every payment to read token; fields map by name
        // onto ChannelAgentpa2Parameters.
        ChannelAgentpa2Parameters parameter =
            JsonConvert.DeserializeObject<ChannelAgentpa2Parameters>(this.parameters);

        // The signature input lists the URL fields in alphabetical key order, with from fixed to
        // "wd" and the secret key last. MD5.GetMD5String(s, 32) turns it into the sign value.
        string s =
            string.Format(
                "exts={0}&from={1}&game_role_id={2}&money={3}&pay_user={4}&product_name={5}&product_id={6}&sid={7}&slug={8}&token={9}key={10}",
                orderID, "wd", userInfo.RoleID, amount, userInfo.UserID, userInfo.ProductName, productID,
                userInfo.ZoneID, slug, parameter.token, this.key);
        string sign = MD5.GetMD5String(s, 32);
        string url = string.Format(payUrl, userInfo.UserID, slug, userInfo.ZoneID, userInfo.ProductName, productID,
            amount
            , userInfo.RoleID, orderID, parameter.token, sign, "wd");

        Debug.LogFormat("payUrl：{0}", url);
        // Hands over the signed URL with amount 0 and no image; the QR-code agent passes an image
        // instead.
        ChannelAgentPCMgr.PayWinCallback(url, 0, null);
    }

    public override void reportCreateRole(ChannelUserInfo userInfo)
    {
        if (null == userInfo || 0 == userInfo.RoleID)
        {
            return;
        }

        //进行UTF-8编码
        StringBuilder sb = new StringBuilder();
        // Percent-encodes the role name byte by byte for the signature, so "中" (bytes E4 B8 AD)
        // becomes "%E4%B8%AD".
        byte[] byteArray = Encoding.UTF8.GetBytes(userInfo.RoleName);
        for (var i = 0; i < byteArray.Length; i++)
        {
            sb.Append("%" + Convert.ToString(byteArray[i], 16).ToUpper());
        }

        // The signature uses the encoded name, and the request URL below carries it escaped.
        string s = string.Format("api_key={0}&create_time={1}&name={2}&sid={3}&timestamp={4}&user_id={5}&key={6}",
            this.api_key,
            userInfo.CreateTime, sb,
            userInfo.ZoneID, ChannelHelper.GetCurTimestemp(), userInfo.UserID, key);
        string sign = MD5.GetMD5String(s, 32);

        // Reads the timestamp again here, separately from the one inside the signature.
        string url = string.Format(reportCreateRoleUrl, this.api_key, ChannelHelper.GetCurTimestemp(),
            userInfo.UserID, userInfo.ZoneID, Uri.EscapeDataString(userInfo.RoleName), userInfo.CreateTime, sign);
        UtilU3d.RequestGet(url, (b, content) =>
        {
            Debug.LogFormat("上报reportCreateRole：{0}，结果：{1}，content：{2}", url, b, content);
        });
    }

    public override void reportLoginRole(ChannelUserInfo userInfo)
    {
        if (null == userInfo || 0 == userInfo.RoleID)
        {
            return;
        }

        // The new session id is stored before either signature is built, so the login report (type
        // 1) and the later logout report (type 2) share it.
        this.session_id = "fh" + ChannelHelper.GetCurTimestemp();

        string s = string.Format("api_key={0}&session_id={1}&time={2}&timestamp={3}&type={4}&user_id={5}&key={6}",
            api_key, this.session_id, ChannelHelper.GetCurTimestemp(), ChannelHelper.GetCurTimestemp(),
            1, userInfo.UserID, key);
        string sign = MD5.GetMD5String(s, 32);

        string url = string.Format(reportLoginUrl,
            api_key, ChannelHelper.GetCurTimestemp(), userInfo.UserID, this.session_id,
            1, ChannelHelper.GetCurTimestemp(), sign);

        // When the response arrives, whatever the success flag, builds but does not send the
        // logout report. It uses the same session, type 2, fresh timestamps and a new sign, and
        // stores the URL for logout to request.
        UtilU3d.RequestGet(url, (b, content) =>
        {
            Debug.LogFormat("上报reportLoginRole：{0}，结果：{1}，content：{2}", url, b, content);
            s = string.Format("api_key={0}&session_id={1}&time={2}&timestamp={3}&type={4}&user_id={5}&key={6}",
                api_key, this.session_id, ChannelHelper.GetCurTimestemp(),
                ChannelHelper.GetCurTimestemp(), 2, userInfo.UserID, key);
            sign = MD5.GetMD5String(s, 32);

            url = string.Format(reportLoginUrl,
                api_key, ChannelHelper.GetCurTimestemp(), userInfo.UserID, this.session_id,
                2, ChannelHelper.GetCurTimestemp(), sign);
            ChannelHelper.SetReportLoginOutUrl = url;
        });
    }

    public override void ReportCustomEvent(ChannelUserInfo userInfo, string customData)
    {
    }

    public override void reportLevelUp(ChannelUserInfo userInfo)
    {
        //暂未开通相关接口
    }

    private void InitSdk(bool isCallLogin = false)
    {
        // Reads launch arguments only while parameters is empty. The last argument containing
        // "--parameters" wins, and every "--parameters=" inside it is removed.
        if (parameters == string.Empty || string.IsNullOrEmpty(parameters))
        {
            string[] strs = Environment.GetCommandLineArgs();
            for (int i = 0; i < strs.Length; i++)
            {
                if (strs[i].Contains("--parameters"))
                {
                    parameters = System.Text.RegularExpressions.Regex.Replace(strs[i], "--parameters=", string.Empty);
                }
            }
        }

        if (parameters == string.Empty || string.IsNullOrEmpty(parameters))
        {
            // With no parameters it shows an error box, and a result of 1 quits the application.
            // The method then carries on to the lines below.
            int result = ChannelHelper.MessageBox(new IntPtr(0), "登陆失败，加载配置出错！", "错误", 0);
            if (result == 1)
            {
                Application.Quit();
            }
        }

        // Always reports success and sets m_bInit, so login never needs a second setup pass here.
        ChannelAgentPCMgr.InitializeCallback(true);
        m_bInit = true;
        if (isCallLogin)
        {
            DoLogin();
        }
    }

    private void DoLogin()
    {
        ChannelAgentPCMgr.LoginCallback(parameters);
    }
}

/// <summary>
/// Shape of the launch JSON; only token is read, by Pay.
/// </summary>
public class ChannelAgentpa2Parameters
{
    public string uid;

    public int sid;

    public string token;

    public int channel_id;

    public string sign;

    public int status;

    public UserInfoData data = new UserInfoData();
}

/// <summary>
/// Nested data object, filled by matching JSON property names.
/// </summary>
public class UserInfoData
{
    public string uid;
    public int is_identidy;
    public int is_adult;
}

#endregion pa2#

#region pa3 nvyouSDK#

/// <summary>
/// Sends code and swTag from the launch arguments as the login payload. For payment it fetches a QR
/// image from the payment URL and shows it through PayWinCallback.
/// </summary>
public class ChannelAgent_pa3 : ChannelAgentBasePC
{
    private bool m_bInit = false;

    private string code = string.Empty;
    /// <summary>
    /// Tag taken from the launch argument and sent in every payment request.
    /// </summary>
    private string swTag = string.Empty;

    //充值地址
    private string payUrl =
        "http://qrpay.example/pa3/qrcode.php?channel_id=pa3&guid={0}&orderNo={1}&rmb={2}&time={3}&swTag={4}&size={5}&roleId={6}&otherData={7}";

    public override void initialize()
    {
        InitSdk();
    }

    public override void login(ChannelUserInfo userInfo)
    {
        if (m_bInit)
        {
            DoLogin();
        }
        else
        {
            InitSdk(true);
            Debug.LogError("ChannelAgent_pa3.login, SDK未初始化");
        }
    }

    public override void logout(ChannelUserInfo userInfo)
    {
        ChannelAgentPCMgr.LogoutCallback();
    }

    public override void exit()
    {
    }

    public override void Pay(ChannelUserInfo userInfo, string orderID, string productID, double amount,
        int recharge_type, int gold_flag)
    {
        // The process id is read only for the log line.
        uint pid = (uint) System.Diagnostics.Process.GetCurrentProcess().Id;
        Debug.LogError("GetCurrentProcess::   " + pid);

        long time = ChannelHelper.GetCurTimestemp();
        // Fills guid with UserID, size with 256 and otherData with the channel id, and puts the
        // timestamp into time.
        string url = string.Format(payUrl, userInfo.UserID, orderID, amount, time,
            this.swTag, 256, userInfo.RoleID, ChannelHelper.GetChannelId());
        UtilU3d.RequestGet(url, (b, content) =>
        {
            Debug.LogFormat("上报url2：{0}，结果：{1}，content：{2}", url, b, content);
            // When the request fails, no pay window callback is made.
            if (!b)
            {
                return;
            }

            // The response's nested data.code holds base64 image data, which
            // ChannelHelper.CreatQRInfoByBase64 turns into a texture. The window gets an empty
            // URL, the amount and the image.
            ChannelAgentpa3ReportData data = JsonConvert.DeserializeObject<ChannelAgentpa3ReportData>(content);
            string codeimgdata = data.data.code;

            Texture2D img = ChannelHelper.CreatQRInfoByBase64(codeimgdata);
            ChannelAgentPCMgr.PayWinCallback(string.Empty, amount, img);
        });
    }

    public override void reportLoginRole(ChannelUserInfo userInfo)
    {
        //暂时未开放
    }

    public override void ReportCustomEvent(ChannelUserInfo userInfo, string customData)
    {
       
    }

    public override void reportLevelUp(ChannelUserInfo userInfo)
    {
        //暂未开通相关接口
    }

    private void InitSdk(bool isCallLogin = false)
    {
        // Scans only while code is empty. Each argument containing "code=" is split on "&", so
        // "code=abc&swTag=t1" gives code "abc" and swTag "t1". A later matching argument
        // overwrites earlier values.
        if (code == string.Empty || string.IsNullOrEmpty(code))
        {
            string[] strs = Environment.GetCommandLineArgs();
            for (int i = 0; i < strs.Length; i++)
            {
                if (strs[i].Contains("code="))
                {
                    string[] args = strs[i].Split('&');
                    foreach (string arg in args)
                    {
                        if (arg.Contains("code="))
                        {
                            code = System.Text.RegularExpressions.Regex.Replace(arg, "code=", string.Empty);
                        }
                        else if (arg.Contains("swTag="))
                        {
                            swTag = System.Text.RegularExpressions.Regex.Replace(arg, "swTag=", string.Empty);
                        }
                    }
                }
            }
        }

        Debug.LogErrorFormat("参数：code= {0}, swTag= {1}, ", code, swTag);

        // Both values are required. Without them an error box appears, a result of 1 quits, and
        // setup still continues below.
        if (code == string.Empty || string.IsNullOrEmpty(code) ||
            swTag == string.Empty || string.IsNullOrEmpty(swTag))
        {
            int result = ChannelHelper.MessageBox(new IntPtr(0), "加载配置出错,请检查网络！", "错误", 0);

            if (result == 1)
            {
                Application.Quit();
            }
        }

        m_bInit = true;
        ChannelAgentPCMgr.InitializeCallback(true);
        if (isCallLogin)
        {
            DoLogin();
        }
    }

    private void DoLogin()
    {
        // Builds {"code":...,"swTag":...} with both values as JSON strings.
        StringWriter sw = new StringWriter();
        JsonWriter jw = new JsonTextWriter(sw);
        jw.WriteStartObject();

        jw.WritePropertyName("code");
        jw.WriteValue(code);
        jw.WritePropertyName("swTag");
        jw.WriteValue(swTag);

        jw.WriteEndObject();
        jw.Flush();
        jw.Close();

        string json = sw.GetStringBuilder().ToString();
        ChannelAgentPCMgr.LoginCallback(json);
    }
}

/// <summary>
/// Shape of the payment response; Pay reads only data.code.
/// </summary>
public class ChannelAgentpa3ReportData
{
    public int code;

    public string msg;

    public string accessToken;

    public string userId;

    public string bindMobile;

    public ChannelAgentpa3Data data;
}

public class ChannelAgentpa3Data
{
    public string code;
}

#endregion pa3#

#region pa4 安锋#

/// <summary>
/// Reads user, game, server, sign and time from the launch arguments and initializes a native
/// library with them. Payment, role creation and login then map to that library's Pay, Activate and
/// Startgame calls.
/// </summary>
public class ChannelAgent_pa4 : ChannelAgentBasePC
{
    [DllImport("iqiyi_clientgame_sdk", CallingConvention = CallingConvention.StdCall)]
    static extern int Init_iqiyi_gamesdk(GoString user_id, int game_id, GoString token, int server_order);

    [DllImport("iqiyi_clientgame_sdk", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    private static extern int Pay(GoString user_id, int game_id, int server_order, int money, GoString cp_extra_param,
        GoString cp_order_id);

    [DllImport("iqiyi_clientgame_sdk", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern int Startgame(GoString user_id, int game_id, int server_order);

    [DllImport("iqiyi_clientgame_sdk", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
    static extern int Activate(GoString user_id, int game_id, int server_order);

    /// <summary>
    /// Passed to the native functions in place of a string, as text plus its length. The implicit
    /// conversions let C# strings go straight into the extern calls.
    /// </summary>
    private struct GoString
    {
        public string value { get; set; }
        public int length { get; set; }

        public static implicit operator GoString(string s)
        {
            // length counts the UTF-16 characters of s, which is read directly, so s must not be
            // null.
            return new GoString {value = s, length = s.Length};
        }

        public static implicit operator string(GoString s)
        {
            return s.value;
        }
    }

    /// <summary>
    /// Stays empty until InitSdk parses it. Once it is set, later InitSdk calls skip argument
    /// parsing.
    /// </summary>
    private string user_id = string.Empty;
    private int game_id;
    private int server_id;
    private int time;
    private string sign = string.Empty;
    /// <summary>
    /// Fixed value written into the login payload.
    /// </summary>
    private string agent = "iqiyi";

    private bool m_bInit = false;

    public override void initialize()
    {
        InitSdk();
    }

    public override void login(ChannelUserInfo userInfo)
    {
        if (m_bInit)
        {
            Debug.LogErrorFormat("ChannelAgent_pa4.login, RoleInfo:{0}",
                ChannelHelper.GetUserInfoJsonStr(userInfo));
            DoLogin();
        }
        else
        {
            InitSdk(true);
            Debug.LogError("ChannelAgent_pa4.login, SDK未初始化");
        }
    }

    public override void logout(ChannelUserInfo userInfo)
    {
        ChannelAgentPCMgr.LogoutCallback();
    }

    public override void exit()
    {
    }

    public override void Pay(ChannelUserInfo userInfo, string orderID, string productID, double amount,
        int recharge_type, int gold_flag)
    {
        // The cast truncates toward zero, so 6.99 is sent as 6. The extra parameter is empty,
        // orderID is the order id, and the returned state is only logged.
        int state = Pay(this.user_id, this.game_id, this.server_id, (int) amount, string.Empty, orderID);
        Debug.LogError("Pay: , " + state);
    }

    public override void reportCreateRole(ChannelUserInfo userInfo)
    {
        if (null == userInfo || 0 == userInfo.RoleID)
        {
            return;
        }

        // Reports role creation through Activate, using only the ids parsed at startup.
        int state = Activate(this.user_id, game_id, server_id);
        Debug.LogError("CreateRole: , " + state);
    }

    public override void reportLoginRole(ChannelUserInfo userInfo)
    {
        // Startgame uses only the parsed ids, so userInfo is not read here.
        int state = Startgame(this.user_id, game_id, server_id);
        Debug.LogError("StartGame: , " + state);
    }

    public override void ReportCustomEvent(ChannelUserInfo userInfo, string customData)
    {
       
    }

    public override void reportLevelUp(ChannelUserInfo userInfo)
    {
        //暂未开通相关接口
    }

    private void InitSdk(bool isCallLogin = false)
    {
        if (user_id == string.Empty || string.IsNullOrEmpty(user_id))
        {
            string[] strs = Environment.GetCommandLineArgs();
            for (int i = 0; i < strs.Length; i++)
            {
                // Each piece is matched by substring in the order user_id, game_id, server_id,
                // sign, time, and the first match wins. int.Parse throws FormatException when a
                // numeric value such as game_id is empty or non-numeric.
                string[] args = strs[i].Split('&');

                foreach (string arg in args)
                {
                    if (arg.Contains("user_id"))
                    {
                        user_id = System.Text.RegularExpressions.Regex.Replace(arg, "user_id=", string.Empty);
                    }
                    else if (arg.Contains("game_id"))
                    {
                        game_id = int.Parse(System.Text.RegularExpressions.Regex.Replace(arg, "game_id=", string.Empty));
                    }
                    else if (arg.Contains("server_id"))
                    {
                        server_id = int.Parse(System.Text.RegularExpressions.Regex.Replace(arg, "server_id=",
                            string.Empty));
                    }
                    else if (arg.Contains("sign"))
                    {
                        sign = System.Text.RegularExpressions.Regex.Replace(arg, "sign=", string.Empty);
                    }
                    else if (arg.Contains("time"))
                    {
                        time = int.Parse(System.Text.RegularExpressions.Regex.Replace(arg, "time=", string.Empty));
                    }
                }
            }
        }

        Debug.LogErrorFormat("参数：user_id= {0}, game_id= {1}, server_id= {2}", user_id, game_id,
            server_id);

        if (user_id == string.Empty || string.IsNullOrEmpty(user_id))
        {
            int result = ChannelHelper.MessageBox(new IntPtr(0), "加载配置出错,请检查网络！", "错误", 0);

            if (result == 1)
            {
                Application.Quit();
            }
        }

        // Passes sign as the token argument. Only a return of 1 counts as success; otherwise
        // m_bInit stays false and no InitializeCallback is made.
        int init = Init_iqiyi_gamesdk(user_id, game_id, sign, server_id);
        if (init == 1)
        {
            m_bInit = true;
            ChannelAgentPCMgr.InitializeCallback(true);
            if (isCallLogin)
            {
                DoLogin();
            }
        }
    }

    private void DoLogin()
    {
        StringWriter sw = new StringWriter();
        JsonWriter jw = new JsonTextWriter(sw);
        jw.WriteStartObject();

        // Writes user_id, sign and agent as strings, and server_id, game_id and time as numbers.
        jw.WritePropertyName("user_id");
        jw.WriteValue(user_id);
        jw.WritePropertyName("server_id");
        jw.WriteValue(server_id);
        jw.WritePropertyName("game_id");
        jw.WriteValue(game_id);
        jw.WritePropertyName("sign");
        jw.WriteValue(sign);
        jw.WritePropertyName("time");
        jw.WriteValue(time);
        jw.WritePropertyName("agent");
        jw.WriteValue(agent);

        jw.WriteEndObject();
        jw.Flush();
        jw.Close();

        string json = sw.GetStringBuilder().ToString();
        Debug.LogErrorFormat(
            "ChannelAgent_pa4.DoLogin,   user_id: {0}, server_id: {1}, game_id: {2}, time: {3}", this.user_id,
            this.server_id, this.game_id, this.time);

        ChannelAgentPCMgr.LoginCallback(json);
    }
}

#endregion pa4#

#region pa5

//基于渠道pa4，只触发登录回调，当前用于测试
//不做登录校验
public class ChannelAgent_pa5 : ChannelAgentBasePC
{
    /// <summary>
    /// Set once InitSdk has run; login then goes straight to DoLogin.
    /// </summary>
    private bool m_bInit = false;
    /// <summary>
    /// The whole launch argument containing "userId"; the last match wins, and it is passed on
    /// unchanged.
    /// </summary>
    private string param = string.Empty;

    public override void initialize()
    {
        InitSdk();
        Debug.Log("ChannelAgent_pa5.initialize");
    }

    public override void login(ChannelUserInfo userInfo)
    {
        if (m_bInit)
        {
            DoLogin();
        }
        else
        {
            InitSdk(true);
            Debug.LogError("ChannelAgent_pa5.login, SDK未初始化");
        }
    }

    public override void logout(ChannelUserInfo userInfo)
    {
        ChannelAgentPCMgr.LogoutCallback();
    }

    public override void exit()
    {
    }

    public override void Pay(ChannelUserInfo userInfo, string orderID, string productID, double amount,
        int recharge_type, int gold_flag)
    {
        // Payment only logs userInfo; no window or callback follows.
        Debug.LogFormat("Pay.userInfo{0}, ", userInfo);
    }

    public override void reportCreateRole(ChannelUserInfo userInfo)
    {
    }

    public override void reportLoginRole(ChannelUserInfo userInfo)
    {
    }

    public override void ReportCustomEvent(ChannelUserInfo userInfo, string customData)
    {
    }

    public override void reportLevelUp(ChannelUserInfo userInfo)
    {
    }

    private void InitSdk(bool isCallLogin = false)
    {
        if (param == string.Empty || string.IsNullOrEmpty(param))
        {
            string[] strs = Environment.GetCommandLineArgs();
            for (int i = 0; i < strs.Length; i++)
            {
                if (strs[i].Contains("userId"))
                {
                    param = strs[i];
                }
            }
        }

        Debug.LogErrorFormat("参数：param= {0}, ", param);

        // Shows an error box when the argument is missing, and a result of 1 quits. Setup still
        // completes below.
        if (param == string.Empty || string.IsNullOrEmpty(param))
        {
            int result = ChannelHelper.MessageBox(new IntPtr(0), "加载配置出错,请检查网络！", "错误", 0);

            if (result == 1)
            {
                Application.Quit();
            }
        }

        ChannelAgentPCMgr.InitializeCallback(true);
        m_bInit = true;
        if (isCallLogin)
        {
            DoLogin();
        }
    }

    private void DoLogin()
    {
        // Forwards the raw argument text as the login payload without checking it.
        ChannelAgentPCMgr.LoginCallback(param);
    }
}

#endregion
