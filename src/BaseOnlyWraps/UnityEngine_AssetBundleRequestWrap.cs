// Generated: registers UnityEngine.AssetBundleRequest under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_AssetBundleRequestWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.AssetBundleRequest), typeof(global::UnityEngine.AsyncOperation));
		L.EndClass();
	}
}
