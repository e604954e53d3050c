// Generated: registers UnityEngine.UI.Slider under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_UI_SliderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.UI.Slider), typeof(global::UnityEngine.UI.Selectable));
		L.EndClass();
	}
}
