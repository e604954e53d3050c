// Generated: registers UnityEngine.Space under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_SpaceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(global::UnityEngine.Space));
		L.EndEnum();
	}
}
