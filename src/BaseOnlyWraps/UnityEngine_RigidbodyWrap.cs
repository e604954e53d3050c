// Generated: registers UnityEngine.Rigidbody under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_RigidbodyWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Rigidbody), typeof(global::UnityEngine.Component));
		L.EndClass();
	}
}
