// Generated: registers UnityEngine.Texture2D under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_Texture2DWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Texture2D), typeof(global::UnityEngine.Texture));
		L.EndClass();
	}
}
