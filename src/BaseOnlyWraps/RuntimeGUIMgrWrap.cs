// Generated (issue 15): registers RuntimeGUIMgr under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class RuntimeGUIMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::RuntimeGUIMgr), typeof(global::Nirvana.Singleton<global::RuntimeGUIMgr>));
		L.EndClass();
	}
}
