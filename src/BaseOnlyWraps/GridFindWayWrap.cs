// Generated (issue 15): registers GridFindWay under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class GridFindWayWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::GridFindWay), typeof(System.Object));
		L.EndClass();
	}
}
