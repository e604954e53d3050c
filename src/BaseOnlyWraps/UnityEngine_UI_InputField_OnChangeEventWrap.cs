// Generated: registers UnityEngine.UI.InputField+OnChangeEvent under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_UI_InputField_OnChangeEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.UI.InputField.OnChangeEvent), typeof(global::UnityEngine.Events.UnityEvent<string>));
		L.EndClass();
	}
}
