// Generated: registers UnityEngine.TextAsset under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_TextAssetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.TextAsset), typeof(global::UnityEngine.Object));
		L.EndClass();
	}
}
