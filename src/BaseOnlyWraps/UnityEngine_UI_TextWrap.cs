// Generated: registers UnityEngine.UI.Text under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_UI_TextWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.UI.Text), typeof(global::UnityEngine.UI.MaskableGraphic));
		L.EndClass();
	}
}
