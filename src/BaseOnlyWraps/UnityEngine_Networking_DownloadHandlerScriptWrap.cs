// Generated: registers UnityEngine.Networking.DownloadHandlerScript under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_Networking_DownloadHandlerScriptWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Networking.DownloadHandlerScript), typeof(global::UnityEngine.Networking.DownloadHandler));
		L.EndClass();
	}
}
