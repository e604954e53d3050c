// Generated: registers UnityEngine.Debug under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_DebugWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Debug");
		L.EndStaticLibs();
	}
}
