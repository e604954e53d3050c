// Generated: registers DG.Tweening.PathType under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class DG_Tweening_PathTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(global::DG.Tweening.PathType));
		L.EndEnum();
	}
}
