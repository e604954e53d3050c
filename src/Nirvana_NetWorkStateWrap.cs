/*
 * Exposes NetWorkState.SetNetWorkStateListener to Lua as a function in a static library table
 * named NetWorkState, choosing the C# overload by how many arguments Lua passes.
 */
using vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;
using Nirvana;
using NirvanaTool;

public class Nirvana_NetWorkStateWrap
{
	/// <summary>
	/// Register this type
	/// </summary>
	/// <param name="L">lua state</param>
	public static void Register(LuaInterface.LuaState L)
	{
		// A static library rather than a class: there is no instance or constructor, so Lua calls
		// it with a dot and no self slot.
		L.BeginStaticLibs("NetWorkState");
		L.RegFunction("SetNetWorkStateListener", SetNetWorkStateListener);
		L.EndStaticLibs();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetNetWorkStateListener(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override SetNetWorkStateListener");
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// No arguments calls the parameterless overload; one argument is checked as an Action
			// taking an int and a string; any other count raises an error.
			if (count == 0)
			{
				Nirvana.NetWorkState.SetNetWorkStateListener();
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 1)
			{
				System.Action<System.Int32, System.String> arg0 = (System.Action<System.Int32, System.String>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Int32, System.String>>(L, 1);
				Nirvana.NetWorkState.SetNetWorkStateListener(arg0);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Nirvana.NetWorkState.SetNetWorkStateListener");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
