// Generated: registers UnityEngine.AsyncOperation under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_AsyncOperationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.AsyncOperation), typeof(global::UnityEngine.YieldInstruction));
		L.EndClass();
	}
}
