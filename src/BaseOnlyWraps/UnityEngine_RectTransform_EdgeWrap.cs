// Generated: registers UnityEngine.RectTransform+Edge under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_RectTransform_EdgeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(global::UnityEngine.RectTransform.Edge));
		L.EndEnum();
	}
}
