// Generated: registers UnityEngine.PlayerPrefs under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_PlayerPrefsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.PlayerPrefs), typeof(System.Object));
		L.EndClass();
	}
}
