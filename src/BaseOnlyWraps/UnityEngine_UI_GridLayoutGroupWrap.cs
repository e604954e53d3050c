// Generated: registers UnityEngine.UI.GridLayoutGroup under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_UI_GridLayoutGroupWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.UI.GridLayoutGroup), typeof(global::UnityEngine.UI.LayoutGroup));
		L.EndClass();
	}
}
