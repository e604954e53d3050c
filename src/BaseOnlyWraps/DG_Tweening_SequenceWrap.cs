// Generated: registers DG.Tweening.Sequence under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class DG_Tweening_SequenceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::DG.Tweening.Sequence), typeof(global::DG.Tweening.Tween));
		L.EndClass();
	}
}
