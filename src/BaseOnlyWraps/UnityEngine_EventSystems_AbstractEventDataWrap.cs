// Generated: registers UnityEngine.EventSystems.AbstractEventData under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_EventSystems_AbstractEventDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.EventSystems.AbstractEventData), typeof(System.Object));
		L.EndClass();
	}
}
