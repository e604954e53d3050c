// Generated: registers UnityEngine.AnimationClip under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_AnimationClipWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.AnimationClip), typeof(global::UnityEngine.Motion));
		L.EndClass();
	}
}
