// Generated: registers UnityEngine.Playables.PlayableDirector under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_Playables_PlayableDirectorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Playables.PlayableDirector), typeof(global::UnityEngine.Behaviour));
		L.EndClass();
	}
}
