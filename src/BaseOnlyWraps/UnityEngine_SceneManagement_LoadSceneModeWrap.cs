// Generated: registers UnityEngine.SceneManagement.LoadSceneMode under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_SceneManagement_LoadSceneModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(global::UnityEngine.SceneManagement.LoadSceneMode));
		L.EndEnum();
	}
}
