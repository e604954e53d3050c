// Generated: registers UnityEngine.UI.Image+Type under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class UnityEngine_UI_Image_TypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(global::UnityEngine.UI.Image.Type));
		L.EndEnum();
	}
}
