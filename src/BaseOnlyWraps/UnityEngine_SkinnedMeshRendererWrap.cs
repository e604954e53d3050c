// Generated: registers UnityEngine.SkinnedMeshRenderer under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_SkinnedMeshRendererWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.SkinnedMeshRenderer), typeof(global::UnityEngine.Renderer));
		L.EndClass();
	}
}
