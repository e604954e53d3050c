/*
 * Gives Lua a static GameLayers table whose ImportantCulling2 repeats the C# value 25.
 */
using System;
using LuaInterface;

public class GameLayersWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("GameLayers");
		L.RegConstant("ImportantCulling2", 25);
		L.EndStaticLibs();
	}
}
