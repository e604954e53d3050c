// Generated: registers UnityEngine.UI.Dropdown+OptionData under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_UI_Dropdown_OptionDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.UI.Dropdown.OptionData), typeof(System.Object));
		L.EndClass();
	}
}
