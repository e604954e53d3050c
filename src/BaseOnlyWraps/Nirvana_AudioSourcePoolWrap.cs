// Generated (issue 15): registers Nirvana.AudioSourcePool under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class Nirvana_AudioSourcePoolWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Nirvana.AudioSourcePool), typeof(System.Object));
		L.EndClass();
	}
}
