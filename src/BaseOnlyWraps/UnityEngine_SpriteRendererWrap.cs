// Generated: registers UnityEngine.SpriteRenderer under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_SpriteRendererWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.SpriteRenderer), typeof(global::UnityEngine.Renderer));
		L.EndClass();
	}
}
