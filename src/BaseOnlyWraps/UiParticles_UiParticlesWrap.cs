// Generated: registers UiParticles.UiParticles under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UiParticles_UiParticlesWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UiParticles.UiParticles), typeof(global::UnityEngine.UI.MaskableGraphic));
		L.EndClass();
	}
}
