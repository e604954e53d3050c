// Generated (issue 15): registers ClickableObject under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class ClickableObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::ClickableObject), typeof(global::UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
