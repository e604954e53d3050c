// Generated: registers UnityEngine.Renderer under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_RendererWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Renderer), typeof(global::UnityEngine.Component));
		L.EndClass();
	}
}
