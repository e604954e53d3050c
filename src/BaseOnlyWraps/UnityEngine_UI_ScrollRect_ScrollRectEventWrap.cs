// Generated: registers UnityEngine.UI.ScrollRect+ScrollRectEvent under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_UI_ScrollRect_ScrollRectEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.UI.ScrollRect.ScrollRectEvent), typeof(global::UnityEngine.Events.UnityEvent<global::UnityEngine.Vector2>));
		L.EndClass();
	}
}
