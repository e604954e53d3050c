// Generated: registers UnityEngine.SphereCollider under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_SphereColliderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.SphereCollider), typeof(global::UnityEngine.Collider));
		L.EndClass();
	}
}
