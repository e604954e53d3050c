// Generated: registers UnityEngine.UI.Shadow under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_UI_ShadowWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.UI.Shadow), typeof(global::UnityEngine.UI.BaseMeshEffect));
		L.EndClass();
	}
}
