// Generated (issue 15): registers UnityEngine.Events.UnityEvent under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_Events_UnityEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Events.UnityEvent), typeof(global::UnityEngine.Events.UnityEventBase));
		L.EndClass();
	}
}
