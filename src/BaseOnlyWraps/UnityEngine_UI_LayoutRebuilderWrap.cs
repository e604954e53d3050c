// Generated: registers UnityEngine.UI.LayoutRebuilder under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_UI_LayoutRebuilderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.UI.LayoutRebuilder), typeof(System.Object));
		L.EndClass();
	}
}
