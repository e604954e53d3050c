// Generated (issue 15): registers RuntimeAssetHelper under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class RuntimeAssetHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("RuntimeAssetHelper");
		L.EndStaticLibs();
	}
}
