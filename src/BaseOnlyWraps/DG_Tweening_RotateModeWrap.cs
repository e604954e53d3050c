// Generated: registers DG.Tweening.RotateMode under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class DG_Tweening_RotateModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(global::DG.Tweening.RotateMode));
		L.EndEnum();
	}
}
