/*
 * Exposes the EasyTouch Gesture class to Lua through the ToLua binding layer. Register declares
 * the class, with BaseFinger as its base type, and binds a constructor, several methods, a
 * __tostring handler and getter/setter pairs for seven fields. Each callback reads its arguments
 * from the Lua stack, where slot 1 holds the Gesture instance. It calls the matching C# member,
 * pushes any result and returns how many values it pushed. Overloads are chosen by the stack
 * count, and in one case by the type in slot 2. Exceptions become Lua errors through
 * toluaL_exception, and every successful path is wrapped in a profiler begin/end sample pair.
 */
using System;
using LuaInterface;

public class HedgehogTeam_EasyTouch_GestureWrap
{
	/// <summary>
	/// Adds the Gesture type and all its bindings to the given Lua state; every RegFunction and
	/// RegVar call sits between BeginClass and EndClass so they attach to this class.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second argument names BaseFinger as the base type; the third argument is passed as
		// null.
		L.BeginClass(typeof(HedgehogTeam.EasyTouch.Gesture), typeof(HedgehogTeam.EasyTouch.BaseFinger), null);
		L.RegFunction("Clone", new LuaCSFunction(Clone));
		L.RegFunction("GetTouchToWorldPoint", new LuaCSFunction(GetTouchToWorldPoint));
		L.RegFunction("GetSwipeOrDragAngle", new LuaCSFunction(GetSwipeOrDragAngle));
		L.RegFunction("NormalizedPosition", new LuaCSFunction(NormalizedPosition));
		L.RegFunction("IsOverUIElement", new LuaCSFunction(IsOverUIElement));
		L.RegFunction("IsOverRectTransform", new LuaCSFunction(IsOverRectTransform));
		L.RegFunction("GetCurrentFirstPickedUIElement", new LuaCSFunction(GetCurrentFirstPickedUIElement));
		L.RegFunction("GetCurrentPickedObject", new LuaCSFunction(GetCurrentPickedObject));
		// Lua code creates instances through "New", which maps to the constructor wrapper below
		// rather than to a method named New on Gesture.
		L.RegFunction("New", new LuaCSFunction(_CreateHedgehogTeam_EasyTouch_Gesture));
		// Maps Lua's tostring on a Gesture to ToLua's generic op_ToString helper instead of a
		// Gesture-specific function.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so reading the field in Lua runs get_x and
		// assigning to it runs set_x.
		L.RegVar("swipe", new LuaCSFunction(get_swipe), new LuaCSFunction(set_swipe));
		L.RegVar("swipeLength", new LuaCSFunction(get_swipeLength), new LuaCSFunction(set_swipeLength));
		L.RegVar("swipeVector", new LuaCSFunction(get_swipeVector), new LuaCSFunction(set_swipeVector));
		L.RegVar("deltaPinch", new LuaCSFunction(get_deltaPinch), new LuaCSFunction(set_deltaPinch));
		L.RegVar("twistAngle", new LuaCSFunction(get_twistAngle), new LuaCSFunction(set_twistAngle));
		L.RegVar("twoFingerDistance", new LuaCSFunction(get_twoFingerDistance), new LuaCSFunction(set_twoFingerDistance));
		L.RegVar("type", new LuaCSFunction(get_type), new LuaCSFunction(set_type));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateHedgehogTeam_EasyTouch_Gesture(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create HedgehogTeam_EasyTouch_Gesture");
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				HedgehogTeam.EasyTouch.Gesture obj = new HedgehogTeam.EasyTouch.Gesture();
				ToLua.PushObject(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HedgehogTeam.EasyTouch.Gesture.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clone(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Clone");
			ToLua.CheckArgsCount(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
			// Clone returns a plain object, so the result goes through the generic ToLua.Push
			// overload rather than a typed push.
			object o = obj.Clone();
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTouchToWorldPoint(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override GetTouchToWorldPoint");
			int count = LuaDLL.lua_gettop(L);

			// The Vector3 test runs first. For g:GetTouchToWorldPoint(10) the count is 2, the
			// Vector3 check fails on the number, and control reaches the Single branch with arg0 =
			// 10.
			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Vector3>(L, 2))
			{
				HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 o = obj.GetTouchToWorldPoint(arg0);
				ToLua.Push(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Single>(L, 2))
			{
				HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
				// lua_tonumber is enough here because CheckTypes has already confirmed slot 2 is a
				// number; the double it returns is narrowed to float.
				System.Single arg0 = (System.Single)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Vector3 o = obj.GetTouchToWorldPoint(arg0);
				ToLua.Push(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			
			// Reached for any other count, or when slot 2 is neither a Vector3 nor a number, as
			// with a string argument.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: HedgehogTeam.EasyTouch.Gesture.GetTouchToWorldPoint");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSwipeOrDragAngle(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetSwipeOrDragAngle");
			ToLua.CheckArgsCount(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
			System.Single o = obj.GetSwipeOrDragAngle();
			LuaDLL.lua_pushnumber(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NormalizedPosition(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:NormalizedPosition");
			ToLua.CheckArgsCount(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
			UnityEngine.Vector2 o = obj.NormalizedPosition();
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsOverUIElement(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:IsOverUIElement");
			ToLua.CheckArgsCount(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
			System.Boolean o = obj.IsOverUIElement();
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsOverRectTransform(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override IsOverRectTransform");
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
				// CheckObject validates slot 2 against RectTransform, so a wrong type raises an
				// error here instead of silently picking the other overload.
				UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
				System.Boolean o = obj.IsOverRectTransform(arg0);
				LuaDLL.lua_pushboolean(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 3)
			{
				HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
				UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
				// The camera overload needs slot 3 to pass CheckObject as a Camera.
				UnityEngine.Camera arg1 = (UnityEngine.Camera)ToLua.CheckObject(L, 3, typeof(UnityEngine.Camera));
				System.Boolean o = obj.IsOverRectTransform(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			
			// Reached for counts other than 2 or 3, such as a call with no RectTransform at all.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: HedgehogTeam.EasyTouch.Gesture.IsOverRectTransform");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurrentFirstPickedUIElement(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override GetCurrentFirstPickedUIElement");
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
				UnityEngine.GameObject o = obj.GetCurrentFirstPickedUIElement();
				// Returns a GameObject, so the sealed-type push is used; it is the same push call
				// in both branches.
				ToLua.PushSealed(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2)
			{
				HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
				// luaL_checkboolean makes slot 2 a boolean argument; this branch does not call a
				// number-typed overload.
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				UnityEngine.GameObject o = obj.GetCurrentFirstPickedUIElement(arg0);
				ToLua.PushSealed(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			
			return LuaDLL.luaL_throw(L, "invalid arguments to method: HedgehogTeam.EasyTouch.Gesture.GetCurrentFirstPickedUIElement");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurrentPickedObject(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override GetCurrentPickedObject");
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
				UnityEngine.GameObject o = obj.GetCurrentPickedObject();
				ToLua.PushSealed(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2)
			{
				HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)ToLua.CheckObject<HedgehogTeam.EasyTouch.Gesture>(L, 1);
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				UnityEngine.GameObject o = obj.GetCurrentPickedObject(arg0);
				ToLua.PushSealed(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			
			// Reached for three or more stack values, or for a call with an empty stack.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: HedgehogTeam.EasyTouch.Gesture.GetCurrentPickedObject");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_swipe(IntPtr L)
	{
		// Declared outside the try block so the catch clause can hand the target object to
		// toluaL_exception when building its nil-index message.
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.Gesture.swipe");
			// ToObject does no type check; if slot 1 is nil, o stays null, the cast still
			// succeeds, and the field read throws, which the catch turns into the "attempt to
			// index" error.
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection ret = obj.swipe;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index swipe on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_swipeLength(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.Gesture.swipeLength");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			System.Single ret = obj.swipeLength;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index swipeLength on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_swipeVector(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.Gesture.swipeVector");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			UnityEngine.Vector2 ret = obj.swipeVector;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index swipeVector on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_deltaPinch(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.Gesture.deltaPinch");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			System.Single ret = obj.deltaPinch;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deltaPinch on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_twistAngle(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.Gesture.twistAngle");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			System.Single ret = obj.twistAngle;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index twistAngle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_twoFingerDistance(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.Gesture.twoFingerDistance");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			System.Single ret = obj.twoFingerDistance;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index twoFingerDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get HedgehogTeam.EasyTouch.Gesture.type");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			HedgehogTeam.EasyTouch.EasyTouch.EvtType ret = obj.type;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_swipe(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.Gesture swipe");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			// CheckObject requires slot 2 to be a SwipeDirection value; a plain Lua number or nil
			// there raises an error before the field changes.
			HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection arg0 = (HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection)ToLua.CheckObject(L, 2, typeof(HedgehogTeam.EasyTouch.EasyTouch.SwipeDirection));
			obj.swipe = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index swipe on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_swipeLength(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.Gesture swipeLength");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.swipeLength = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index swipeLength on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_swipeVector(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.Gesture swipeVector");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.swipeVector = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index swipeVector on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_deltaPinch(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.Gesture deltaPinch");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.deltaPinch = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deltaPinch on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_twistAngle(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.Gesture twistAngle");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.twistAngle = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index twistAngle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_twoFingerDistance(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.Gesture twoFingerDistance");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.twoFingerDistance = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index twoFingerDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = null;
		
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.Gesture type");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.Gesture obj = (HedgehogTeam.EasyTouch.Gesture)o;
			HedgehogTeam.EasyTouch.EasyTouch.EvtType arg0 = (HedgehogTeam.EasyTouch.EasyTouch.EvtType)ToLua.CheckObject(L, 2, typeof(HedgehogTeam.EasyTouch.EasyTouch.EvtType));
			obj.type = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			// Shares the nil-index message with get_type, so a failed read and a failed write of
			// type report the same text.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}
}
