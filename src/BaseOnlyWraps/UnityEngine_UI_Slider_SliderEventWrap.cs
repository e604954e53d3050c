// Generated: registers UnityEngine.UI.Slider+SliderEvent under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_UI_Slider_SliderEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.UI.Slider.SliderEvent), typeof(global::UnityEngine.Events.UnityEvent<float>));
		L.EndClass();
	}
}
