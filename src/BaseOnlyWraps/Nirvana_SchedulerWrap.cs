// Generated (issue 15): registers Nirvana.Scheduler under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class Nirvana_SchedulerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Scheduler");
		L.EndStaticLibs();
	}
}
