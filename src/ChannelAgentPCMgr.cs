/*
 * Routes the game's channel calls to one ChannelAgentBasePC chosen at startup and passes channel
 * results back through static events. InitChannelAgentPC must run first: it reads the channel id,
 * creates the matching agent and stores it in channelAgentBasePC. Every forwarding method checks
 * that field and does nothing while it is null. Results from the agent arrive through the Callback
 * methods, which raise the events that game code subscribes to, while stage and channel id queries
 * are read from ChannelHelper, so both classes share that state.
 */
using System;
using UnityEngine;
using SimpleJSON;
using Nirvana;
using LuaInterface;
using Debugger = LuaInterface.Debugger;

public static class ChannelAgentPCMgr
{
    /// <summary>
    /// The single active agent; it stays null until InitChannelAgentPC matches a channel.
    /// </summary>
    private static ChannelAgentBasePC channelAgentBasePC;

    public static event Action<bool> InitializedEvent;
    public static event Action<string> LoginEvent;
    public static event Action<string> ReserveEvent;
    public static event Action LogoutEvent;
    public static event Action ExitEvent;
    public static event Action<string, double, Texture2D> PayWinEvent; // 充值窗口回调
    public static event Action CloseWinEvent; // 关闭充值窗口回调

    public static void InitChannelAgentPC()
    {
        // Enum.Parse throws if the text names no ChannelTypePC member; a missing or empty config
        // file yields "pev" through GetChannelID.
        ChannelTypePC channelTypePC = (ChannelTypePC)Enum.Parse(typeof(ChannelTypePC), GetChannelID());

        // Any member without a branch here (dev) leaves channelAgentBasePC unchanged, so on a first
        // call it stays null and every forwarding method skips its work.
        if (channelTypePC == ChannelTypePC.pev)
        {
            channelAgentBasePC = new ChannelAgent_pev();
        }
        else if (channelTypePC == ChannelTypePC.pa1)
        {
            channelAgentBasePC = new ChannelAgent_pa1();
        }
        else if (channelTypePC == ChannelTypePC.pb1)
        {
            channelAgentBasePC = new ChannelAgent_pb1();
        }
        else if (channelTypePC == ChannelTypePC.pa2)
        {
            channelAgentBasePC = new ChannelAgent_pa2();
        }
        else if (channelTypePC == ChannelTypePC.pa3)
        {
            channelAgentBasePC = new ChannelAgent_pa3();
        }
        else if (channelTypePC == ChannelTypePC.pa4)
        {
            channelAgentBasePC = new ChannelAgent_pa4();
        }
        else if (channelTypePC == ChannelTypePC.pa5)
        {
            channelAgentBasePC = new ChannelAgent_pa5();
        }
        else if (channelTypePC == ChannelTypePC.pq1)
        {
            channelAgentBasePC = new ChannelAgent_pq1();
        }

        Debugger.Log(string.Format("ChannelAgentPCMgr.InitChannelAgentPC, channelTypePC:{0}", channelTypePC.ToString()));
    }

    public static void Initialize()
    {
        Debugger.Log("ChannelAgentPCMgr.Initialize");

        if (channelAgentBasePC != null)
        {
            channelAgentBasePC.initialize();
        }
    }

    /// <summary>
    /// The agent call runs first; the user info is then logged as text built by
    /// ChannelHelper.GetUserInfoJsonStr.
    /// </summary>
    public static void Login(ChannelUserInfo userInfo)
    {
        if (channelAgentBasePC != null)
        {
            channelAgentBasePC.login(userInfo);
            Debugger.Log(string.Format("ChannelAgentPCMgr.Login, userInfo:{0}", ChannelHelper.GetUserInfoJsonStr(userInfo)));
        }
    }

    /// <summary>
    /// recharge_type and gold_flag default to 0 and reach the agent unchanged; with no agent the
    /// payment request is dropped without any callback.
    /// </summary>
    public static void Pay(ChannelUserInfo userInfo, string orderID, string productID, double amount, int recharge_type = 0, int gold_flag = 0)
    {
        if (channelAgentBasePC != null)
        {
            channelAgentBasePC.Pay(userInfo, orderID, productID, amount, recharge_type, gold_flag);
        }
    }

