// Generated: registers UnityEngine.WWW under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_WWWWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.WWW), typeof(global::UnityEngine.CustomYieldInstruction));
		L.EndClass();
	}
}
