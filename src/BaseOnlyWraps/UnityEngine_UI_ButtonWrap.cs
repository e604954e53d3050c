// Generated: registers UnityEngine.UI.Button under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_UI_ButtonWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.UI.Button), typeof(global::UnityEngine.UI.Selectable));
		L.EndClass();
	}
}
