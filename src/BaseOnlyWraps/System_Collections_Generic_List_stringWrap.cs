// Generated: registers System.Collections.Generic.List`1[[System.String, System.Private.CoreLib, Version=10.0.0.0, Culture=neutral, PublicKeyToken=7cec85d7bea7798e]] under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class System_Collections_Generic_List_stringWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::System.Collections.Generic.List<string>), typeof(System.Object), "List_string");
		L.EndClass();
	}
}
