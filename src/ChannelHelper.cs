/*
 * Answers channel questions from an id read from channel.txt in StreamingAssets: which query URL
 * to use and whether to show the login, server, debug, close and hall views. Each of these
 * switches parses that id into ChannelTypePC. It also holds shared static state (stage, logout
 * report URL and the platform flag), builds QR textures with ZXing or from Base64 image data, and
 * formats user info for logs. Other helpers read the machine's IPv4 address and the current
 * process id, and find this process's top-level window through user32 calls, caching the result
 * per process id.
 */
using System.Collections;
using LuaInterface;
using UnityEngine;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;
using System.Runtime.InteropServices;
using System.IO;
using System.Diagnostics;

public class ChannelHelper
{
    /// <summary>
    /// ChannelAgentPCMgr.SetStage and GetStage write and read this value.
    /// </summary>
    public static int Stage { get; set; }
    private static string platForm = string.Empty;
    private static  string reportLoginOutUrl = string.Empty;
    /// <summary>
    /// A read/write property over reportLoginOutUrl; ReportLoginOut reads it to choose between
    /// quitting at once and reporting first.
    /// </summary>
    public static string SetReportLoginOutUrl { get { return reportLoginOutUrl; } set { reportLoginOutUrl = value; } }

    /// <summary>
    /// 获取当前渠道ID
    /// </summary>
    /// <returns></returns>
    public static string GetChannelId()
    {
        // The file's whole text is returned as the id. A missing file logs an error and returns an
        // empty string, which ChannelAgentPCMgr.GetChannelID turns into "pev", while the methods
        // here that parse the id directly throw on that empty value.
        string path = Application.streamingAssetsPath + "/channel.txt";
        if (!File.Exists(path))
        {
            UnityEngine.Debug.LogError("严重Bug，找不到渠道配置文件！！！");
            return string.Empty;
        }

        string channelID = File.ReadAllText(path);
        return channelID;
    }

    public static string GetQueryUrl(string channelId)
    {
        // Enum.Parse throws for an id that names no member; a parsed member absent from the switch
        // falls through to the empty string.
        ChannelTypePC channelTypePC = (ChannelTypePC)System.Enum.Parse(typeof(ChannelTypePC), channelId);

        switch (channelTypePC)
        {
            case ChannelTypePC.pev:
                return "http://gateway.example/pev/query.php"; // 本地
            case ChannelTypePC.pa1:
                return "http://gateway.example/pa1/query.php";
            case ChannelTypePC.pq1:
                return "http://gateway.example/pq1/query.php";
            case ChannelTypePC.pb1:
                return "http://gateway.example/pb1/query.php"; // 微端1
            case ChannelTypePC.pa2:
                return "http://gateway.example/pa2/query.php"; // 微端2
            case ChannelTypePC.pa3:
                return "http://gateway.example/pa3/query.php"; //微端3
            case ChannelTypePC.pa4:
                return "http://gateway.example/pa4/query.php";
            case ChannelTypePC.pa5:
                return "http://gateway.example/pa5/query.php";
        }
        return string.Empty;
    }
    /// <summary>
    /// 是否显示登入面板
    /// </summary>
    /// <returns></returns>
    public static bool GetChannelIsShowLogin()
    {
        // Every listed channel hides the login panel; only pev and members not listed return true.
        ChannelTypePC channelTypePC = (ChannelTypePC)System.Enum.Parse(typeof(ChannelTypePC), GetChannelId());

        switch (channelTypePC)
        {
            case ChannelTypePC.pa1:
                return false;
            case ChannelTypePC.pb1:
                return false;
            case ChannelTypePC.pa2:
                return false;
            case ChannelTypePC.pa3:
                return false;
            case ChannelTypePC.pa4:
                return false;
            case ChannelTypePC.pa5:
                return false;
            default:
                return true;
        }
    }

