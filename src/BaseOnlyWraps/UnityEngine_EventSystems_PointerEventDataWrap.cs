// Generated: registers UnityEngine.EventSystems.PointerEventData under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_EventSystems_PointerEventDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.EventSystems.PointerEventData), typeof(global::UnityEngine.EventSystems.BaseEventData));
		L.EndClass();
	}
}
