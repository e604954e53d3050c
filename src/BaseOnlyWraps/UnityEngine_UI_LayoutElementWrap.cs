// Generated: registers UnityEngine.UI.LayoutElement under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_UI_LayoutElementWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.UI.LayoutElement), typeof(global::UnityEngine.EventSystems.UIBehaviour));
		L.EndClass();
	}
}
