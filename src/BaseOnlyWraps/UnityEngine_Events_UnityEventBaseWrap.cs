// Generated (issue 15): registers UnityEngine.Events.UnityEventBase under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_Events_UnityEventBaseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Events.UnityEventBase), typeof(System.Object));
		L.EndClass();
	}
}