    public static void Logout(ChannelUserInfo userInfo)
    {
        if (channelAgentBasePC != null)
        {
            channelAgentBasePC.logout(userInfo);
            Debugger.Log(string.Format("ChannelAgentPCMgr.Logout, userInfo:{0}", ChannelHelper.GetUserInfoJsonStr(userInfo)));
        }
    }

    public static void ReportEnterZone(ChannelUserInfo userInfo)
    {
        if (channelAgentBasePC != null)
        {
            channelAgentBasePC.reportEnterZone(userInfo);
            Debugger.Log(string.Format("ChannelAgentPCMgr.ReportEnterZone, userInfo:{0}", ChannelHelper.GetUserInfoJsonStr(userInfo)));
        }
    }

    public static void ReportCreateRole(ChannelUserInfo userInfo)
    {
        if (channelAgentBasePC != null)
        {
            channelAgentBasePC.reportCreateRole(userInfo);
            Debugger.Log(string.Format("ChannelAgentPCMgr.ReportCreateRole, userInfo:{0}", ChannelHelper.GetUserInfoJsonStr(userInfo)));
        }
    }

    public static void ReportLoginRole(ChannelUserInfo userInfo)
    {
        if (channelAgentBasePC != null)
        {
            channelAgentBasePC.reportLoginRole(userInfo);
            Debugger.Log(string.Format("ChannelAgentPCMgr.ReportLoginRole, userInfo:{0}", ChannelHelper.GetUserInfoJsonStr(userInfo)));
        }
    }

    public static void ReportLogoutRole(ChannelUserInfo userInfo)
    {
        if (channelAgentBasePC != null)
        {
            channelAgentBasePC.reportLogoutRole(userInfo);
            Debugger.Log(string.Format("ChannelAgentPCMgr.ReportLogoutRole, userInfo:{0}", ChannelHelper.GetUserInfoJsonStr(userInfo)));
        }
    }

    public static void ReportLevelUp(ChannelUserInfo userInfo)
    {
        if (channelAgentBasePC != null)
        {
            channelAgentBasePC.reportLevelUp(userInfo);
            Debugger.Log(string.Format("ChannelAgentPCMgr.ReportLevelUp, userInfo:{0}", ChannelHelper.GetUserInfoJsonStr(userInfo)));
        }
    }

    /// <summary>
    /// 发送自定义事件
    /// </summary>
    /// <param name="customData">自定义json数据格式：{"_event_enum":1, "param1" : true }</param>
    public static void ReportCustomEvent(ChannelUserInfo userInfo, string customData)
    {
        if (channelAgentBasePC != null)
        {
            channelAgentBasePC.ReportCustomEvent(userInfo, customData);
        }
    }

    public static void InitializeCallback(bool result)
    {
        // Init and login results are queued through SdkScheduler.PostTask rather than raised at
        // once, and the event is read when the task runs, so a handler subscribed before then
        // still receives the result.
        SdkScheduler.PostTask(() => 
        {
            if (InitializedEvent != null)
            {
                InitializedEvent(result);
                Debugger.Log(string.Format("ChannelAgentPCMgr.InitializeCallback, result:{0}", result.ToString()));
            }
        });
    }

    public static void LoginCallback(string jsonData)
    {
        SdkScheduler.PostTask(() => 
        {
            if (LoginEvent != null)
            {
                LoginEvent(jsonData);
                Debugger.Log(string.Format("ChannelAgentPCMgr.LoginCallback, userInfo:{0}", jsonData));
            }
        });
    }

    /// <summary>
    /// Unlike the init and login results, the logout, exit, reserve, pay-window and close-window
    /// callbacks raise their events directly on the calling thread.
    /// </summary>
    public static void LogoutCallback()
    {
        Debugger.LogError("ChannelAgentPCMgr.LogoutCallback");
        if (LogoutEvent != null)
        {
            LogoutEvent();
            Debugger.Log("ChannelAgentPCMgr.LogoutCallback");
        }
    }

