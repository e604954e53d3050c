// Generated: registers UnityEngine.RectTransform under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_RectTransformWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.RectTransform), typeof(global::UnityEngine.Transform));
		L.EndClass();
	}
}
