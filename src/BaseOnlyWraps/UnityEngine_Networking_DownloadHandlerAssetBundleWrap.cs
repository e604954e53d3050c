// Generated: registers UnityEngine.Networking.DownloadHandlerAssetBundle under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_Networking_DownloadHandlerAssetBundleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Networking.DownloadHandlerAssetBundle), typeof(global::UnityEngine.Networking.DownloadHandler));
		L.EndClass();
	}
}
