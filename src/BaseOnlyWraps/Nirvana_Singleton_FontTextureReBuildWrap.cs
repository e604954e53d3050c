// Generated (issue 15): registers Nirvana.Singleton`1[[FontTextureReBuild, Game, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null]] under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class Nirvana_Singleton_FontTextureReBuildWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Nirvana.Singleton<global::FontTextureReBuild>), typeof(System.Object), "Singleton_FontTextureReBuild");
		L.EndClass();
	}
}
