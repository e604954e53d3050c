// Generated: registers UnityEngine.AssetBundleCreateRequest under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_AssetBundleCreateRequestWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.AssetBundleCreateRequest), typeof(global::UnityEngine.AsyncOperation));
		L.EndClass();
	}
}
