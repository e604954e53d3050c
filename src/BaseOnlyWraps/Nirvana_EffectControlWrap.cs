// Generated (issue 15): registers Nirvana.EffectControl under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class Nirvana_EffectControlWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Nirvana.EffectControl), typeof(global::UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
