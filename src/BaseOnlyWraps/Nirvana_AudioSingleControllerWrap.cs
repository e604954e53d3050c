// Generated (issue 15): registers Nirvana.AudioSingleController under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class Nirvana_AudioSingleControllerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Nirvana.AudioSingleController), typeof(System.Object));
		L.EndClass();
	}
}
