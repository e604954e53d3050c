/*
 * Turns Lua functions into C# delegates so that script code can pass them to engine and library
 * APIs. Each static function is a Lua-callable constructor for one delegate type. It counts the
 * arguments on the Lua stack and wraps argument 1 as a LuaFunction. When there is more than one
 * argument, it also wraps argument 2 as a LuaTable. It then asks DelegateTraits for a delegate of
 * that type and pushes it back as the single return value. Every function has the same shape, so a
 * change to the argument rules must be made in all of them.
 */
using System;
using LuaInterface;

public static partial class LuaBinder
{
	/// <summary>
	/// The attribute marks the method as a native callback, because on ahead-of-time compiled
	/// platforms a static method needs it before Lua's C runtime can call it through a function
	/// pointer. This one builds a DOGetter&lt;int&gt;, the delegate DOTween calls to read the
	/// current value of the property being tweened.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_int(IntPtr L)
	{
		// The try covers every stack read and the push. A failed argument check, or a failure
		// while building the delegate, therefore ends in the catch and does not escape into native
		// code.
		try
		{
			// When the function starts, the stack holds only this call's arguments, so lua_gettop
			// is the number of values the script passed. A call with (f) gives 1; a call with (f,
			// obj) gives 2.
			int count = LuaDLL.lua_gettop(L);
			
			// Exactly one argument selects the plain form. Every other count, including 0 or 3 or
			// more, goes to the else branch. A bare call with no arguments then fails at the
			// function check on index 1, and nothing after index 2 is ever read.
			if (count == 1)
			{
				// Raises an argument error when index 1 holds anything other than a function, such
				// as nil, a number or a table.
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				// DelegateTraits<T>.Create returns a T, so its generic argument must name the same
				// delegate type as the declaration of o, or the line will not compile.
				DG.Tweening.Core.DOGetter<System.Int32> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Create(arg0);
				// Pushes the new delegate onto the top of the stack, above the arguments, as a C#
				// object the script can hand to a tween call.
				ToLua.Push(L, o);
			}
			else
			{
				// The function is checked first, so a call written as (obj, f) fails here before
				// the table is looked at.
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				// For a call such as (f, obj), obj must be a table; a number, string or nil at
				// index 2 raises an argument error.
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				// The two-argument Create receives the table together with the function, so the
				// table travels with f into the delegate.
				DG.Tweening.Core.DOGetter<System.Int32> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			// Returning 1 tells Lua that one result, the delegate at the top of the stack, is
			// returned; the argument values beneath it are dropped.
			return 1;
		}
		catch (Exception e)
		{
			// toluaL_exception raises the managed exception as a Lua error, and its result is
			// returned unchanged. This keeps the C# exception from unwinding through the native
			// Lua frames that called in.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds a DOSetter&lt;int&gt; with the same argument rules as the int getter. DOTween calls a
	/// setter with each new interpolated value, so the wrapped Lua function receives a value rather
	/// than returning one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_int(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			// Only the argument count is tested here, before any type check. A single non-function
			// argument is therefore rejected inside this branch by the same function check the
			// other branch uses.
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				DG.Tweening.Core.DOSetter<System.Int32> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				DG.Tweening.Core.DOSetter<System.Int32> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds a DOGetter&lt;uint&gt; for tweens over unsigned 32-bit values. Apart from the
	/// delegate type, the one-or-two argument handling matches the int version.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_uint(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				DG.Tweening.Core.DOGetter<System.UInt32> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				DG.Tweening.Core.DOGetter<System.UInt32> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds the uint setter. DOTween's generic tween takes a getter and a setter of the same
	/// value type, so this goes with the uint getter, not with the int one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_uint(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				DG.Tweening.Core.DOSetter<System.UInt32> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				DG.Tweening.Core.DOSetter<System.UInt32> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds a DOGetter&lt;long&gt;. With two arguments the order is fixed: function first, then
	/// table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_long(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				DG.Tweening.Core.DOGetter<System.Int64> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				DG.Tweening.Core.DOGetter<System.Int64> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds a DOSetter&lt;long&gt;, the writing half for 64-bit signed tweens.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_long(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				DG.Tweening.Core.DOSetter<System.Int64> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				DG.Tweening.Core.DOSetter<System.Int64> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds a DOGetter&lt;ulong&gt;. The declaration, both Create calls and both generic
	/// arguments must all name System.UInt64, because each branch builds and pushes its own
	/// delegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_ulong(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				DG.Tweening.Core.DOGetter<System.UInt64> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				DG.Tweening.Core.DOGetter<System.UInt64> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds a DOSetter&lt;ulong&gt;; each branch pushes exactly one value, so the return count of
	/// 1 holds on both paths.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_ulong(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				DG.Tweening.Core.DOSetter<System.UInt64> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				DG.Tweening.Core.DOSetter<System.UInt64> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds a DOGetter&lt;string&gt;. What the script then passes on as the getter is the pushed
	/// delegate, not the Lua function itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_string(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				DG.Tweening.Core.DOGetter<System.String> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.String>>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				DG.Tweening.Core.DOGetter<System.String> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.String>>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds a DOSetter&lt;string&gt;. As in every constructor here, the delegate only calls into
	/// Lua when the tween invokes it, never during construction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_string(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				DG.Tweening.Core.DOSetter<System.String> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.String>>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				DG.Tweening.Core.DOSetter<System.String> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.String>>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds a DOGetter&lt;Vector2&gt;, the first of the Unity struct types; the argument rules do
	/// not change with the value type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				DG.Tweening.Core.DOGetter<UnityEngine.Vector2> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				DG.Tweening.Core.DOGetter<UnityEngine.Vector2> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds a DOSetter&lt;Vector2&gt;, the partner of the Vector2 getter when a script tweens a
	/// two-component value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				DG.Tweening.Core.DOSetter<UnityEngine.Vector2> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				DG.Tweening.Core.DOSetter<UnityEngine.Vector2> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds a DOGetter&lt;Vector3&gt;. The table form lets the same Lua function serve several
	/// tables, because each call pairs it with whichever table is passed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				DG.Tweening.Core.DOGetter<UnityEngine.Vector3> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				DG.Tweening.Core.DOGetter<UnityEngine.Vector3> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds a DOSetter&lt;Vector3&gt;; any exception while checking or building is reported back
	/// to the calling script as a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				DG.Tweening.Core.DOSetter<UnityEngine.Vector3> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				DG.Tweening.Core.DOSetter<UnityEngine.Vector3> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds a DOGetter&lt;Vector4&gt;, with the same one-or-two argument handling as the other
	/// getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				DG.Tweening.Core.DOGetter<UnityEngine.Vector4> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				DG.Tweening.Core.DOGetter<UnityEngine.Vector4> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds a DOSetter&lt;Vector4&gt;. Extra arguments past the table are ignored rather than
	/// rejected.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				DG.Tweening.Core.DOSetter<UnityEngine.Vector4> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				DG.Tweening.Core.DOSetter<UnityEngine.Vector4> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds a DOGetter&lt;Quaternion&gt;, so a rotation tween can read its starting value from
	/// Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds a DOSetter&lt;Quaternion&gt;, which receives each interpolated rotation from the
	/// tween.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds a DOGetter&lt;Color&gt;, the reading half for colour tweens.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				DG.Tweening.Core.DOGetter<UnityEngine.Color> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				DG.Tweening.Core.DOGetter<UnityEngine.Color> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds a DOSetter&lt;Color&gt;. A missing table after the function is fine, because a count
	/// of 1 never reaches the table check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				DG.Tweening.Core.DOSetter<UnityEngine.Color> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				DG.Tweening.Core.DOSetter<UnityEngine.Color> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds a DOGetter&lt;Rect&gt;. The value type only changes the generic arguments; the stack
	/// handling is the same.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				DG.Tweening.Core.DOGetter<UnityEngine.Rect> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				DG.Tweening.Core.DOGetter<UnityEngine.Rect> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds a DOSetter&lt;Rect&gt;, paired with the Rect getter for rectangle tweens.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				DG.Tweening.Core.DOSetter<UnityEngine.Rect> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				DG.Tweening.Core.DOSetter<UnityEngine.Rect> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds a DOGetter&lt;RectOffset&gt;. RectOffset is a class rather than a struct, so the
	/// delegate hands back an object reference, not a copy.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds a DOSetter&lt;RectOffset&gt;, the last of the tween setters in the file.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> o = LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds the embedded browser's JSCallback delegate from a Lua function, using the same
	/// count-based choice between the plain form and the table form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ZenFulcrum_EmbeddedBrowser_Browser_JSCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			// The branch test counts arguments only, so passing nil as a second argument still
			// takes the else branch and fails the table check.
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				ZenFulcrum.EmbeddedBrowser.Browser.JSCallback o = LuaInterface.DelegateTraits<ZenFulcrum.EmbeddedBrowser.Browser.JSCallback>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				ZenFulcrum.EmbeddedBrowser.Browser.JSCallback o = LuaInterface.DelegateTraits<ZenFulcrum.EmbeddedBrowser.Browser.JSCallback>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds a NetClientExtensions.ReceiveMessageDelegate. When this constructor returns, the Lua
	/// function has only been wrapped; it runs later, whenever the C# side invokes the delegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NetClientExtensions_ReceiveMessageDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				NetClientExtensions.ReceiveMessageDelegate o = LuaInterface.DelegateTraits<NetClientExtensions.ReceiveMessageDelegate>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				NetClientExtensions.ReceiveMessageDelegate o = LuaInterface.DelegateTraits<NetClientExtensions.ReceiveMessageDelegate>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
#if LUA_UNBOUND_TYPES
	/// <summary>
	/// Builds a ClickManager.ClickGroundDelegate; the pushed delegate is the object the script
	/// hands to the C# side that raises ground clicks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClickManager_ClickGroundDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				ClickManager.ClickGroundDelegate o = LuaInterface.DelegateTraits<ClickManager.ClickGroundDelegate>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				ClickManager.ClickGroundDelegate o = LuaInterface.DelegateTraits<ClickManager.ClickGroundDelegate>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
#endif
	
	/// <summary>
	/// Builds a UIDrag.DropCallBackAction, again taking the table branch whenever more than one
	/// argument is given.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UIDrag_DropCallBackAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				UIDrag.DropCallBackAction o = LuaInterface.DelegateTraits<UIDrag.DropCallBackAction>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				UIDrag.DropCallBackAction o = LuaInterface.DelegateTraits<UIDrag.DropCallBackAction>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds a ListViewDelegate.NumberOfCellsDelegate. Argument checking works as in every other
	/// constructor here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ListViewDelegate_NumberOfCellsDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				// An argument error raised here is caught below and reported as a Lua error naming
				// the bad argument position.
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				ListViewDelegate.NumberOfCellsDelegate o = LuaInterface.DelegateTraits<ListViewDelegate.NumberOfCellsDelegate>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				ListViewDelegate.NumberOfCellsDelegate o = LuaInterface.DelegateTraits<ListViewDelegate.NumberOfCellsDelegate>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Builds a ListViewDelegate.CellViewSizeDelegate, the last constructor in the file.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ListViewDelegate_CellViewSizeDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				ListViewDelegate.CellViewSizeDelegate o = LuaInterface.DelegateTraits<ListViewDelegate.CellViewSizeDelegate>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				ListViewDelegate.CellViewSizeDelegate o = LuaInterface.DelegateTraits<ListViewDelegate.CellViewSizeDelegate>.Create(arg0, arg1);
				// Both branches end with exactly one push, which the return value of 1 relies on.
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch (Exception e)
		{
			// As in every constructor here, the caught exception is passed to Lua as an error and
			// not rethrown in C#.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
}
