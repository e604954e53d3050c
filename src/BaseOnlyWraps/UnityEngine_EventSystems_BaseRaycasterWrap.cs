// Generated: registers UnityEngine.EventSystems.BaseRaycaster under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_EventSystems_BaseRaycasterWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.EventSystems.BaseRaycaster), typeof(global::UnityEngine.EventSystems.UIBehaviour));
		L.EndClass();
	}
}
