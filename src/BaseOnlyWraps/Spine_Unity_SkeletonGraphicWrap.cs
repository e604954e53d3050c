// Generated: registers Spine.Unity.SkeletonGraphic under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class Spine_Unity_SkeletonGraphicWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Spine.Unity.SkeletonGraphic), typeof(global::UnityEngine.UI.MaskableGraphic));
		L.EndClass();
	}
}
