/*
 * Connects the game to the Flash platform. At start-up, InitSdk reads the launcher's command-line
 * token and exchanges it over HTTP for the platform account data. login either hands that data on,
 * or repeats the exchange and then logs in once it succeeds. Logout, role login, chat and level-up
 * each send a report URL signed with an MD5 of concatenated fields ending in roleKey. Pay first
 * gets a signature from a helper endpoint, then builds a QR-code order URL. The shared fields
 * m_bInit, initData and initAction are only filled by a successful token exchange, so Pay and
 * login depend on it having run first.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using System.Runtime.InteropServices;

public class ChannelAgent_pb1 : ChannelAgentBasePC
{
    private bool m_bInit = false;
    private OtherData initData;
    private string initAction;

    [DllImport("Shell32.dll", CharSet = CharSet.Auto, SetLastError = true)]
    private static extern int ShellExecute(IntPtr hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);

    //加密钥匙
    private string gkey = "YOUR_GKEY";

    //short_token
    private string token = String.Empty;

    //fc
    private string fcext = String.Empty;
    //游戏开启渠道标识 : FT(FTing游戏魔方)、FC(Flash中心)、R18(直播福利)、MI(大厅免登录码登录)
    private string source = String.Empty;

    //角色信息加密key
    private string roleKey = "YOUR_ROLE_SIGN_KEY";

    private string requestUrl = "https://game.flash.cn/client/fc-token-login?gkey={0}&token={1}&source={2}&fcext={3}";

    private string LevelUprequestUrl = "https://trackcp-game.flash.cn/vendor/level/?gkey={0}&qid={1}&server_id=s{2}&level={3}&name={4}&sign={5}";

    //聊天消息
    private string chatquestUrl = "https://trackcp-game.flash.cn/vendor/chat/?gkey={0}&server_id=s{1}&qid={2}&name={3}&content={4}&type={5}&time={6}&sign={7}";

    //玩家上下线消息接口
    private string onLinerequestUrl = "https://trackcp-game.flash.cn/vendor/online/?type={0}&gkey={1}&server_id={2}&uid={3}&client_ip={4}&sign={5}";

    public override void initialize()
    {
        InitSdk();
    }

    public override void login(Nirvana.ChannelUserInfo userInfo)
    {
        // m_bInit only becomes true inside the InitSdk callback, when the platform returns status
        // 200.
        if (m_bInit)
        {
            DoLogin();
        }
        else
        {
            // Runs the whole token exchange again with isCallLogin set, so DoLogin runs from the
            // HTTP callback once it succeeds. The error below is logged straight away, before that
            // request finishes.
            InitSdk(true);
            UnityEngine.Debug.LogError("ChannelAgent_pb1.login, SDK未初始化");
        }
    }

    public override void logout(Nirvana.ChannelUserInfo userInfo)
    {
        ChannelAgentPCMgr.LogoutCallback();
        // The signed fields are client IP, gkey, zone, type 2, user ID and roleKey, joined with no
        // separators. The URL lists the same values in a different order, so the two must be kept
        // in step by hand.
        string temp = string.Format("{0}{1}{2}{3}{4}{5}", ChannelHelper.GetIP(), gkey, userInfo.ZoneID, 2, userInfo.UserID, roleKey);
        string headerMD5 = MD5.GetMD5String(temp, 32);
        // Type 2 is used here and type 1 in reportLoginRole. The same number must appear in both
        // the signed string and the URL.
        string _url = string.Format(onLinerequestUrl, 2, gkey, userInfo.ZoneID, userInfo.UserID, ChannelHelper.GetIP(), headerMD5);
        UtilU3d.RequestGet(_url);
    }

    //退出游戏
    public override void exit()
    {
        // Makes the folder above the Unity data folder the working directory, so the launcher path
        // below is built from the install root.
        Directory.SetCurrentDirectory(Directory.GetParent(UnityEngine.Application.dataPath).FullName);
        string path = Directory.GetCurrentDirectory();
        // The doubled braces escape the format string, so the parameter passed is the JSON text
        // {"type":1}.
        string m_param = string.Format("{{\"type\":{0}}}", 1);
        string appPath = string.Format("{0}/{1}", path, "sgqg_main.exe");
        int ret = ShellExecute(IntPtr.Zero, "open", appPath, m_param, null, 1);
    }

    public override void Pay(Nirvana.ChannelUserInfo userInfo, string orderID, string productID, double amount, int recharge_type, int gold_flag)
    {
        // The signature comes from a separate endpoint, and the order URL is only built inside its
        // callback.
        string temp = string.Format("https://sign.example/pb1/make_sign.php?channel_id=pb1&gkey={0}&server_id={1}&uid={2}&money={3}&ext={4}", gkey, userInfo.ZoneID, userInfo.UserID, amount, orderID);
        UtilU3d.RequestGet(temp, delegate(bool b, string sign)
        {
            // A failed request or an empty signature stops the payment without any callback to
            // ChannelAgentPCMgr.
            if (!b || string.IsNullOrEmpty(sign))
            {
                UnityEngine.Debug.LogError("ChannelAgent_pb1.Pay, 请求签名失败");
                return;
            }
            // callback_info comes from the token exchange; if that never succeeded, initAction is
            // null and string.Format puts an empty string in its place.
            string PayUrl = string.Format(@"https://game.flash.cn/order/qrcode?gkey={0}&server_id={1}&uid={2}&sign={3}&callback_info={4}&money={5}&ext={6}&type={7}"
            , gkey, userInfo.ZoneID, userInfo.UserID, Uri.EscapeDataString(sign), initAction, amount, orderID, 1);
            UnityEngine.Debug.LogFormat("上报url：{0}", PayUrl);
            ChannelAgentPCMgr.PayWinCallback(PayUrl, amount, null);
        });
    }

    public override void reportLoginRole(Nirvana.ChannelUserInfo userInfo)
    {
        string temp = string.Format("{0}{1}{2}{3}{4}{5}", ChannelHelper.GetIP(), gkey, userInfo.ZoneID, 1, userInfo.UserID, roleKey);
        string headerMD5 = MD5.GetMD5String(temp, 32);
        string _url = string.Format(onLinerequestUrl, 1, gkey, userInfo.ZoneID, userInfo.UserID, ChannelHelper.GetIP(), headerMD5);
        UtilU3d.RequestGet(_url, delegate (bool b, string content)
        {
        });
    }

    //聊天发送接口
    public override void ReportCustomEvent(Nirvana.ChannelUserInfo userInfo, string customData)
    {
        ChatData chatData = Newtonsoft.Json.JsonConvert.DeserializeObject<ChatData>(customData);
        string contentUTF8 = ToUtf8(chatData.content);
        // The signature uses the unescaped role name and content, while the URL escapes them. The
        // time is floored in both places so the same integer text is signed and sent, e.g.
        // 1700000000.7 becomes 1700000000.
        string str = string.Format("{0}s{1}{2}{3}{4}{5}{6}{7}", gkey, userInfo.ZoneID, userInfo.UserID, userInfo.RoleName, chatData.chat_type, contentUTF8, Math.Floor(chatData.time), roleKey);
        string headerMD5 = MD5.GetMD5String(str, 32);
        string _url = string.Format(chatquestUrl, gkey, userInfo.ZoneID, userInfo.UserID, Uri.EscapeDataString(userInfo.RoleName ?? string.Empty), Uri.EscapeDataString(contentUTF8), chatData.chat_type, Math.Floor(chatData.time), headerMD5);
        UtilU3d.RequestPost(_url, string.Empty, delegate (bool b, string content)
        {
        });
    }

    //升级等级接口
    public override void reportLevelUp(Nirvana.ChannelUserInfo userInfo)
    {
        // Nothing is reported without a role or below level 60, e.g. level 59 returns here.
        if (userInfo == null || userInfo.RoleID == 0 || userInfo.RoleLevel < 60)
        {
            return;
        }

        // The order here is gkey, level, name, user ID, "s" plus zone, roleKey. The URL's
        // server_id is built with the same "s" prefix, so zone 5 appears as s5 in both.
        string temp = string.Format("{0}{1}{2}{3}s{4}{5}", gkey, userInfo.RoleLevel, userInfo.RoleName, userInfo.UserID, userInfo.ZoneID, roleKey);
        string headerMD5 = MD5.GetMD5String(temp, 32);
        string _url = string.Format(LevelUprequestUrl, gkey, userInfo.UserID, userInfo.ZoneID, userInfo.RoleLevel, Uri.EscapeDataString(userInfo.RoleName ?? string.Empty), headerMD5);
        UtilU3d.RequestGet(_url, delegate (bool b, string content)
        {
        });
    }

    //初始化
    private void InitSdk(bool isCallLogin = false)
    {
        // The command line is only scanned while no token is held, so a repeat call from login
        // reuses the first values.
        if (token == String.Empty || string.IsNullOrEmpty(token))
        {
            string[] cmds = Environment.GetCommandLineArgs();
            for (int i = 0; i < cmds.Length; i++)
            {
                if (cmds[i].Contains("--token="))
                {
                    // Regex.Replace removes the prefix wherever it occurs, so "--token=abc" yields
                    // "abc". If the same switch appears more than once, the last one wins.
                    token = Regex.Replace(cmds[i], "--token=", String.Empty);
                }
                if (cmds[i].Contains("--source="))
                {
                    source = Regex.Replace(cmds[i], "--source=", String.Empty);
                }
                if (cmds[i].Contains("--fcext="))
                {
                    fcext = Regex.Replace(cmds[i], "--fcext=", String.Empty);
                }
            }
        }

        // A message box result of 1 (OK) quits the application.
        if (token == String.Empty || string.IsNullOrEmpty(token))
        {
            int messageBoxID = ChannelHelper.MessageBox(new IntPtr(0), "登陆失败，请关闭游戏后从Flash中心或桌面游戏图标进入游戏！", "错误", 0u);
            if (messageBoxID == 1)
            {
                UnityEngine.Application.Quit();
            }
        }

        string _url = string.Format(requestUrl, gkey, token, source, fcext);
        UtilU3d.RequestGet(_url, delegate (bool b, string content)
        {
            // The platform flag is set from source before the success check, so it is set even
            // when the request fails.
            ChannelHelper.SetIsPlat(source == "FC");

            if (!b || string.IsNullOrEmpty(content))
            {
                UnityEngine.Debug.LogError("ChannelAgent_pb1.initialize, 请求失败");
                return;
            }

            ChannelAgentpb1LoginData _data = Newtonsoft.Json.JsonConvert.DeserializeObject<ChannelAgentpb1LoginData>(content);

            // Only status 200 counts as success; any other status leaves m_bInit false and
            // initData unchanged.
            m_bInit = _data.status == 200;
            if (m_bInit)
            {
                ChannelAgentPCMgr.InitializeCallback(true);
                // callback_info is kept for Pay, and the whole data block is kept for DoLogin.
                initAction = _data.data.callback_info;
                initData = _data.data;

                if (isCallLogin)
                {
                    DoLogin();
                }
            }
            else
            {
                UnityEngine.Debug.LogError("ChannelAgent_pb1.initialize, 请求失败");
            }
        });
    }

    private void DoLogin()
    {
        // The platform account data from the token exchange is sent on as JSON, re-serialized from
        // initData.
        string initResult = Newtonsoft.Json.JsonConvert.SerializeObject(initData);
        ChannelAgentPCMgr.LoginCallback(initResult.ToString());
    }

    /// <summary>
    /// Encodes the text to UTF-8 bytes and decodes it back. Chat uses the result for both the
    /// signature and the URL.
    /// </summary>
    private string ToUtf8(string myString)
    {
        Encoding utf8 = Encoding.UTF8; //指定为UTF-8    
        byte[] temp = utf8.GetBytes(myString);
        string s = utf8.GetString(temp, 0, temp.Length); //将文本内容转换为UTF-8编码格式
        return s;
    }
}

public class ChannelAgentpb1LoginData
{
    public int status;
    public string message;
    /// <summary>
    /// Newtonsoft fills the fields by matching JSON key names. If the "data" key is absent, this
    /// default instance stays in place.
    /// </summary>
    public OtherData data = new OtherData();
}

public class OtherData
{
    public int uid;
    public string platform;
    public string gkey;
    public int server_id;
    public int time;
    public int is_adult;
    public string back_url;
    public string type;
    public int bind_mobile;
    public int vip_level;
    public string sign;
    public string callback_info;
}

public class ChatData
{
    public int chat_type;
    public string content;
    public double time;
}
