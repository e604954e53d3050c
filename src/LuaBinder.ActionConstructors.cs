/*
 * Converts a Lua function into a typed C# delegate and pushes that delegate back to Lua, so
 * scripts can pass it to APIs that need a delegate of exactly that type. Every method has the same
 * shape: read the argument count, check that argument 1 is a function, build the delegate from the
 * function alone or from the function plus a table at argument 2, push it, and return one result.
 * The methods share no state and each call builds a fresh delegate. Any exception is turned into a
 * Lua error before it can leave the method.
 */
using System;
public static partial class LuaBinder
{
	/// <summary>
	/// The callback attribute is needed because Lua calls this static method through a native
	/// function pointer, and ahead-of-time builds need it to emit a native entry point. Lua calls
	/// it as (function) or (function, table) and gets back one Action&lt;AsyncOperation&gt;, the
	/// shape of the AsyncOperation completed event, whose single argument is the finished
	/// operation.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_UnityEngine_AsyncOperation(System.IntPtr L)
	{
		try
		{
			// The argument count alone picks the branch below, so it must be read before anything
			// is pushed onto the stack.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Argument 1 is checked before the branch, so a missing or non-function first argument
			// fails the same way whether or not a table follows.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// Example: calling with just f gives count 1 and an unbound delegate. Calling with f
			// and obj gives count 2 and takes the other branch.
			if (count == 1)
			{
				// Create wraps func in a delegate whose parameters match Action<AsyncOperation>,
				// so invoking it from C# runs the Lua function with the operation as its argument.
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Create(func);
				// The delegate goes to Lua as a C# object, which Lua can hand back to any C#
				// member that expects this delegate type.
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				// Every count other than 1 lands here. Argument 2 must then be a table, and
				// arguments past the second are never read, so (f, obj, x) behaves like (f, obj).
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// The table is bound into the delegate along with func, which is how a script
				// method keeps its object when it is used as a callback.
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			// Exactly one value, the new delegate, is left for the Lua caller.
			return 1;
		}
		catch (System.Exception e)
		{
			// C# exceptions must not unwind through the native Lua frames that called in.
			// toluaL_exception hands the exception to tolua to raise as a Lua error, and this
			// method returns its result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same steps for Action&lt;Texture2D&gt;: each invocation calls the Lua function with one
	/// Texture2D argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_UnityEngine_Texture2D(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<UnityEngine.Texture2D>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<UnityEngine.Texture2D>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds an Action&lt;QingGongState&gt;. Each invocation passes one QingGongState value, taken
	/// as the game defines it, to the Lua function.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_QingGongState(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<QingGongState>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<QingGongState>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;float, float&gt;: the two floats reach the Lua function in parameter order, first
	/// parameter first.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_float_float(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<float, float>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<float, float>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;bool, int&gt;: a flag and an integer arrive as two separate Lua arguments, bool
	/// first.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_bool_int(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<bool, int>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<bool, int>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;GameObject&gt;: the Lua function receives the GameObject that the invoking code
	/// supplies.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_UnityEngine_GameObject(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds an Action&lt;Camera, Vector3, Quaternion&gt;. Vector3 and Quaternion are structs and
	/// are passed by value, so changing them inside Lua leaves the invoking code's own variables
	/// untouched.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_UnityEngine_Camera_UnityEngine_Vector3_UnityEngine_Quaternion(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<UnityEngine.Camera, UnityEngine.Vector3, UnityEngine.Quaternion>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<UnityEngine.Camera, UnityEngine.Vector3, UnityEngine.Quaternion>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Texture is the base class of Texture2D, so this delegate suits APIs that can hand over any
	/// kind of texture, not only 2D ones.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_UnityEngine_Texture(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<UnityEngine.Texture>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<UnityEngine.Texture>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;int, string&gt;: the integer is the first Lua argument and the string is the
	/// second.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_int_string(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<int, string>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<int, string>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;bool, int, string&gt;: three arguments in this exact order. A Lua function written
	/// for (bool, string) would receive the int where it expects the string.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_bool_int_string(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<bool, int, string>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<bool, int, string>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;bool, string, string&gt;: like the previous shape, but the middle argument is a
	/// string.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_bool_string_string(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<bool, string, string>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<bool, string, string>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;string, string&gt;: two strings, passed in parameter order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_string_string(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<string, string>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<string, string>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Func&lt;float, bool&gt; returns a value. The float goes in as the only argument, and the Lua
	/// function's return value becomes the bool the C# caller receives, so the script must return a
	/// result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Func_float_bool(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Func<float, bool>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				// Binding a table does not change the delegate's signature. The float remains the
				// only argument the invoking code supplies.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Func<float, bool>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;GameObject, int&gt;: the object comes first and the integer second.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_UnityEngine_GameObject_int(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject, int>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<UnityEngine.GameObject, int>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Predicate&lt;string&gt; has the same inputs and outputs as Func&lt;string, bool&gt; but is a
	/// separate delegate type. It is the type that List&lt;string&gt;.Find, FindAll, Exists and
	/// RemoveAll expect, which is why it has its own factory.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Predicate_string(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Predicate<string>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Predicate<string>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Comparison&lt;string&gt; must return an int: negative when the first string orders before
	/// the second, zero when they are equal, positive otherwise. Example: returning -1 for ("a",
	/// "b") puts "a" ahead in List&lt;string&gt;.Sort. The Lua function must give consistent
	/// answers for the same pair.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Comparison_string(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Comparison<string>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Comparison<string>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Predicate&lt;Sprite&gt;: the Lua function gets one Sprite and returns whether it matches, as
	/// List&lt;Sprite&gt;.Find expects.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Predicate_UnityEngine_Sprite(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Predicate<UnityEngine.Sprite>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Predicate<UnityEngine.Sprite>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;Sprite&gt;: the Lua function gets one Sprite argument and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_UnityEngine_Sprite(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<UnityEngine.Sprite>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<UnityEngine.Sprite>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Comparison&lt;Sprite&gt; uses the same sign rule as the string comparison: negative, zero or
	/// positive, depending on how the first sprite orders against the second.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Comparison_UnityEngine_Sprite(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Comparison<UnityEngine.Sprite>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Comparison<UnityEngine.Sprite>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;string, double, Texture2D&gt;: three arguments in this order. The double arrives
	/// in Lua as an ordinary number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_string_double_UnityEngine_Texture2D(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<string, double, UnityEngine.Texture2D>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<string, double, UnityEngine.Texture2D>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Action&lt;JSONNode&gt; uses the embedded browser library's JSON node type, so the Lua
	/// function receives that node object unconverted.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int System_Action_ZenFulcrum_EmbeddedBrowser_JSONNode(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<ZenFulcrum.EmbeddedBrowser.JSONNode>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<System.Action<ZenFulcrum.EmbeddedBrowser.JSONNode>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Spine's UpdateBonesDelegate takes the animated skeleton as its one argument. The wrapper is
	/// built the same way as the System delegates; only the target delegate type differs.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Spine_Unity_UpdateBonesDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<Spine.Unity.UpdateBonesDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<Spine.Unity.UpdateBonesDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Spine's MeshGeneratorDelegate hands the mesh generator's buffers to the Lua function as its
	/// single argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Spine_Unity_MeshGeneratorDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<Spine.Unity.MeshGeneratorDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<Spine.Unity.MeshGeneratorDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Spine's TrackEntryDelegate passes the animation-state track entry the callback concerns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Spine_AnimationState_TrackEntryDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<Spine.AnimationState.TrackEntryDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<Spine.AnimationState.TrackEntryDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Spine's TrackEntryEventDelegate passes two arguments, the track entry and the Spine event
	/// that fired on it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Spine_AnimationState_TrackEntryEventDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<Spine.AnimationState.TrackEntryEventDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<Spine.AnimationState.TrackEntryEventDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOTween's TweenCallback takes no arguments, so the Lua function is called with nothing
	/// except a bound table, if one was given.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_TweenCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.TweenCallback>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.TweenCallback>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOTween's EaseFunction returns a float. It receives time, duration, overshoot or amplitude,
	/// and period, and the Lua function must return the eased value as a number for DOTween to use.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_EaseFunction(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.EaseFunction>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.EaseFunction>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// TweenCallback&lt;int&gt; is the one-parameter form of TweenCallback, and the Lua function
	/// receives the int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_TweenCallback_int(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.TweenCallback<int>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.TweenCallback<int>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;float&gt; takes no arguments and returns a float. DOTween reads a tween's start
	/// value through it, so the Lua function must return a number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_float(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<float>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// With a table bound, the getter still has no arguments of its own, and the
				// returned number is the only thing DOTween reads.
				System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<float>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;float&gt; takes one float and returns nothing. DOTween calls it as the tween
	/// advances, each time with the new interpolated value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_float(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<float>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<float>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOGetter&lt;double&gt; is the double-precision counterpart of the float getter, with the
	/// same no-argument, one-result shape.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_double(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<double>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<double>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DOSetter&lt;double&gt; matches the double getter above. It receives each new double value
	/// and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_double(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<double>>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<double>>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
