// Generated: registers UnityEngine.MeshRenderer under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_MeshRendererWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.MeshRenderer), typeof(global::UnityEngine.Renderer));
		L.EndClass();
	}
}
