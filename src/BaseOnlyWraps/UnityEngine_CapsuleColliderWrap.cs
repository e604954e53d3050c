// Generated: registers UnityEngine.CapsuleCollider under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_CapsuleColliderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.CapsuleCollider), typeof(global::UnityEngine.Collider));
		L.EndClass();
	}
}
