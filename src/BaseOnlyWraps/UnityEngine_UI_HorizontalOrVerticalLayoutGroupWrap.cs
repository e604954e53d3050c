// Generated: registers UnityEngine.UI.HorizontalOrVerticalLayoutGroup under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_UI_HorizontalOrVerticalLayoutGroupWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.UI.HorizontalOrVerticalLayoutGroup), typeof(global::UnityEngine.UI.LayoutGroup));
		L.EndClass();
	}
}
