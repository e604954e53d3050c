/*
 * Binds DownloadHandlerBundle to Lua as a class deriving from DownloadHandlerScript, with a
 * constructor exposed as New plus two instance methods. New accepts four or five arguments: a
 * string, an int, a Lua function converted to Action<bool, int>, and one or two more ints. It then
 * pushes the new handler back to Lua. The instance methods take the handler at slot 1, so Lua
 * calls them with colon syntax.
 */
using System;
using LuaInterface;
using UnityEngine.Networking;
using UnityEngine;
public class DownloadHandlerBundleWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(DownloadHandlerBundle), typeof(UnityEngine.Networking.DownloadHandlerScript));
		L.RegFunction("OnDestroy", OnDestroy);
		L.RegFunction("SetPriority", SetPriority);
		// Lua builds handlers with DownloadHandlerBundle.New(...); the four- and five-argument
		// forms map to two different C# constructors.
		L.RegFunction("New", _CreateDownloadHandlerBundle);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateDownloadHandlerBundle(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:_Create DownloadHandlerBundle");
            int count = LuaDLL.lua_gettop(L);

            if (count == 4)
            {
                string arg0 = ToLua.CheckString(L, 1);
                int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
                // The third argument must be a Lua function or delegate that CheckDelegate can
                // turn into Action<bool, int>, otherwise a Lua error is raised.
                Action<bool, int> arg2 = (Action<bool, int>)ToLua.CheckDelegate<Action<bool, int>>(L, 3);
                int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
                DownloadHandlerBundle obj = new DownloadHandlerBundle(arg0, arg1, arg2, arg3);
                // PushObject hands the new handler back to Lua as one value, which is why this
                // path returns 1.
                ToLua.PushObject(L, obj);
                ToLuaProfile.AddProfileEndSample();
                return 1;
            }
            else if (count == 5)
            {
                string arg0 = ToLua.CheckString(L, 1);
                int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
                Action<bool, int> arg2 = (Action<bool, int>)ToLua.CheckDelegate<Action<bool, int> >(L, 3);
                int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
                int arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
                DownloadHandlerBundle obj = new DownloadHandlerBundle(arg0, arg1, arg2, arg3, arg4);
                ToLua.PushObject(L, obj);
                ToLuaProfile.AddProfileEndSample();
                return 1;
            }
            // Any argument count other than four or five is rejected here.
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: DownloadHandlerBundle.New");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDestroy(IntPtr L)
	{
		try
		{
            ToLuaProfile.AddProfileBeginSample("l2c:OnDestroy");
            // The count includes the handler itself at slot 1, so handler:OnDestroy() passes
            // exactly one argument.
            ToLua.CheckArgsCount(L, 1);
            DownloadHandlerBundle obj = (DownloadHandlerBundle)ToLua.CheckObject<DownloadHandlerBundle>(L, 1);
            obj.OnDestroy();
            ToLuaProfile.AddProfileEndSample();
            return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetPriority(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:SetPriority");
            ToLua.CheckArgsCount(L, 2);
            DownloadHandlerBundle obj = (DownloadHandlerBundle)ToLua.CheckObject<DownloadHandlerBundle>(L, 1);
            // The priority is truncated toward zero, so 2.8 becomes 2.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.SetPriority(arg0);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
