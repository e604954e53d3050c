// Generated: registers UnityEngine.CharacterController under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_CharacterControllerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.CharacterController), typeof(global::UnityEngine.Collider));
		L.EndClass();
	}
}
