// Generated: registers UnityEngine.RectOffset under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_RectOffsetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.RectOffset), typeof(System.Object));
		L.EndClass();
	}
}
