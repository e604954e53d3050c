// Generated: registers UnityEngine.UI.Toggle under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_UI_ToggleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.UI.Toggle), typeof(global::UnityEngine.UI.Selectable));
		L.EndClass();
	}
}
