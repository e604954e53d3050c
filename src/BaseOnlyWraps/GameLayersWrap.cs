// Generated (issue 15): registers GameLayers under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class GameLayersWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("GameLayers");
		L.EndStaticLibs();
	}
}
