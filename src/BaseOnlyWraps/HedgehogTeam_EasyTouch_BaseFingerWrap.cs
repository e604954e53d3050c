// Generated (issue 15): registers HedgehogTeam.EasyTouch.BaseFinger under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class HedgehogTeam_EasyTouch_BaseFingerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::HedgehogTeam.EasyTouch.BaseFinger), typeof(System.Object));
		L.EndClass();
	}
}
