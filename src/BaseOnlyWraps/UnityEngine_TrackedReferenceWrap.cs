// Generated: registers UnityEngine.TrackedReference under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_TrackedReferenceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.TrackedReference), typeof(System.Object));
		L.EndClass();
	}
}
