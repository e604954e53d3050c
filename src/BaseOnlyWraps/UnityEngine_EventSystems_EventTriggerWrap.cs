// Generated: registers UnityEngine.EventSystems.EventTrigger under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_EventSystems_EventTriggerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.EventSystems.EventTrigger), typeof(global::UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
