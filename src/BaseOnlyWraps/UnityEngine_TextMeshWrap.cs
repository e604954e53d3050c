// Generated: registers UnityEngine.TextMesh under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_TextMeshWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.TextMesh), typeof(global::UnityEngine.Component));
		L.EndClass();
	}
}
