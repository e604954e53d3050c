// Generated: registers DG.Tweening.Ease under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class DG_Tweening_EaseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(global::DG.Tweening.Ease));
		L.EndEnum();
	}
}
