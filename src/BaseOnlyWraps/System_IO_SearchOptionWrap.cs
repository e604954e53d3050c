// Generated: registers System.IO.SearchOption under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class System_IO_SearchOptionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(global::System.IO.SearchOption));
		L.EndEnum();
	}
}
