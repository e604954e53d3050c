// Generated: registers UnityEngine.UI.GraphicRaycaster under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_UI_GraphicRaycasterWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.UI.GraphicRaycaster), typeof(global::UnityEngine.EventSystems.BaseRaycaster));
		L.EndClass();
	}
}
