// Generated: registers UnityEngine.ScriptableObject under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_ScriptableObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.ScriptableObject), typeof(global::UnityEngine.Object));
		L.EndClass();
	}
}
