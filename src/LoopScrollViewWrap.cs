/*
 * Exposes the LoopScrollView component to Lua through ToLua. Register declares the class with
 * MonoBehaviour as its base, then binds Lua method names, the __eq and __tostring metamethods and
 * field names to the static callbacks below, all between BeginClass and EndClass. Each callback
 * reads the component from stack index 1 and any further arguments after it, calls the matching
 * member, pushes any result and returns how many values it pushed. Every callback catches
 * exceptions and hands them to toluaL_exception, so managed failures surface as Lua errors instead
 * of crossing the native call boundary. Field accessors declare their target variable outside the
 * try so the error path can say which field was indexed on nil.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Stateless static glue: the only way in is through the delegates handed to the LuaState in
/// Register, so every callback must keep the int(IntPtr) shape of LuaCSFunction.
/// </summary>
public class LoopScrollViewWrap
{
	/// <summary>
	/// Called once per LuaState; every RegFunction and RegVar must sit between BeginClass and
	/// EndClass, and the base type passed to BeginClass links this class to the MonoBehaviour
	/// wrapper.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The third argument is null, so no extra metatable is supplied here for this class.
		L.BeginClass(typeof(LoopScrollView), typeof(MonoBehaviour), null);
		L.RegFunction("GetChildSize", new LuaCSFunction(LoopScrollViewWrap.GetChildSize));
		L.RegFunction("GetViewSize", new LuaCSFunction(LoopScrollViewWrap.GetViewSize));
		L.RegFunction("GetNearestPagePos", new LuaCSFunction(LoopScrollViewWrap.GetNearestPagePos));
		L.RegFunction("GetSingleChildNormalizePos", new LuaCSFunction(LoopScrollViewWrap.GetSingleChildNormalizePos));
		L.RegFunction("AddFlushListener", new LuaCSFunction(LoopScrollViewWrap.AddFlushListener));
		L.RegFunction("FlushAllChild", new LuaCSFunction(LoopScrollViewWrap.FlushAllChild));
		L.RegFunction("Move", new LuaCSFunction(LoopScrollViewWrap.Move));
		L.RegFunction("OnBeginDrag", new LuaCSFunction(LoopScrollViewWrap.OnBeginDrag));
		L.RegFunction("OnEndDrag", new LuaCSFunction(LoopScrollViewWrap.OnEndDrag));
		L.RegFunction("Snap", new LuaCSFunction(LoopScrollViewWrap.Snap));
		// Maps Lua's == on two wrapped objects to op_Equality, so equality follows
		// UnityEngine.Object rules instead of userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(LoopScrollViewWrap.op_Equality));
		// String conversion uses the shared ToLua helper rather than a callback in this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so every exposed field is both readable and
		// writable from Lua; the key strings here are the names Lua code uses.
		L.RegVar("isVertical", new LuaCSFunction(LoopScrollViewWrap.get_isVertical), new LuaCSFunction(LoopScrollViewWrap.set_isVertical));
		L.RegVar("flushAction", new LuaCSFunction(LoopScrollViewWrap.get_flushAction), new LuaCSFunction(LoopScrollViewWrap.set_flushAction));
		L.RegVar("isPage", new LuaCSFunction(LoopScrollViewWrap.get_isPage), new LuaCSFunction(LoopScrollViewWrap.set_isPage));
		L.RegVar("snapTweenTime", new LuaCSFunction(LoopScrollViewWrap.get_snapTweenTime), new LuaCSFunction(LoopScrollViewWrap.set_snapTweenTime));
		L.RegVar("startSnapSpeed", new LuaCSFunction(LoopScrollViewWrap.get_startSnapSpeed), new LuaCSFunction(LoopScrollViewWrap.set_startSnapSpeed));
		L.RegVar("childCount", new LuaCSFunction(LoopScrollViewWrap.get_childCount), new LuaCSFunction(LoopScrollViewWrap.set_childCount));
		L.RegVar("showChildCount", new LuaCSFunction(LoopScrollViewWrap.get_showChildCount), new LuaCSFunction(LoopScrollViewWrap.set_showChildCount));
		L.RegVar("moveDistance", new LuaCSFunction(LoopScrollViewWrap.get_moveDistance), new LuaCSFunction(LoopScrollViewWrap.set_moveDistance));
		L.RegVar("firstGoIndex", new LuaCSFunction(LoopScrollViewWrap.get_firstGoIndex), new LuaCSFunction(LoopScrollViewWrap.set_firstGoIndex));
		L.RegVar("drapping", new LuaCSFunction(LoopScrollViewWrap.get_drapping), new LuaCSFunction(LoopScrollViewWrap.set_drapping));
		L.RegVar("childItemPrefab", new LuaCSFunction(LoopScrollViewWrap.get_childItemPrefab), new LuaCSFunction(LoopScrollViewWrap.set_childItemPrefab));
		L.RegVar("loopRoot", new LuaCSFunction(LoopScrollViewWrap.get_loopRoot), new LuaCSFunction(LoopScrollViewWrap.set_loopRoot));
		L.RegVar("goLinkedList", new LuaCSFunction(LoopScrollViewWrap.get_goLinkedList), new LuaCSFunction(LoopScrollViewWrap.set_goLinkedList));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets AOT platforms such as IL2CPP emit a native-callable entry for this static
	/// method; without it, calls from Lua fail on those platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetChildSize(IntPtr L)
	{
		// Holds the number of values left on the Lua stack; the catch fills it from
		// toluaL_exception so one return serves both paths.
		int result;
		try
		{
			// The l2c: prefix marks a Lua-to-C# call in the profiler, and this begin is paired
			// with the AddProfileEndSample after the push.
			ToLuaProfile.AddProfileBeginSample("l2c:GetChildSize");
			// Only self is accepted; a call with any extra argument raises a Lua error instead of
			// ignoring it.
			ToLua.CheckArgsCount(L, 1);
			// Validates that index 1 holds a LoopScrollView, raising a Lua error for any other
			// type.
			LoopScrollView loopScrollView = (LoopScrollView)ToLua.CheckObject<LoopScrollView>(L, 1);
			float childSize = loopScrollView.GetChildSize();
			// The float is widened to double, the Lua number type, so no precision is lost.
			LuaDLL.lua_pushnumber(L, (double)childSize);
			ToLuaProfile.AddProfileEndSample();
			// One value, the size, was pushed.
			result = 1;
		}
		catch (Exception e)
		{
			// Turns the managed exception into a Lua error; its return value becomes this
			// callback's result.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetViewSize(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetViewSize");
			// Same one-argument contract as GetChildSize: self only.
			ToLua.CheckArgsCount(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)ToLua.CheckObject<LoopScrollView>(L, 1);
			float viewSize = loopScrollView.GetViewSize();
			// Widened to double for Lua, exactly as in GetChildSize.
			LuaDLL.lua_pushnumber(L, (double)viewSize);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNearestPagePos(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetNearestPagePos");
			// Takes no page index from Lua; the component works out the nearest page itself.
			ToLua.CheckArgsCount(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)ToLua.CheckObject<LoopScrollView>(L, 1);
			float nearestPagePos = loopScrollView.GetNearestPagePos();
			// Returns one number; the wrapper applies no rounding or clamping.
			LuaDLL.lua_pushnumber(L, (double)nearestPagePos);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSingleChildNormalizePos(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetSingleChildNormalizePos");
			// Self only; extra arguments are rejected by the count check.
			ToLua.CheckArgsCount(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)ToLua.CheckObject<LoopScrollView>(L, 1);
			float singleChildNormalizePos = loopScrollView.GetSingleChildNormalizePos();
			// The value is forwarded unchanged as a Lua number.
			LuaDLL.lua_pushnumber(L, (double)singleChildNormalizePos);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddFlushListener(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddFlushListener");
			// Expects self plus a callable at index 2.
			ToLua.CheckArgsCount(L, 2);
			LoopScrollView loopScrollView = (LoopScrollView)ToLua.CheckObject<LoopScrollView>(L, 1);
			// Converts the Lua function at index 2 into an Action<GameObject, int>, so the
			// component receives an ordinary C# delegate that calls back into Lua.
			Action<GameObject, int> listener = (Action<GameObject, int>)ToLua.CheckDelegate<Action<GameObject, int>>(L, 2);
			loopScrollView.AddFlushListener(listener);
			ToLuaProfile.AddProfileEndSample();
			// Nothing is pushed, so the Lua call returns no values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FlushAllChild(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:FlushAllChild");
			// Self only.
			ToLua.CheckArgsCount(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)ToLua.CheckObject<LoopScrollView>(L, 1);
			// Runs the component's refresh synchronously within this Lua call.
			loopScrollView.FlushAllChild();
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Move(IntPtr L)
	{
		int result;
		try
		{
			// One profile label covers all four overloads below.
			ToLuaProfile.AddProfileBeginSample("l2c:create_override Move");
			// The argument count, self included, picks the overload. For example, view:Move(0.5)
			// gives 2 and runs Move(0.5, 0.3, null).
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				LoopScrollView loopScrollView = (LoopScrollView)ToLua.CheckObject<LoopScrollView>(L, 1);
				// Omitted arguments are filled with literals in this wrapper: with self alone,
				// Move runs with 1, 0.3 and no callback.
				loopScrollView.Move(1f, 0.3f, null);
				ToLuaProfile.AddProfileEndSample();
				result = 0;
			}
			else if (num == 2)
			{
				LoopScrollView loopScrollView = (LoopScrollView)ToLua.CheckObject<LoopScrollView>(L, 1);
				// luaL_checknumber raises a Lua error for a non-number; the double is narrowed to
				// float.
				float normalizedTime = (float)LuaDLL.luaL_checknumber(L, 2);
				loopScrollView.Move(normalizedTime, 0.3f, null);
				ToLuaProfile.AddProfileEndSample();
				result = 0;
			}
			else if (num == 3)
			{
				// Three arguments supply the move time but still pass no completion callback.
				LoopScrollView loopScrollView = (LoopScrollView)ToLua.CheckObject<LoopScrollView>(L, 1);
				float normalizedTime = (float)LuaDLL.luaL_checknumber(L, 2);
				float moveTime = (float)LuaDLL.luaL_checknumber(L, 3);
				loopScrollView.Move(normalizedTime, moveTime, null);
				ToLuaProfile.AddProfileEndSample();
				result = 0;
			}
			else if (num == 4)
			{
				LoopScrollView loopScrollView = (LoopScrollView)ToLua.CheckObject<LoopScrollView>(L, 1);
				float normalizedTime = (float)LuaDLL.luaL_checknumber(L, 2);
				float moveTime = (float)LuaDLL.luaL_checknumber(L, 3);
				// The fourth argument becomes an Action that calls back into Lua, passed to Move
				// as its last argument.
				Action action = (Action)ToLua.CheckDelegate<Action>(L, 4);
				loopScrollView.Move(normalizedTime, moveTime, action);
				ToLuaProfile.AddProfileEndSample();
				result = 0;
			}
			else
			{
				// Any other count, including zero or five or more, raises this Lua error; in that
				// case no self-type check has run.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LoopScrollView.Move");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnBeginDrag(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnBeginDrag");
			// Self plus the event data are required, exactly two values.
			ToLua.CheckArgsCount(L, 2);
			LoopScrollView loopScrollView = (LoopScrollView)ToLua.CheckObject<LoopScrollView>(L, 1);
			// The event must be an already-wrapped PointerEventData; a plain Lua table fails this
			// check.
			PointerEventData data = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
			// Forwards the event straight to the component, so Lua code can drive the drag logic
			// directly.
			loopScrollView.OnBeginDrag(data);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnEndDrag(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:OnEndDrag");
			// Mirrors OnBeginDrag: self and a PointerEventData.
			ToLua.CheckArgsCount(L, 2);
			LoopScrollView loopScrollView = (LoopScrollView)ToLua.CheckObject<LoopScrollView>(L, 1);
			PointerEventData data = (PointerEventData)ToLua.CheckObject<PointerEventData>(L, 2);
			// Passes the same event object through unchanged.
			loopScrollView.OnEndDrag(data);
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Snap(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Snap");
			// Self only.
			ToLua.CheckArgsCount(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)ToLua.CheckObject<LoopScrollView>(L, 1);
			// Snap takes no target from Lua; the component decides where to settle.
			loopScrollView.Snap();
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			// Lua passes both operands of ==, hence exactly two arguments.
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check; a value that is not a UnityEngine.Object makes the cast
			// throw, which the catch turns into a Lua error.
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == is used, so a destroyed object compares equal to
			// null instead of following plain reference identity.
			bool flag = @object == object2;
			// Pushes one boolean, which Lua uses as the result of ==.
			LuaDLL.lua_pushboolean(L, flag);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isVertical(IntPtr L)
	{
		// Declared before the try so the catch can pass it to toluaL_exception; a null target is
		// then reported with the field-specific message.
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get LoopScrollView.isVertical");
			// ToObject does no type check; a nil self yields null, and the field read below throws
			// into the catch.
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			bool flag = loopScrollView.isVertical;
			// The bool becomes a Lua boolean.
			LuaDLL.lua_pushboolean(L, flag);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			// The message names the field so a nil-self error points at the access that failed.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isVertical on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_flushAction(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get LoopScrollView.flushAction");
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			// Reads the field itself, not any listener passed to AddFlushListener.
			Action<GameObject, int> flushAction = loopScrollView.flushAction;
			// The cast to Delegate picks ToLua's general delegate overload of Push.
			ToLua.Push(L, (Delegate)flushAction);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index flushAction on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isPage(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get LoopScrollView.isPage");
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			// Read and pushed as a Lua boolean, like isVertical.
			bool flag = loopScrollView.isPage;
			LuaDLL.lua_pushboolean(L, flag);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isPage on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_snapTweenTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get LoopScrollView.snapTweenTime");
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			float snapTweenTime = loopScrollView.snapTweenTime;
			// Widened from float to double.
			LuaDLL.lua_pushnumber(L, (double)snapTweenTime);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index snapTweenTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_startSnapSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get LoopScrollView.startSnapSpeed");
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			float startSnapSpeed = loopScrollView.startSnapSpeed;
			// Pushed as a Lua number, like snapTweenTime.
			LuaDLL.lua_pushnumber(L, (double)startSnapSpeed);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index startSnapSpeed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_childCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get LoopScrollView.childCount");
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			int childCount = loopScrollView.childCount;
			// int fields use lua_pushinteger, so Lua receives a whole number.
			LuaDLL.lua_pushinteger(L, childCount);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index childCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_showChildCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get LoopScrollView.showChildCount");
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			int showChildCount = loopScrollView.showChildCount;
			// Pushed as an integer, like childCount.
			LuaDLL.lua_pushinteger(L, showChildCount);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index showChildCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_moveDistance(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get LoopScrollView.moveDistance");
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			float moveDistance = loopScrollView.moveDistance;
			// Widened to double for Lua.
			LuaDLL.lua_pushnumber(L, (double)moveDistance);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index moveDistance on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_firstGoIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get LoopScrollView.firstGoIndex");
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			int firstGoIndex = loopScrollView.firstGoIndex;
			// Pushed as an integer; the wrapper does no index conversion.
			LuaDLL.lua_pushinteger(L, firstGoIndex);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index firstGoIndex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_drapping(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get LoopScrollView.drapping");
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			bool drapping = loopScrollView.drapping;
			// Pushed as a Lua boolean under the field's own name, drapping.
			LuaDLL.lua_pushboolean(L, drapping);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index drapping on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_childItemPrefab(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get LoopScrollView.childItemPrefab");
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			GameObject childItemPrefab = loopScrollView.childItemPrefab;
			// GameObject is sealed, so PushSealed can wrap it with its fixed metatable without
			// looking up a runtime subtype.
			ToLua.PushSealed<GameObject>(L, childItemPrefab);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index childItemPrefab on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_loopRoot(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get LoopScrollView.loopRoot");
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			GameObject loopRoot = loopScrollView.loopRoot;
			// Pushed the same way as childItemPrefab.
			ToLua.PushSealed<GameObject>(L, loopRoot);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index loopRoot on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_goLinkedList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get LoopScrollView.goLinkedList");
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			LinkedList<GameObject> goLinkedList = loopScrollView.goLinkedList;
			// LinkedList<GameObject> is a plain managed object, not a Unity object, so the generic
			// PushObject wraps it.
			ToLua.PushObject(L, goLinkedList);
			ToLuaProfile.AddProfileEndSample();
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index goLinkedList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isVertical(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set LoopScrollView isVertical");
			// Same nil handling as the getters: a null target throws on the assignment below and
			// the catch reports the field name.
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			// Argument 2 must be a Lua boolean; anything else raises a Lua error.
			bool isVertical = LuaDLL.luaL_checkboolean(L, 2);
			loopScrollView.isVertical = isVertical;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isVertical on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_flushAction(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set LoopScrollView flushAction");
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			// Converts the Lua function into a delegate and assigns the field outright, dropping
			// whatever delegate it held before.
			Action<GameObject, int> flushAction = (Action<GameObject, int>)ToLua.CheckDelegate<Action<GameObject, int>>(L, 2);
			loopScrollView.flushAction = flushAction;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index flushAction on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isPage(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set LoopScrollView isPage");
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			// Strict boolean check, as in set_isVertical.
			bool isPage = LuaDLL.luaL_checkboolean(L, 2);
			loopScrollView.isPage = isPage;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isPage on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_snapTweenTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set LoopScrollView snapTweenTime");
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			// The Lua number is narrowed to float, so very precise values are rounded.
			float snapTweenTime = (float)LuaDLL.luaL_checknumber(L, 2);
			loopScrollView.snapTweenTime = snapTweenTime;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index snapTweenTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_startSnapSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set LoopScrollView startSnapSpeed");
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			// Narrowed to float, like snapTweenTime.
			float startSnapSpeed = (float)LuaDLL.luaL_checknumber(L, 2);
			loopScrollView.startSnapSpeed = startSnapSpeed;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index startSnapSpeed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_childCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set LoopScrollView childCount");
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			// The cast truncates toward zero, so 3.9 becomes 3 and -1.5 becomes -1; a value
			// outside the int range gives an unspecified result.
			int childCount = (int)LuaDLL.luaL_checknumber(L, 2);
			loopScrollView.childCount = childCount;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index childCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_showChildCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set LoopScrollView showChildCount");
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			// Truncated the same way as childCount; no range or sign check is made here.
			int showChildCount = (int)LuaDLL.luaL_checknumber(L, 2);
			loopScrollView.showChildCount = showChildCount;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index showChildCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_moveDistance(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set LoopScrollView moveDistance");
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			// Narrowed to float; any number, negative included, is accepted.
			float moveDistance = (float)LuaDLL.luaL_checknumber(L, 2);
			loopScrollView.moveDistance = moveDistance;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index moveDistance on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_firstGoIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set LoopScrollView firstGoIndex");
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			// Truncated toward zero like the other int fields, so 2.7 stores index 2.
			int firstGoIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			loopScrollView.firstGoIndex = firstGoIndex;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index firstGoIndex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_drapping(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set LoopScrollView drapping");
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			// Strict boolean check; Lua nil is rejected, not taken as false.
			bool drapping = LuaDLL.luaL_checkboolean(L, 2);
			loopScrollView.drapping = drapping;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index drapping on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_childItemPrefab(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set LoopScrollView childItemPrefab");
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			// Uses the non-generic CheckObject with an explicit Type; a non-GameObject argument
			// raises a Lua error.
			GameObject childItemPrefab = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			loopScrollView.childItemPrefab = childItemPrefab;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index childItemPrefab on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_loopRoot(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set LoopScrollView loopRoot");
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			// Same GameObject check as childItemPrefab.
			GameObject loopRoot = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			loopScrollView.loopRoot = loopRoot;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index loopRoot on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_goLinkedList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set LoopScrollView goLinkedList");
			obj = ToLua.ToObject(L, 1);
			LoopScrollView loopScrollView = (LoopScrollView)obj;
			// Must be a wrapped LinkedList<GameObject>; the component then holds exactly the list
			// that Lua passed in.
			LinkedList<GameObject> goLinkedList = (LinkedList<GameObject>)ToLua.CheckObject<LinkedList<GameObject>>(L, 2);
			loopScrollView.goLinkedList = goLinkedList;
			ToLuaProfile.AddProfileEndSample();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index goLinkedList on a nil value");
		}
		return result;
	}
}
