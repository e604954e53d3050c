// Generated: registers UnityEngine.UI.InputField+SubmitEvent under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_UI_InputField_SubmitEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.UI.InputField.SubmitEvent), typeof(global::UnityEngine.Events.UnityEvent<string>));
		L.EndClass();
	}
}
