// Generated: registers DG.Tweening.Core.TweenerCore`3[[System.Single, System.Private.CoreLib, Version=10.0.0.0, Culture=neutral, PublicKeyToken=7cec85d7bea7798e],[System.Single, System.Private.CoreLib, Version=10.0.0.0, Culture=neutral, PublicKeyToken=7cec85d7bea7798e],[DG.Tweening.Plugins.Options.FloatOptions, Game, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null]] under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class DG_Tweening_Core_TweenerCore_float_float_DG_Tweening_Plugins_Options_FloatOptionsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::DG.Tweening.Core.TweenerCore<float, float, global::DG.Tweening.Plugins.Options.FloatOptions>), typeof(global::DG.Tweening.Tweener), "TweenerCore_float_float_DG_Tweening_Plugins_Options_FloatOptions");
		L.EndClass();
	}
}
