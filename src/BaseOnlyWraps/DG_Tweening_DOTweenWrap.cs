// Generated: registers DG.Tweening.DOTween under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class DG_Tweening_DOTweenWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("DOTween");
		L.EndStaticLibs();
	}
}
