// Generated (issue 15): registers Game.GameObjectAttach under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class Game_GameObjectAttachWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Game.GameObjectAttach), typeof(global::UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
