// Generated (issue 15): registers Nirvana.UIVariableTable under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class Nirvana_UIVariableTableWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Nirvana.UIVariableTable), typeof(global::UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
