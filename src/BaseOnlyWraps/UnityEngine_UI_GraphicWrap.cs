// Generated: registers UnityEngine.UI.Graphic under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_UI_GraphicWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.UI.Graphic), typeof(global::UnityEngine.EventSystems.UIBehaviour));
		L.EndClass();
	}
}
