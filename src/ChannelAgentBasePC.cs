/*
 * Defines the channel agent base class whose virtual methods for setup, login, logout, exit,
 * payment and role or custom event reports all do nothing. A concrete channel overrides only the
 * calls it handles, and ChannelAgentPCMgr can call any of these methods on any agent.
 */
using UnityEngine;
using Nirvana;

public abstract class ChannelAgentBasePC
{
    protected ChannelAgentBasePC()
    {

    }
	public virtual void initialize()
    {
		
	}

    public virtual void login(ChannelUserInfo jsonData)
    {

    }

    public virtual void logout(ChannelUserInfo jsonData)
	{

	}

    public virtual void exit()
	{

	}

    public virtual void Pay(ChannelUserInfo userInfo, string orderID, string productID, double amount, int recharge_type, int gold_flag)
	{

	}

    public virtual void reportCreateRole(ChannelUserInfo userInfo)
    {

    }
    public virtual void reportLoginRole(ChannelUserInfo userInfo)
    {

    }
    public virtual void reportLevelUp(ChannelUserInfo userInfo)
    {

    }
    public virtual void reportEnterZone(ChannelUserInfo userInfo)
    {

    }
    public virtual void reportLogoutRole(ChannelUserInfo userInfo)
    {

    }

    public virtual void ReportCustomEvent(ChannelUserInfo userInfo, string customData)
    {
    }
}
