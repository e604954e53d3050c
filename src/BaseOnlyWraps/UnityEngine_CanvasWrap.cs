// Generated: registers UnityEngine.Canvas under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_CanvasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Canvas), typeof(global::UnityEngine.Behaviour));
		L.EndClass();
	}
}
