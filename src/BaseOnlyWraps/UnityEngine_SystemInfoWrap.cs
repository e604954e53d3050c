// Generated: registers UnityEngine.SystemInfo under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_SystemInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.SystemInfo), typeof(System.Object));
		L.EndClass();
	}
}
