// Generated: registers UnityEngine.Shader under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_ShaderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Shader), typeof(global::UnityEngine.Object));
		L.EndClass();
	}
}
