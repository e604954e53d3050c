// Generated: registers UnityEngine.AnimationState under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_AnimationStateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.AnimationState), typeof(global::UnityEngine.TrackedReference));
		L.EndClass();
	}
}
