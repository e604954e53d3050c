// Generated: registers UnityEngine.UI.ToggleGroup under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_UI_ToggleGroupWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.UI.ToggleGroup), typeof(global::UnityEngine.EventSystems.UIBehaviour));
		L.EndClass();
	}
}
