// Generated: registers UnityEngine.UI.MaskableGraphic under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_UI_MaskableGraphicWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.UI.MaskableGraphic), typeof(global::UnityEngine.UI.Graphic));
		L.EndClass();
	}
}
