// Generated: registers UnityEngine.UI.VerticalLayoutGroup under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_UI_VerticalLayoutGroupWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.UI.VerticalLayoutGroup), typeof(global::UnityEngine.UI.HorizontalOrVerticalLayoutGroup));
		L.EndClass();
	}
}
