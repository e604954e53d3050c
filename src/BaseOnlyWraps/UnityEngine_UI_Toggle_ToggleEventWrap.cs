// Generated: registers UnityEngine.UI.Toggle+ToggleEvent under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_UI_Toggle_ToggleEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.UI.Toggle.ToggleEvent), typeof(global::UnityEngine.Events.UnityEvent<bool>));
		L.EndClass();
	}
}