    public static void ExitCallback()
    {
        if (ExitEvent != null)
        {
            ExitEvent();
            Debugger.Log("ChannelAgentPCMgr.ExitCallback");
        }
    }

    /// <summary>
    /// NoToLua keeps this method out of the Lua bindings; it only asks the current agent to exit.
    /// </summary>
    [NoToLua]
    public static void ReleaseGame()
    {
        if (channelAgentBasePC != null)
        {
            channelAgentBasePC.exit();
        }
    }

    /// <summary>
    /// 预约回调
    /// </summary>
    public static void ReserveCallback(string jsonData)
    {
        if (ReserveEvent != null)
        {
            ReserveEvent(jsonData);
            Debugger.Log(string.Format("ChannelAgentPCMgr.LoginCallback, userInfo:{0}", jsonData));
        }
    }

    /// <summary>
    /// 充值窗口回调
    /// </summary>
    /// <param name="url"> 网页地址/token </param>
    /// <param name="amount">充值金额</param>
    public static void PayWinCallback(string url, double amount, Texture2D texture2D = null)
    {
        // texture2D defaults to null, so handlers receive a null texture whenever the caller
        // passes only the url and the amount.
        if (PayWinEvent != null)
        {
            PayWinEvent(url, amount, texture2D);
            Debugger.Log(string.Format("ChannelAgentPCMgr.PayWinCallback, url:{0}", url));
        }
    }

    /// <summary>
    /// 关闭充值窗口回调
    /// </summary>
    public static void SetCloseWinCallBack(Action closeWinEvent)
    {
        // Clearing the event before adding makes this a replace: afterwards only closeWinEvent is
        // subscribed, and passing null leaves no handler, so CloseWinCallBack then does nothing.
        CloseWinEvent = null;
        CloseWinEvent += closeWinEvent;
        Debugger.Log("ChannelAgentPCMgr.SetCloseWinCallBack");
    }

    public static void CloseWinCallBack()
    {
        if (CloseWinEvent != null)
        {
            CloseWinEvent();
            Debugger.Log("ChannelAgentPCMgr.CloseWinCallBack");
        }
    }

    /// <summary>
    /// The URL comes from ChannelHelper.GetQueryUrl for the current channel id; a member that is
    /// not listed there gives an empty string.
    /// </summary>
    public static string GetInitUrl()
    {
        string channelId = GetChannelID();
        string url = ChannelHelper.GetQueryUrl(channelId);
        Debugger.Log(string.Format("ChannelAgentPCMgr.GetInitUrl, channelId:{0}, initUrl:{1}", channelId, url));
        return url;
    }

    /// <summary>
    /// Stage is stored in the static ChannelHelper.Stage, so GetStage and any code reading
    /// ChannelHelper see the same value.
    /// </summary>
    public static void SetStage(int stage)
    {
       ChannelHelper.Stage = stage;
    }

    public static int GetStage()
    {
        int stage = ChannelHelper.Stage; ;
        return stage;
    }

    public static string GetInitData()
    {
        return string.Empty;
    }
    
    /// <summary>
    /// An empty result from ChannelHelper.GetChannelId, whether from a missing file or a blank one,
    /// falls back to "pev", so this method never returns an empty string.
    /// </summary>
    public static string GetChannelID()
    {
        string channelStr = ChannelHelper.GetChannelId();
        return string.IsNullOrEmpty(channelStr) ? "pev" : channelStr;
    }

    /// <summary>
    /// The agent id and the channel id are the same value here.
    /// </summary>
    public static string GetAgentID()
    {
        return GetChannelID();
    }

    public static string GetAliasPathMapPath()
    {
        return string.Empty;
    }

    public static string GetEncryptKey()
    {
        return string.Empty;
    }

    /// <summary>
    /// Returns true on every call; no setting is read.
    /// </summary>
    public static bool GetOutlog()
    {
        return true;
    }

    /// <summary>
    /// Facebook 激活上报
    /// </summary>
    /// <param name="type">专属 facebook 需要发送的类型</param>
    public static void FacebookActive(string type)
    { }

    /// <summary>
    /// Like FacebookActive above, this has an empty body, so calls to it have no effect.
    /// </summary>
    public static void CloseSplash()
    { }
}
