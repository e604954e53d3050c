// Generated: registers Spine.TrackEntry under its base for LuaBinder and binds nothing more; the generator's member lists are not in the first commit.
using System;
using LuaInterface;

public class Spine_TrackEntryWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Spine.TrackEntry), typeof(System.Object));
		L.EndClass();
	}
}
