// Generated: registers UnityEngine.RectTransformUtility under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_RectTransformUtilityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("RectTransformUtility");
		L.EndStaticLibs();
	}
}
