// Generated (issue 15): registers UnityEngine.Events.UnityEvent`1[[System.Int32, System.Private.CoreLib, Version=10.0.0.0, Culture=neutral, PublicKeyToken=7cec85d7bea7798e]] under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_Events_UnityEvent_intWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Events.UnityEvent<int>), typeof(global::UnityEngine.Events.UnityEventBase), "UnityEvent_int");
		L.EndClass();
	}
}
