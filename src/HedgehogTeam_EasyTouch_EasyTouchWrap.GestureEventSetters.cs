/*
 * Lua-callable setters that let scripts assign two fields on an EasyTouch instance and attach or
 * detach handlers on EasyTouch's static gesture events. Each setter is a static function that
 * takes the Lua state L and reads its arguments from the Lua stack, with slot 1 holding the
 * receiver and slot 2 the new value. The field setters convert slot 1 to an EasyTouch, check slot
 * 2 and store it. The event setters accept only a userdata EventObject, and its op chooses between
 * += and -= using its delegate func. Each setter opens a profiler sample and closes it before a
 * normal return, returns 0 values to Lua, and turns a thrown exception into a Lua error through
 * toluaL_exception.
 */
using System;
using LuaInterface;

public partial class HedgehogTeam_EasyTouch_EasyTouchWrap
{
	/// <summary>
	/// Handles Lua assignment to showSecondFingerInspector, with the EasyTouch at slot 1 and a
	/// boolean at slot 2. The attribute marks the static method as a native callback, so Lua's C
	/// side can call it through a LuaCSFunction delegate even under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showSecondFingerInspector(IntPtr L)
	{
		// Declared outside the try so the catch block can hand it to toluaL_exception. If reading
		// slot 1 fails it stays null, and the nil-value message then describes the failure.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch showSecondFingerInspector");
			// ToObject reads the receiver without checking its type. The cast on the next line
			// throws InvalidCastException if slot 1 holds some other object, and the catch below
			// reports it.
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			// luaL_checkboolean checks that slot 2 is a boolean, so a Lua number or string is not
			// silently turned into true or false.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.showSecondFingerInspector = arg0;
			ToLuaProfile.AddProfileEndSample();

			// A Lua C function returns how many results it pushed, and a setter pushes none.
			return 0;
		}
		catch (Exception e)
		{
			// Passes the exception, the receiver read so far, and a message for the nil-receiver
			// case, then returns whatever toluaL_exception returns as this function's result.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showSecondFingerInspector on a nil value");
		}
	}

	/// <summary>
	/// Handles Lua assignment to secondFingerTexture. It follows the same steps as the boolean
	/// setter above, but the value in slot 2 must be a UnityEngine.Texture.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_secondFingerTexture(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set HedgehogTeam.EasyTouch.EasyTouch secondFingerTexture");
			o = ToLua.ToObject(L, 1);
			HedgehogTeam.EasyTouch.EasyTouch obj = (HedgehogTeam.EasyTouch.EasyTouch)o;
			// CheckObject<Texture> checks the type of slot 2 before the cast, so passing a
			// non-texture object raises an error instead of storing a wrong reference.
			UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
			obj.secondFingerTexture = arg0;
			ToLuaProfile.AddProfileEndSample();

			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index secondFingerTexture on a nil value");
		}
	}

	/// <summary>
	/// Handles Lua writes to the static On_Cancel event. Slot 1 is never read, so the receiver only
	/// routes the call here. Handlers are added to a type-level event, not to the object Lua
	/// indexed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_Cancel(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_Cancel");
			// Stays null until slot 2 is confirmed to be userdata, so the op and func checks below
			// never run on a missing value.
			EventObject arg0 = null;

			// lua_isuserdata is nonzero for full or light userdata. A plain function, nil or table
			// goes to the else branch, which is the path a direct assignment with = takes instead
			// of += or -=.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				// The cast throws InvalidCastException if the userdata wraps something other than
				// an EventObject. The catch below turns that into a Lua error.
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				// Closes the profiler sample here because this early return skips the end-sample
				// call near the bottom of the try.
				ToLuaProfile.AddProfileEndSample();
				// luaL_throw raises a Lua error carrying the same wording C# gives for misuse of
				// an event outside its declaring type.
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_Cancel' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			// An op other than Add or Sub matches neither branch, so the event is left unchanged
			// and the call still returns 0.
			if (arg0.op == EventOp.Add)
			{
				// func must be exactly a TouchCancelHandler. A delegate of another type makes the
				// cast throw, and the error goes back to Lua through the catch.
				HedgehogTeam.EasyTouch.EasyTouch.TouchCancelHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TouchCancelHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_Cancel += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TouchCancelHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TouchCancelHandler)arg0.func;
				// C# delegate removal takes out the last matching entry in the invocation list.
				// Removing a handler that was never added changes nothing and raises no error.
				HedgehogTeam.EasyTouch.EasyTouch.On_Cancel -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			// Unlike the field setters, no receiver or nil message is passed here, because the
			// event path never reads slot 1.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Gives the static On_Cancel2Fingers event the same EventObject handling as On_Cancel, using
	/// Cancel2FingersHandler delegates.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_Cancel2Fingers(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_Cancel2Fingers");
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_Cancel2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			// Example: an EventObject with op Add and a Cancel2FingersHandler func reaches the
			// first branch and adds one handler. The same func with op Sub then removes it again.
			if (arg0.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.Cancel2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.Cancel2FingersHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_Cancel2Fingers += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.Cancel2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.Cancel2FingersHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_Cancel2Fingers -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Adds or removes TouchStartHandler delegates on the static On_TouchStart event from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_TouchStart(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_TouchStart");
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_TouchStart' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			if (arg0.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler)arg0.func;
				// Adding the same func twice puts two entries in the event, so each entry needs
				// its own Sub before the handler stops being called.
				HedgehogTeam.EasyTouch.EasyTouch.On_TouchStart += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TouchStartHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_TouchStart -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Adds or removes TouchDownHandler delegates on the static On_TouchDown event, with the same
	/// checks on slot 2 as the other event setters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_TouchDown(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_TouchDown");
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_TouchDown' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			if (arg0.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler)arg0.func;
				// A null func passes the cast, and adding a null delegate leaves the event's
				// invocation list as it was.
				HedgehogTeam.EasyTouch.EasyTouch.On_TouchDown += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TouchDownHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_TouchDown -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Adds or removes TouchUpHandler delegates on the static On_TouchUp event.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_TouchUp(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_TouchUp");
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_TouchUp' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			if (arg0.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_TouchUp += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TouchUpHandler)arg0.func;
				// When the last handler is removed, the event becomes null again, because C#
				// delegate removal returns null for an empty list.
				HedgehogTeam.EasyTouch.EasyTouch.On_TouchUp -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Adds or removes SimpleTapHandler delegates on the static On_SimpleTap event.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_SimpleTap(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_SimpleTap");
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_SimpleTap' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			// Example: an Add followed by a matching Sub leaves On_SimpleTap exactly as it was
			// before both calls.
			if (arg0.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_SimpleTap += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_SimpleTap -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Adds or removes DoubleTapHandler delegates on the static On_DoubleTap event.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_DoubleTap(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_DoubleTap");
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				// Reached, for example, when Lua writes a bare function to On_DoubleTap instead of
				// going through the add or remove form.
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_DoubleTap' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			if (arg0.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_DoubleTap += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_DoubleTap -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Adds or removes LongTapStartHandler delegates on the static On_LongTapStart event.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_LongTapStart(IntPtr L)
	{
		try
		{
			// The sample label names this event, so profiler time spent here is recorded
			// separately from the other setters.
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_LongTapStart");
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_LongTapStart' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			if (arg0.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_LongTapStart += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.LongTapStartHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_LongTapStart -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Adds or removes LongTapHandler delegates on the static On_LongTap event.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_LongTap(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_LongTap");
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_LongTap' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			if (arg0.op == EventOp.Add)
			{
				// The cast checks only the delegate type. Handlers registered here stay on the
				// static event until a matching Sub removes them.
				HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_LongTap += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.LongTapHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_LongTap -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Adds or removes LongTapEndHandler delegates on the static On_LongTapEnd event.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_LongTapEnd(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_LongTapEnd");
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_LongTapEnd' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			if (arg0.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_LongTapEnd += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.LongTapEndHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_LongTapEnd -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Adds or removes DragStartHandler delegates on the static On_DragStart event.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_DragStart(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_DragStart");
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_DragStart' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			if (arg0.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_DragStart += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DragStartHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_DragStart -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Adds or removes DragHandler delegates on the static On_Drag event.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_Drag(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_Drag");
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_Drag' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			if (arg0.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DragHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DragHandler)arg0.func;
				// Because the event is static, a handler added through any EasyTouch reference in
				// Lua is the same registration for all of them.
				HedgehogTeam.EasyTouch.EasyTouch.On_Drag += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DragHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DragHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_Drag -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Adds or removes DragEndHandler delegates on the static On_DragEnd event.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_DragEnd(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_DragEnd");
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_DragEnd' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			if (arg0.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_DragEnd += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DragEndHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_DragEnd -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Adds or removes SwipeStartHandler delegates on the static On_SwipeStart event.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_SwipeStart(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_SwipeStart");
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_SwipeStart' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			if (arg0.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_SwipeStart += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeStartHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_SwipeStart -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Adds or removes SwipeHandler delegates on the static On_Swipe event.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_Swipe(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_Swipe");
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_Swipe' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			if (arg0.op == EventOp.Add)
			{
				// A func built for a different gesture event, such as a DragHandler, fails this
				// cast, and the add never happens.
				HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_Swipe += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_Swipe -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Adds or removes SwipeEndHandler delegates on the static On_SwipeEnd event.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_SwipeEnd(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_SwipeEnd");
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_SwipeEnd' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			if (arg0.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_SwipeEnd += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeEndHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_SwipeEnd -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Adds or removes TouchStart2FingersHandler delegates on the static On_TouchStart2Fingers
	/// event, following the same EventObject protocol as every other event setter above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_TouchStart2Fingers(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_TouchStart2Fingers");
			EventObject arg0 = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				arg0 = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_TouchStart2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			}

			if (arg0.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_TouchStart2Fingers += ev;
			}
			else if (arg0.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TouchStart2FingersHandler)arg0.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_TouchStart2Fingers -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (Exception e)
		{
			// Any exception from the cast, the delegate conversion or the add or remove is
			// reported to Lua here, and the event keeps whatever state it had before the failing
			// step.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
