using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using WebSocketSharp;

public class ChannelAgent_pq1 : ChannelAgentBasePC
{
    private string openID;
    private string openKey;
    private string pfKey;
    private int port;
    private WebSocket webSocket;
    private string url;
    private bool isConnected = false;

    // 消息队列
    private readonly Queue<string> _messageQueue = new Queue<string>();

    public override void initialize()
    {
        InitSdk();
    }

    public override void login(Nirvana.ChannelUserInfo userInfo)
    {
        ChannelAgentPCMgr.LoginCallback(ChannelHelper.GetUserInfoJsonStr(userInfo));
    }

    public override void logout(Nirvana.ChannelUserInfo userInfo)
    {
        ChannelAgentPCMgr.LogoutCallback();
    }

    public override void exit()
    { 

    }

    public override void Pay(Nirvana.ChannelUserInfo userInfo, string orderID, string productID, double amount, int recharge_type, int gold_flag)
    {
        string temp = string.Empty ;

        UtilU3d.RequestGet(temp, delegate (bool b, string goodsTokenUrl)
        {
            string strJson =string.Empty;
            // The command is JSON built by string concatenation, with strJson placed inside the
            // quoted param value.
            SendMessageToHall(" {\"cmd\":\"buy_vip\",\"param\":\"" + strJson + "\"}");
        });
    }

    public override void reportLoginRole(Nirvana.ChannelUserInfo userInfo)
    {
    }

    //聊天发送接口
    public override void ReportCustomEvent(Nirvana.ChannelUserInfo userInfo, string customData)
    {
    }

    //升级等级接口
    public override void reportLevelUp(Nirvana.ChannelUserInfo userInfo)
    {
    }


    private void InitSdk(bool isCallLogin = false)
    {
        string[] cmds = Environment.GetCommandLineArgs();

        // The program path counts as one argument, so fewer than four entries ends setup without
        // connecting.
        if (cmds.Length < 4)
        {
            UnityEngine.Debug.LogError("启动命令行参数为空! 请检查环境");
            return;
        }

        for (int i = 0; i < cmds.Length; i++)
        {
            if (cmds[i].Contains("port"))
            {
                // Every non-digit is stripped from the argument, e.g. "--port=8090" becomes 8090.
                string _port = Regex.Replace(cmds[i], "[^0-9]+", String.Empty);
                port = int.Parse(_port);
            }
            if (cmds[i].Contains("id="))
            {
                openID = Regex.Replace(cmds[i], "id=", String.Empty);
            }
            // StartsWith is used here so that "pfkey=..." is not also taken as the key, while the
            // other switches match anywhere in the argument.
            if (cmds[i].StartsWith("key="))
            {
                openKey = Regex.Replace(cmds[i], "key=", String.Empty);
            }
            if (cmds[i].Contains("pfkey="))
            {
                pfKey = Regex.Replace(cmds[i], "pfkey=", String.Empty);
            }
        }


        // port stays 0 when no argument contained "port", and that case is treated as a failed
        // load.
        if (openID == String.Empty || string.IsNullOrEmpty(openID) || port == 0)
        {
            int messageBoxID = ChannelHelper.MessageBox(new IntPtr(0), "加载配置出错,请检查网络！", "错误", 0u);
            if (messageBoxID == 1)
            {
                UnityEngine.Application.Quit();
            }
        }

        url = "ws://localhost:" + port + "/websocket/" + openID;
        UnityEngine.Debug.LogError("Url=" + url);
        Connect(url);
    }

    private void DoLogin()
    {
    }

    #region webscoket 触发

    // 建立连接
    private void Connect(string url)
    {
        // An existing socket is closed and its handlers detached first, so an old connection
        // cannot raise events on this agent.
        if (webSocket != null)
        {
            Disconnect();
        }

        webSocket = new WebSocket(url);
        // 注册回调
        webSocket.OnOpen += HandleOpen;
        webSocket.OnMessage += OnHallMessageReceived;
        webSocket.OnClose += HandleClose;
        webSocket.OnError += HandleError;
        webSocket.Connect();
    }

    // 断开连接
    private void Disconnect()
    {
        if (webSocket == null)
            return;

        // 释放回调
        webSocket.OnOpen -= HandleOpen;
        webSocket.OnMessage -= OnHallMessageReceived;
        webSocket.OnClose -= HandleClose;
        webSocket.OnError -= HandleError;
        webSocket.Close();
        webSocket = null;
    }

    // 通道开启
    private void HandleOpen(object sender, EventArgs e)
    {
        UnityEngine.Debug.LogError("连接建立成功");
        isConnected = true;
        // Initialization success is reported from the open event, not from InitSdk.
        ChannelAgentPCMgr.InitializeCallback(true);
    }

    // 收到消息
    private void OnHallMessageReceived(object sender, MessageEventArgs e)
    {
        UnityEngine.Debug.LogError("收到大厅消息：" + e.Data);
        // Messages are only stored here in arrival order, not handled.
        _messageQueue.Enqueue(e.Data);

    }
    // 通道关闭
    private void HandleClose(object sender, CloseEventArgs e)
    {
        UnityEngine.Debug.LogError("连接关闭");
        // isConnected is cleared on close, but webSocket is kept until Disconnect.
        isConnected = false;
    }


    /// <summary>
    /// 发送消息
    /// </summary>
    private void SendMessage()
    {
        UnityEngine.Debug.LogErrorFormat(String.Empty);
    }

    private static void HandleError(object sender, WebSocketSharp.ErrorEventArgs e)
    {
        UnityEngine.Debug.LogError(e.Message);
    }

    #endregion

    public void SendMessageToHall(string cmd)
    {
        // IsAlive is checked so that a send on a closed or missing socket only logs, instead of
        // calling Send.
        if (webSocket != null && webSocket.IsAlive)
        {
            webSocket.Send(cmd);
            UnityEngine.Debug.LogError("发送请求：" + cmd);
        }
        else
        {
            UnityEngine.Debug.LogError("连接已断开，消息发送失败");
        }
    }
}
