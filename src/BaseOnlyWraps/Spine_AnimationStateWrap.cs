// Generated: registers Spine.AnimationState under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class Spine_AnimationStateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Spine.AnimationState), typeof(System.Object));
		L.EndClass();
	}
}
