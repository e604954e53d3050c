// Generated: registers UnityEngine.EventSystems.BaseEventData under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_EventSystems_BaseEventDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.EventSystems.BaseEventData), typeof(global::UnityEngine.EventSystems.AbstractEventData));
		L.EndClass();
	}
}
