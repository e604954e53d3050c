// Generated: registers UnityEngine.BoxCollider under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_BoxColliderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.BoxCollider), typeof(global::UnityEngine.Collider));
		L.EndClass();
	}
}