    /// <summary>
    /// 是否显示服务器列表界面
    /// </summary>
    /// <returns></returns>
    public static bool GetChannelIsShowServer()
    {
        // pa1 is the only channel that hides the server list.
        ChannelTypePC channelTypePC = (ChannelTypePC)System.Enum.Parse(typeof(ChannelTypePC), GetChannelId());

        if (channelTypePC == ChannelTypePC.pa1)
            return false;

        return true;
    }

    /// <summary>
    /// 是否显示Debug重连界面
    /// </summary>
    /// <returns></returns>
    public static bool GetChannelIsShowDebugView()
    {
        // Only pa4, pa5 and pq1 return true; pev and the default case both give false.
        ChannelTypePC channelTypePC = (ChannelTypePC)System.Enum.Parse(typeof(ChannelTypePC), GetChannelId());

        switch (channelTypePC)
        {
            case ChannelTypePC.pa1:
                return false;
            case ChannelTypePC.pa2:
                return false;
            case ChannelTypePC.pa3:
                return false;
            case ChannelTypePC.pa4:
                return true;
            case ChannelTypePC.pa5:
                return true;
            case ChannelTypePC.pb1:
                return false;
            case ChannelTypePC.pq1:
                return true;
            case ChannelTypePC.pev:
                return false;
           default:
                return false;
        }
    }
    /// <summary>
    /// 是否显示关闭按钮
    /// </summary>
    public static bool GetChannelIsShowCloseView()
    {
        // pa1, pev and unlisted members return false; the other listed channels show the close
        // button.
        ChannelTypePC channelTypePC = (ChannelTypePC)System.Enum.Parse(typeof(ChannelTypePC), GetChannelId());

        switch (channelTypePC)
        {
            case ChannelTypePC.pa1:
                return false;
            case ChannelTypePC.pa2:
                return true;
            case ChannelTypePC.pa3:
                return true;
            case ChannelTypePC.pa4:
                return true;
            case ChannelTypePC.pa5:
                return true;
            case ChannelTypePC.pb1:
                return true;
            case ChannelTypePC.pq1:
                return true;
            default:
                return false;
        }
    }


