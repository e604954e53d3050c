// Generated: registers UnityEngine.UI.Image under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_UI_ImageWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.UI.Image), typeof(global::UnityEngine.UI.MaskableGraphic));
		L.EndClass();
	}
}
