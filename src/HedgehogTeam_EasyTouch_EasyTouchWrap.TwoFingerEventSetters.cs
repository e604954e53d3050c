/*
 * Lets Lua scripts subscribe and unsubscribe handlers on the static two-finger gesture events of
 * HedgehogTeam.EasyTouch.EasyTouch: touch down and up, taps, long taps, twist, pinch, drag and
 * swipe. Every setter here follows the same path: open a profiler sample, read the EventObject at
 * Lua stack index 2, cast its func to that event's handler delegate type, apply += or -= according
 * to its op, close the sample and return 0 results to Lua. A value at index 2 that is not userdata
 * raises a Lua error saying the event may only be used with += or -=. A managed exception, such as
 * a failed cast, is passed back to Lua as an error through toluaL_exception rather than escaping
 * the callback.
 */
using System;
using LuaInterface;
using UnityEngine.EventSystems;
using HedgehogTeam.EasyTouch;
public partial class HedgehogTeam_EasyTouch_EasyTouchWrap
{
	/// <summary>
	/// The attribute marks the static method as a LuaCSFunction that native Lua code may call back
	/// into, which ahead-of-time compiled players need in order to marshal it as a native callback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_TouchDown2Fingers(IntPtr L)
	{
		// The whole body sits in a try block so that no managed exception unwinds across the
		// native Lua call boundary; the catch below turns it into a Lua error.
		try
		{
			// Opens a named profiler sample; every normal exit below closes it with
			// AddProfileEndSample so begin and end calls stay paired.
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_TouchDown2Fingers");
			

			// Stays null until the userdata check succeeds; the branch that does not set it
			// returns straight away, so the code below never reads it unassigned.
			EventObject EventObject = null;

			// Stack index 2 holds the value being assigned to the event. Only userdata is
			// accepted, because a += or -= from Lua arrives as a wrapped EventObject, while a
			// plain assignment of a function or nil would not be userdata.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				// The cast throws InvalidCastException if the userdata wraps some other type, and
				// the catch block reports that to Lua.
				EventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				// Closes the sample before raising the error, so this early exit leaves the
				// begin/end pair balanced too.
				ToLuaProfile.AddProfileEndSample();
				// Returns whatever luaL_throw yields and reports the event as usable only on the
				// left of += or -=, matching what C# allows outside the declaring type.
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_TouchDown2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			} 

			// op picks the action: Add subscribes and Sub unsubscribes. Any other value matches
			// neither branch, so the event is left as it was and the call still returns 0.
			if (EventObject.op == EventOp.Add)
			{
				// func must already be a TouchDown2FingersHandler; a delegate of another type
				// makes this cast throw, and the catch turns that into a Lua error.
				HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler)EventObject.func;
				// Adding the same handler twice subscribes it twice, so it then runs twice for
				// each event.
				HedgehogTeam.EasyTouch.EasyTouch.On_TouchDown2Fingers+= ev;
			}
			else if (EventObject.op == EventOp.Sub)
			{
				// The Sub branch casts to the same handler type as Add, so a handler added through
				// this setter can later be found again and removed.
				HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TouchDown2FingersHandler)EventObject.func;
				// Delegate removal takes off the last matching entry of the invocation list;
				// removing a handler that is not subscribed leaves the event unchanged and throws
				// nothing.
				HedgehogTeam.EasyTouch.EasyTouch.On_TouchDown2Fingers-= ev;
			}

			// Closes the profiler sample opened at the start of the method on the normal path.
			ToLuaProfile.AddProfileEndSample();
			// Zero is the number of values pushed back onto the Lua stack; a setter gives Lua no
			// result.
			return 0;
		}
		catch(Exception e)
		{
			// Converts the exception into a Lua error and returns its result, so failures show up
			// on the Lua side as errors.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same flow as the touch-down setter, bound to On_TouchUp2Fingers and its
	/// TouchUp2FingersHandler type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_TouchUp2Fingers(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_TouchUp2Fingers");
			

			EventObject EventObject = null;

			// Accepts only userdata at index 2, the EventObject built for += or -=; anything else
			// ends in the Lua error below.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				EventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_TouchUp2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			} 

			if (EventObject.op == EventOp.Add)
			{
				// A func whose delegate type is not TouchUp2FingersHandler fails this cast and
				// ends in the catch block.
				HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_TouchUp2Fingers+= ev;
			}
			else if (EventObject.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TouchUp2FingersHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_TouchUp2Fingers-= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Adds or removes On_SimpleTap2Fingers handlers from Lua; the handler type checked is
	/// SimpleTap2FingersHandler.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_SimpleTap2Fingers(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_SimpleTap2Fingers");
			

			EventObject EventObject = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				EventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				// Closing the sample first keeps the profiler pairing intact on the error path as
				// well.
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_SimpleTap2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			} 

			// Only Add and Sub change the subscription list; other op values fall through to the
			// normal return without effect.
			if (EventObject.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_SimpleTap2Fingers+= ev;
			}
			else if (EventObject.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SimpleTap2FingersHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_SimpleTap2Fingers-= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps On_DoubleTap2Fingers with the same userdata check, cast and add or remove step.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_DoubleTap2Fingers(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_DoubleTap2Fingers");
			

			EventObject EventObject = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				EventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_DoubleTap2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			} 

			if (EventObject.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_DoubleTap2Fingers+= ev;
			}
			else if (EventObject.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DoubleTap2FingersHandler)EventObject.func;
				// Removing a handler that was never added leaves On_DoubleTap2Fingers unchanged.
				HedgehogTeam.EasyTouch.EasyTouch.On_DoubleTap2Fingers-= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds += and -= from Lua to On_LongTapStart2Fingers using LongTapStart2FingersHandler.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_LongTapStart2Fingers(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_LongTapStart2Fingers");
			

			EventObject EventObject = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				EventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_LongTapStart2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			} 

			if (EventObject.op == EventOp.Add)
			{
				// func is cast to LongTapStart2FingersHandler; a mismatch is reported to Lua
				// through the catch block.
				HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_LongTapStart2Fingers+= ev;
			}
			else if (EventObject.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.LongTapStart2FingersHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_LongTapStart2Fingers-= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same subscription flow for On_LongTap2Fingers with LongTap2FingersHandler.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_LongTap2Fingers(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_LongTap2Fingers");
			

			EventObject EventObject = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				EventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_LongTap2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			} 

			if (EventObject.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler)EventObject.func;
				// Each successful Add call appends one more entry, so repeated subscriptions from
				// Lua pile up.
				HedgehogTeam.EasyTouch.EasyTouch.On_LongTap2Fingers+= ev;
			}
			else if (EventObject.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.LongTap2FingersHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_LongTap2Fingers-= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same subscription flow for On_LongTapEnd2Fingers with LongTapEnd2FingersHandler.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_LongTapEnd2Fingers(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_LongTapEnd2Fingers");
			

			EventObject EventObject = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				EventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_LongTapEnd2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			} 

			if (EventObject.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_LongTapEnd2Fingers+= ev;
			}
			else if (EventObject.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.LongTapEnd2FingersHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_LongTapEnd2Fingers-= ev;
			}

			// The sample is closed here only on the normal path; the throw branch above closes its
			// own.
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lets Lua add or remove handlers on On_Twist, typed as TwistHandler.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_Twist(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_Twist");
			

			EventObject EventObject = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				EventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_Twist' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			} 

			if (EventObject.op == EventOp.Add)
			{
				// A func of any delegate type other than TwistHandler makes this cast throw.
				HedgehogTeam.EasyTouch.EasyTouch.TwistHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TwistHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_Twist+= ev;
			}
			else if (EventObject.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TwistHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TwistHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_Twist-= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same flow for On_TwistEnd, with TwistEndHandler as the required delegate type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_TwistEnd(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_TwistEnd");
			

			EventObject EventObject = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				EventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_TwistEnd' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			} 

			// Add subscribes, Sub unsubscribes, and other op values leave On_TwistEnd as it was.
			if (EventObject.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_TwistEnd+= ev;
			}
			else if (EventObject.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.TwistEndHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_TwistEnd-= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds Lua += and -= to On_Pinch through PinchHandler.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_Pinch(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_Pinch");
			

			EventObject EventObject = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				EventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_Pinch' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			} 

			if (EventObject.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.PinchHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.PinchHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_Pinch+= ev;
			}
			else if (EventObject.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.PinchHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.PinchHandler)EventObject.func;
				// Unsubscribing takes off one matching entry, so a handler added twice has to be
				// removed twice.
				HedgehogTeam.EasyTouch.EasyTouch.On_Pinch-= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same flow for On_PinchIn with PinchInHandler.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_PinchIn(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_PinchIn");
			

			EventObject EventObject = null;

			// Non-userdata at index 2 means a plain assignment was tried, which this setter
			// rejects.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				EventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_PinchIn' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			} 

			if (EventObject.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_PinchIn+= ev;
			}
			else if (EventObject.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.PinchInHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_PinchIn-= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same flow for On_PinchOut with PinchOutHandler.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_PinchOut(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_PinchOut");
			

			EventObject EventObject = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				EventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_PinchOut' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			} 

			if (EventObject.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler)EventObject.func;
				// Subscribes the cast delegate to the static On_PinchOut event; with static events
				// the handler stays subscribed until a matching Sub call removes it.
				HedgehogTeam.EasyTouch.EasyTouch.On_PinchOut+= ev;
			}
			else if (EventObject.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.PinchOutHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_PinchOut-= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same flow for On_PinchEnd with PinchEndHandler.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_PinchEnd(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_PinchEnd");
			

			EventObject EventObject = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				EventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				// The message names On_PinchEnd so the Lua error points at the event that was
				// misused.
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_PinchEnd' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			} 

			if (EventObject.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_PinchEnd+= ev;
			}
			else if (EventObject.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.PinchEndHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_PinchEnd-= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds Lua subscriptions to On_DragStart2Fingers through DragStart2FingersHandler.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_DragStart2Fingers(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_DragStart2Fingers");
			

			EventObject EventObject = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				EventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_DragStart2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			} 

			if (EventObject.op == EventOp.Add)
			{
				// func is cast to DragStart2FingersHandler; a wrong delegate type ends in the
				// catch block.
				HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_DragStart2Fingers+= ev;
			}
			else if (EventObject.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DragStart2FingersHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_DragStart2Fingers-= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same flow for On_Drag2Fingers with Drag2FingersHandler.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_Drag2Fingers(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_Drag2Fingers");
			

			EventObject EventObject = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				EventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_Drag2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			} 

			if (EventObject.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_Drag2Fingers+= ev;
			}
			else if (EventObject.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.Drag2FingersHandler)EventObject.func;
				// Removes one matching Drag2FingersHandler entry; an absent handler leaves the
				// event unchanged.
				HedgehogTeam.EasyTouch.EasyTouch.On_Drag2Fingers-= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same flow for On_DragEnd2Fingers with DragEnd2FingersHandler.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_DragEnd2Fingers(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_DragEnd2Fingers");
			

			EventObject EventObject = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				EventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_DragEnd2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			} 

			if (EventObject.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_DragEnd2Fingers+= ev;
			}
			else if (EventObject.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.DragEnd2FingersHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_DragEnd2Fingers-= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			// Any exception from the cast or the event accessor reaches Lua as an error through
			// this call.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same flow for On_SwipeStart2Fingers with SwipeStart2FingersHandler.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_SwipeStart2Fingers(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_SwipeStart2Fingers");
			

			EventObject EventObject = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				EventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_SwipeStart2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			} 

			// Only EventOp.Add and EventOp.Sub are handled; any other op returns 0 with the
			// subscriptions untouched.
			if (EventObject.op == EventOp.Add)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_SwipeStart2Fingers+= ev;
			}
			else if (EventObject.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.SwipeStart2FingersHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_SwipeStart2Fingers-= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same flow for On_Swipe2Fingers with Swipe2FingersHandler, the last two-finger event set up
	/// in this class.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_On_Swipe2Fingers(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent On_Swipe2Fingers");
			

			EventObject EventObject = null;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				EventObject = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaDLL.luaL_throw(L, "The event 'HedgehogTeam.EasyTouch.EasyTouch.On_Swipe2Fingers' can only appear on the left hand side of += or -= when used outside of the type 'HedgehogTeam.EasyTouch.EasyTouch'");
			} 

			if (EventObject.op == EventOp.Add)
			{
				// func must be a Swipe2FingersHandler; another delegate type throws here and is
				// reported through toluaL_exception.
				HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_Swipe2Fingers+= ev;
			}
			else if (EventObject.op == EventOp.Sub)
			{
				HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler ev = (HedgehogTeam.EasyTouch.EasyTouch.Swipe2FingersHandler)EventObject.func;
				HedgehogTeam.EasyTouch.EasyTouch.On_Swipe2Fingers-= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			// Returns no values to Lua once On_Swipe2Fingers has been updated.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

}
