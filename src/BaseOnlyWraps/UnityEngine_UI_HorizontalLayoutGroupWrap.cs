// Generated: registers UnityEngine.UI.HorizontalLayoutGroup under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_UI_HorizontalLayoutGroupWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.UI.HorizontalLayoutGroup), typeof(global::UnityEngine.UI.HorizontalOrVerticalLayoutGroup));
		L.EndClass();
	}
}
