// Generated: registers UnityEngine.UI.Button+ButtonClickedEvent under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_UI_Button_ButtonClickedEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.UI.Button.ButtonClickedEvent), typeof(global::UnityEngine.Events.UnityEvent));
		L.EndClass();
	}
}
