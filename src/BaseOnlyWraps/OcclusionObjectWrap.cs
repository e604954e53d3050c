// Generated (issue 15): registers OcclusionObject under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class OcclusionObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::OcclusionObject), typeof(global::UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