    /// <summary>
    /// Index 1 is true only for pb1, and every other index is false for all channels. Parsing runs
    /// before the switch, so an unreadable channel id throws even for indexes that would return
    /// false.
    /// </summary>
    public static bool GetChannelIsShowHallView(int index)
    {
        ChannelTypePC channelTypePC = (ChannelTypePC)System.Enum.Parse(typeof(ChannelTypePC), GetChannelId());
        switch (index)
        {
            case 1:
                if (channelTypePC == ChannelTypePC.pb1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            case 2:
                return false;
            case 3:
                return false;
            case 4:
                return false;
            default:
                return false;
        }
    }

    /// <summary>
    /// EnumWindows calls the WNDENUMPROC callback once per top-level window and passes lParam
    /// through unchanged; GetCurrentWindowHandle uses it to pass the current process id.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "EnumWindows", SetLastError = true)]
    public static extern bool EnumWindows(WNDENUMPROC lpEnumFunc, uint lParam);

    public delegate bool WNDENUMPROC(System.IntPtr hwnd, uint lParam);

    [DllImport("user32.dll", SetLastError = true)]
    public static extern System.IntPtr GetParent(System.IntPtr hWnd);

    [DllImport("user32.dll")]
    public static extern uint GetWindowThreadProcessId(System.IntPtr hWnd, ref uint lpdwProcessId);

    [DllImport("user32.dll")]
    public static extern bool IsWindow(System.IntPtr hWnd);

    [DllImport("kernel32.dll")]
    public static extern void SetLastError(uint dwErrCode);

    [DllImport("User32.dll", CharSet = CharSet.Auto, SetLastError = true, ThrowOnUnmappableChar = true)]
    public static extern System.IntPtr FindWindow(string lpClassName, string lpWindowName);

    [DllImport("user32.dll")]
    public static extern System.IntPtr FindWindowEx(System.IntPtr hwndParent, System.IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

    [DllImport("user32.dll")]
    public static extern bool IsWindowVisible(System.IntPtr hWnd);

    [DllImport("USER32.DLL")]
    public static extern System.IntPtr GetSystemMenu(System.IntPtr hWnd, uint bRevert);

    [DllImport("USER32.DLL")]
    public static extern uint RemoveMenu(System.IntPtr hMenu, uint nPosition, uint wFlags);
    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    public static extern int MessageBox(System.IntPtr hWnd, string text, string caption, uint type);

    /// <summary>
    /// With no URL the game quits at once. Otherwise the game sends a GET request and quits when
    /// the callback runs, whether or not the request succeeded.
    /// </summary>
    public static void ReportLoginOut()
    {
        if (string.IsNullOrEmpty(SetReportLoginOutUrl)|| SetReportLoginOutUrl == string.Empty)
        {
            Application.Quit();
            return;
        }

        UtilU3d.RequestGet(SetReportLoginOutUrl, (b,content) =>
        {      
            Application.Quit();
        });
    }

    public static string GetIP()
    {
        // Returns the first IPv4 address of the first Wi-Fi or Ethernet interface that is up, in
        // the order GetAllNetworkInterfaces lists them. Other interface types and IPv6 addresses
        // are skipped, and an empty string means that no interface matched.
        foreach (System.Net.NetworkInformation.NetworkInterface netInterface in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
        {
            if ((netInterface.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Wireless80211 || netInterface.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Ethernet))
            {
                if (netInterface.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up)
                {
                    foreach (System.Net.NetworkInformation.UnicastIPAddressInformation add in netInterface.GetIPProperties().UnicastAddresses)
                    {
                        if (add.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            return add.Address.ToString();
                        }
                    }
                }
            }
        }
        return string.Empty;
    }

    public static void SetPlatform(string plat)
    {
        platForm = plat;
    }

    private static bool isPlat = false;

    /// <summary>
    /// isPlat is read only by GetIsMicroPlatform, where it decides the answer for pb1.
    /// </summary>
    public static void SetIsPlat(bool isP)
    {
        isPlat = isP;
    }

    public static int GetProcessID()
    {
        return Process.GetCurrentProcess().Id;
    }

    /// <summary>
    /// 获取是否微端
    /// </summary>
    public static bool GetIsMicroPlatform()
    {
        // pb1 returns the flag set through SetIsPlat; pa1 and every other channel return false.
        var channelTypePC = (ChannelTypePC)System.Enum.Parse(typeof(ChannelTypePC), GetChannelId());
        switch (channelTypePC)
        {
            case ChannelTypePC.pa1:
                return false;
            case ChannelTypePC.pb1:
                return isPlat;
        }
        return false;
    }

    /// <summary>
    /// Encodes the text as a UTF-8 QR code at 256x256 with a one-module margin. The writer yields a
    /// Color32 array, and the texture is created at the same 256x256 because SetPixels32 needs the
    /// array length to equal width times height. Apply then uploads the pixels so the texture can
    /// be drawn.
    /// </summary>
    [NoToLua]
    public static  Texture2D CreatQRInfo(string qrCodeStr)
    {
        var encodeOptions = new QrCodeEncodingOptions
        {
            CharacterSet = "UTF-8",
            Width = 256,
            Height = 256,
            Margin = 1
        };

        var writer = new BarcodeWriter
        {
            Format = BarcodeFormat.QR_CODE,
            Options = encodeOptions
        };

        Color32[] pix = writer.Write(qrCodeStr);

        Texture2D t2d = new Texture2D(256, 256);
        t2d.SetPixels32(pix);
        t2d.Apply();

        return t2d;
    }
    /// <summary>
    /// Decodes Base64 image bytes, and FromBase64String throws FormatException on invalid input.
    /// LoadImage replaces the 1x1 placeholder size with the decoded image's dimensions.
    /// </summary>
    [NoToLua]
    public static Texture2D CreatQRInfoByBase64(string imageData)
    {
        byte[] bytes = System.Convert.FromBase64String(imageData);
        Texture2D t2d = new Texture2D(1, 1, TextureFormat.RGB24, false);
        t2d.LoadImage(bytes);
        return t2d;

    }

    public static long GetCurTimestemp()
    {
        // Subtracting 1970-01-01 midnight from the current UTC time gives the seconds since the
        // Unix epoch, and the cast truncates any fraction; for example, 00:01:40.9 UTC on that day
        // gives 100.
        System.TimeSpan ts = (System.DateTime.Now.ToUniversalTime()) - (new System.DateTime(1970, 1, 1, 0, 0, 0));
        return (long)ts.TotalSeconds;
    }

    public static string GetUserInfoJsonStr(Nirvana.ChannelUserInfo userInfo)
    {
        // Doubled braces print literal braces. Values go in without quotes, so text fields appear
        // bare: RoleName Bob gives "RoleName": Bob. ChannelAgentPCMgr uses the result in its log
        // lines.
        return string.Format("{{\"ZoneID\": {0}, \"ZoneName\": {1}, \"RoleID\": {2}, \"RoleName\": {3}, \"RoleLevel\": {4}, \"Currency\": {5}, \"Diamond\": {6}, \"VIP\": {7}, \"GuildName\": {8}, \"UserID\": {9}, \"CreateTime\": {10},\"ProductName\": {11}, \"ProductDesc\": {12}, \"Ratio\": {13}, \"paramStr\": {14}, \"roleCapability\": {15}}}",
          userInfo.ZoneID, userInfo.ZoneName, userInfo.RoleID, userInfo.RoleName, userInfo.RoleLevel, userInfo.Currency, userInfo.Diamond, userInfo.VIP, userInfo.GuildName, userInfo.UserID, userInfo.CreateTime, userInfo.ProductName, userInfo.ProductDesc, userInfo.Ratio, userInfo.paramStr, userInfo.RoleCapability);
    }

    /// <summary>
    /// Returns this process's top-level window. A cached handle is reused while IsWindow still
    /// accepts it; otherwise EnumWindows walks the top-level windows and EnumWindowsProc stores the
    /// first one owned by this process id. IntPtr.Zero means that no window was found.
    /// </summary>
    public static System.IntPtr GetCurrentWindowHandle()
    {
       
        // The cache is created on first use and is keyed by the boxed uint process id, the same
        // key type that EnumWindowsProc writes.
        if (processWnd == null)
            processWnd = new System.Collections.Hashtable();
        System.IntPtr mainWindowHandle = System.IntPtr.Zero;
        uint currentProcessID = (uint)System.Diagnostics.Process.GetCurrentProcess().Id;
        string currentProcessName = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
        object returnObj;
        returnObj = processWnd[currentProcessID];
        if (returnObj != null)
        {
         
            mainWindowHandle = (System.IntPtr)returnObj;
            if (mainWindowHandle != System.IntPtr.Zero && IsWindow(mainWindowHandle))
            {
                return mainWindowHandle;
            }
            else
            {
                mainWindowHandle = System.IntPtr.Zero;
            }
        }
        bool bResult = EnumWindows(new WNDENUMPROC(EnumWindowsProc), currentProcessID);
        // EnumWindows returns false when the callback stops it. The callback clears the last error
        // before stopping, so false with error 0 is read as a match, while true means the walk
        // ended without one and Zero is returned.
        if (!bResult && Marshal.GetLastWin32Error() == 0)
        {
            returnObj = processWnd[currentProcessID];
            if (returnObj != null)
            {
                mainWindowHandle = (System.IntPtr)returnObj;
            }
        }
        return mainWindowHandle;
    }
    private static System.Collections.Hashtable processWnd = null;
    static bool EnumWindowsProc(System.IntPtr hwnd, uint lParam)
    {
        uint thisProcessID = 0;
        // Only windows without a parent count, so child windows of this process are skipped;
        // returning false after a match stops the enumeration at the first hit.
        if (GetParent(hwnd) == System.IntPtr.Zero)
        {
            GetWindowThreadProcessId(hwnd, ref thisProcessID);
            if (thisProcessID == lParam)
            {
                processWnd[thisProcessID] = hwnd;
                SetLastError(0);
                return false;
            }
        }
        return true;
    }

    private static System.Action<bool, string> knx = null;

}
