// Generated (issue 15): registers UnityEngine.Events.UnityEvent`1[[UnityEngine.Vector2, UnityEngine, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null]] under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_Events_UnityEvent_UnityEngine_Vector2Wrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Events.UnityEvent<global::UnityEngine.Vector2>), typeof(global::UnityEngine.Events.UnityEventBase), "UnityEvent_UnityEngine_Vector2");
		L.EndClass();
	}
}
