// Generated: registers UnityEngine.SceneManagement.SceneManager under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_SceneManagement_SceneManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.SceneManagement.SceneManager), typeof(System.Object));
		L.EndClass();
	}
}
