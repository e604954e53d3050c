// Generated: registers UnityEngine.RenderSettings under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_RenderSettingsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.RenderSettings), typeof(global::UnityEngine.Object));
		L.EndClass();
	}
}
