// Generated: registers UnityEngine.RenderTexture under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_RenderTextureWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.RenderTexture), typeof(global::UnityEngine.Texture));
		L.EndClass();
	}
}
