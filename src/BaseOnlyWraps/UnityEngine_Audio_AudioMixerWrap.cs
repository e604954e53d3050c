// Generated: registers UnityEngine.Audio.AudioMixer under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_Audio_AudioMixerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Audio.AudioMixer), typeof(global::UnityEngine.Object));
		L.EndClass();
	}
}
