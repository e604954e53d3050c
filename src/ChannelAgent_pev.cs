/*
 * A test agent that reports success for initialize straight away and logs each call. Login hands
 * the given user info back as JSON, while pay and the role reports only write a log line.
 */
using UnityEngine;

public class ChannelAgent_pev : ChannelAgentBasePC
{
    public override void initialize()
    {
        UnityEngine.Debug.LogError("ChannelAgent_pev.initialize");
        ChannelAgentPCMgr.InitializeCallback(true);
    }

    public override void login(Nirvana.ChannelUserInfo userInfo)
    {
        UnityEngine.Debug.LogErrorFormat("ChannelAgent_pev.login, {0}", userInfo);
        // No platform check is made; the caller's own user info becomes the login result.
        ChannelAgentPCMgr.LoginCallback(ChannelHelper.GetUserInfoJsonStr(userInfo));
    }

    public override void logout(Nirvana.ChannelUserInfo userInfo)
    {
        UnityEngine.Debug.LogErrorFormat("ChannelAgent_pev.logout, {0}", userInfo);
        ChannelAgentPCMgr.LogoutCallback();
    }

    public override void exit()
    {
    }

    public override void Pay(Nirvana.ChannelUserInfo userInfo, string orderID, string productID, double amount, int recharge_type, int gold_flag)
    {
        UnityEngine.Debug.LogErrorFormat("ChannelAgent_pev.pay, orderID:{0}, productID:{1}, amount:{2}", orderID, productID, amount);
    }

    public override void reportCreateRole(Nirvana.ChannelUserInfo userInfo)
    {
        UnityEngine.Debug.LogError("ChannelAgent_pev.reportCreateRole");
    }

    public override void reportLoginRole(Nirvana.ChannelUserInfo userInfo)
    {
        UnityEngine.Debug.LogError("ChannelAgent_pev.reportLoginRole");
    }

    public override void reportLevelUp(Nirvana.ChannelUserInfo userInfo)
    {
        UnityEngine.Debug.LogError("ChannelAgent_pev.reportLevelUp");
    }
}
