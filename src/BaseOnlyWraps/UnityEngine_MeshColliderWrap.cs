// Generated: registers UnityEngine.MeshCollider under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_MeshColliderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.MeshCollider), typeof(global::UnityEngine.Collider));
		L.EndClass();
	}
}
