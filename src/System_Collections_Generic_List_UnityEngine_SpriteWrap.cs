/*
 * Exposes System.Collections.Generic.List<UnityEngine.Sprite> to Lua: Register maps Lua-visible
 * names to static handlers, and each handler reads its arguments from the Lua stack by position,
 * calls the matching List<Sprite> member and pushes any result back. For method calls the list
 * itself sits at stack index 1 and the real arguments follow, while the constructor receives no
 * list. Overloads are picked by the stack size from lua_gettop, with a runtime type check where
 * two overloads take the same number of arguments. Every handler wraps its work in try/catch, so a
 * .NET exception becomes a Lua error instead of escaping into native code. Each handler also opens
 * a profiler sample on entry and closes it before a normal return.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using UnityEngine;

/// <summary>
/// Holds only static members and is never instantiated. Register is the only public entry point,
/// and it must run against a LuaState before any script can reach the private handlers below.
/// </summary>
public class System_Collections_Generic_List_UnityEngine_SpriteWrap
{
	/// <summary>
	/// Builds the Lua-side class table by pairing names with the handlers of this class. Every
	/// registration sits between BeginClass and EndClass. Some handlers are registered under more
	/// than one name, so editing one handler changes the behaviour behind all of its names.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Registers the closed generic type List<Sprite> with System.Object as its base and
		// exposes it to Lua under the flat name "List_UnityEngine_Sprite", because a Lua
		// identifier cannot contain the generic brackets.
		L.BeginClass(typeof(System.Collections.Generic.List<UnityEngine.Sprite>), typeof(System.Object), "List_UnityEngine_Sprite");
		L.RegFunction("Add", Add);
		L.RegFunction("AddRange", AddRange);
		L.RegFunction("AsReadOnly", AsReadOnly);
		L.RegFunction("BinarySearch", BinarySearch);
		L.RegFunction("Clear", Clear);
		L.RegFunction("Contains", Contains);
		L.RegFunction("CopyTo", CopyTo);
		L.RegFunction("Exists", Exists);
		L.RegFunction("Find", Find);
		L.RegFunction("FindAll", FindAll);
		L.RegFunction("FindIndex", FindIndex);
		L.RegFunction("FindLast", FindLast);
		L.RegFunction("FindLastIndex", FindLastIndex);
		L.RegFunction("ForEach", ForEach);
		L.RegFunction("GetEnumerator", GetEnumerator);
		L.RegFunction("GetRange", GetRange);
		L.RegFunction("IndexOf", IndexOf);
		L.RegFunction("Insert", Insert);
		L.RegFunction("InsertRange", InsertRange);
		L.RegFunction("LastIndexOf", LastIndexOf);
		L.RegFunction("Remove", Remove);
		L.RegFunction("RemoveAll", RemoveAll);
		L.RegFunction("RemoveAt", RemoveAt);
		L.RegFunction("RemoveRange", RemoveRange);
		L.RegFunction("Reverse", Reverse);
		L.RegFunction("Sort", Sort);
		L.RegFunction("ToArray", ToArray);
		L.RegFunction("TrimExcess", TrimExcess);
		L.RegFunction("TrueForAll", TrueForAll);
		// The same get_Item handler backs both ".geti" and "get_Item", and set_Item backs ".seti"
		// and "set_Item", so indexing by either name runs identical code with the same zero-based
		// List<T> indices.
		L.RegFunction(".geti", get_Item);
		L.RegFunction("get_Item", get_Item);
		L.RegFunction(".seti", set_Item);
		L.RegFunction("set_Item", set_Item);
		// "New" dispatches to the overloaded constructor handler, which decides between the empty,
		// capacity and copy constructors at call time.
		L.RegFunction("New", _CreateSystem_Collections_Generic_List_UnityEngine_Sprite);
		// "this" gets a getter (_this) but a null setter, so Lua can read the binding but cannot
		// assign to it.
		L.RegVar("this", _this, null);
		// The __tostring metamethod is the shared ToLua.op_ToString handler instead of a handler
		// from this class.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Capacity is read-write, while Count is registered with a null setter and is therefore
		// read-only from Lua, matching List<T>.Count having no setter.
		L.RegVar("Capacity", get_Capacity, set_Capacity);
		L.RegVar("Count", get_Count, null);
		// Closes the class opened by BeginClass; any registration placed after this call would not
		// belong to the List_UnityEngine_Sprite table.
		L.EndClass();
	}

	/// <summary>
	/// Constructor handler. It is called without a list receiver, so lua_gettop counts only the
	/// real arguments: 0 means New(), and 1 means either a capacity or a source sequence.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSystem_Collections_Generic_List_UnityEngine_Sprite(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create System_Collections_Generic_List_UnityEngine_Sprite");
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// No arguments: an empty list with the default capacity is created and pushed as the
			// single return value.
			if (count == 0)
			{
				System.Collections.Generic.List<UnityEngine.Sprite> obj = new System.Collections.Generic.List<UnityEngine.Sprite>();
				LuaInterface.ToLua.PushSealed(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Int32>(L, 1))
			{
				// The Int32 test comes before the IEnumerable test, so New(8) always reserves
				// capacity 8 and never tries to enumerate the number. The double from lua_tonumber
				// is truncated toward zero by the cast, so New(8.9) also gives capacity 8. A
				// negative value such as New(-1) makes the List<T> constructor throw
				// ArgumentOutOfRangeException, which the catch below turns into a Lua error.
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				System.Collections.Generic.List<UnityEngine.Sprite> obj = new System.Collections.Generic.List<UnityEngine.Sprite>(arg0);
				LuaInterface.ToLua.PushSealed(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IEnumerable<UnityEngine.Sprite>>(L, 1))
			{
				// A single non-numeric argument that passes the IEnumerable<Sprite> check is
				// copied element by element into a new list, so later changes to the source do not
				// affect the new list.
				System.Collections.Generic.IEnumerable<UnityEngine.Sprite> arg0 = (System.Collections.Generic.IEnumerable<UnityEngine.Sprite>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.List<UnityEngine.Sprite> obj = new System.Collections.Generic.List<UnityEngine.Sprite>(arg0);
				LuaInterface.ToLua.PushSealed(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else
			{
				// Any other shape, such as New(1, 2) or a single argument of the wrong type,
				// raises a Lua error naming the constructor instead of returning a value.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.List<UnityEngine.Sprite>.New");
			}
		}
		catch (System.Exception e)
		{
			// Every exception from the List<T> constructor, for example
			// ArgumentOutOfRangeException for a negative capacity, is handed to toluaL_exception,
			// and its return value becomes this handler's result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Indexer getter bound through tolua_bindthis in _this. It repeats get_Item step for step: it
	/// expects exactly two stack values (list, index) and pushes one Sprite.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _get_this(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_get_this");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			// luaL_checknumber returns a double and the cast truncates toward zero, so an index of
			// 1.9 reads element 1. Indices are zero-based as in List<T>: on a three-element list,
			// index 3 throws ArgumentOutOfRangeException and surfaces as a Lua error.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Sprite o = obj[arg0];
			LuaInterface.ToLua.PushSealed(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Indexer setter paired with _get_this. It needs exactly three stack values (list, index,
	/// sprite) and pushes nothing, so it returns 0. Like set_Item, it can only overwrite an
	/// existing slot, so on a three-element list index 3 throws instead of appending.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _set_this(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_set_this");
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Sprite arg1 = (UnityEngine.Sprite)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Sprite));
			obj[arg0] = arg1;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for the "this" variable. It does no argument checks of its own and relies on the list
	/// being at stack index 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _this(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_this");
			// lua_pushvalue copies the value at index 1 (the list) to the top of the stack so that
			// tolua_bindthis works with it alongside the two indexer handlers. The handler then
			// reports one result.
			LuaInterface.LuaDLL.lua_pushvalue(L, 1);
			LuaInterface.LuaDLL.tolua_bindthis(L, _get_this, _set_this);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Appends one sprite at index Count. Two stack values are required, and nothing is pushed, so
	/// Lua receives no return value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Add(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Add");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			UnityEngine.Sprite arg0 = (UnityEngine.Sprite)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Sprite));
			obj.Add(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddRange(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AddRange");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			// The second argument must satisfy IEnumerable<Sprite>. List<T>.AddRange appends the
			// items in enumeration order after the current last element, growing Capacity as
			// needed.
			System.Collections.Generic.IEnumerable<UnityEngine.Sprite> arg0 = (System.Collections.Generic.IEnumerable<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IEnumerable<UnityEngine.Sprite>>(L, 2);
			obj.AddRange(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AsReadOnly(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:AsReadOnly");
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			// AsReadOnly returns a wrapper over this same list instead of a snapshot, so sprites
			// added later from Lua or C# show up through it. It is pushed with PushObject rather
			// than PushSealed, unlike the List results elsewhere in this class.
			System.Collections.ObjectModel.ReadOnlyCollection<UnityEngine.Sprite> o = obj.AsReadOnly();
			LuaInterface.ToLua.PushObject(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Overloaded binary search dispatched on the stack size, which includes the list itself: 2
	/// means (item), 3 means (item, comparer) and 5 means (index, count, item, comparer). A stack
	/// of 4 values has no branch and raises the error below. The list must already be sorted under
	/// the same ordering, or the result is meaningless.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int BinarySearch(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override BinarySearch");
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
				UnityEngine.Sprite arg0 = (UnityEngine.Sprite)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Sprite));
				// Uses the default comparer for Sprite. A non-negative result is the index of a
				// match; a negative result is the bitwise complement of the insertion point. For
				// example, -1 means the item would be inserted at 0, and -4 means at 3.
				System.Int32 o = obj.BinarySearch(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
				UnityEngine.Sprite arg0 = (UnityEngine.Sprite)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Sprite));
				// The three-value form takes an IComparer<Sprite> object instead of a Comparison
				// delegate; Sort accepts either, but BinarySearch has no delegate overload.
				System.Collections.Generic.IComparer<UnityEngine.Sprite> arg1 = (System.Collections.Generic.IComparer<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IComparer<UnityEngine.Sprite>>(L, 3);
				System.Int32 o = obj.BinarySearch(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 5)
			{
				System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Sprite arg2 = (UnityEngine.Sprite)LuaInterface.ToLua.CheckObject(L, 4, typeof(UnityEngine.Sprite));
				System.Collections.Generic.IComparer<UnityEngine.Sprite> arg3 = (System.Collections.Generic.IComparer<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IComparer<UnityEngine.Sprite>>(L, 5);
				// Searches only the window starting at arg0 with length arg1. For example, (2, 3,
				// s, cmp) inspects indices 2 to 4, and any index it returns is still relative to
				// the whole list, not to the window.
				System.Int32 o = obj.BinarySearch(arg0, arg1, arg2, arg3);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else
			{
				// Raised for any stack size other than 2, 3 or 5.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<UnityEngine.Sprite>.BinarySearch");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Clear");
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			// Removes every element so that Count becomes 0. Capacity is left unchanged; call
			// TrimExcess afterwards to release the backing storage.
			obj.Clear();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Contains(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Contains");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			UnityEngine.Sprite arg0 = (UnityEngine.Sprite)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Sprite));
			// Scans the list linearly with the default equality comparer for Sprite and pushes a
			// Lua boolean.
			System.Boolean o = obj.Contains(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Overloaded copy into a Sprite array, selected by stack size: 2 is (array), 3 is (array,
	/// arrayIndex) and 5 is (index, array, arrayIndex, count). Each form copies at the .NET level
	/// into the Sprite[] produced by CheckObjectArray.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CopyTo(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override CopyTo");
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
				UnityEngine.Sprite[] arg0 = LuaInterface.ToLua.CheckObjectArray<UnityEngine.Sprite>(L, 2);
				// Copies the whole list starting at array position 0, so the array must have at
				// least Count slots or List<T> throws ArgumentException.
				obj.CopyTo(arg0);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
				UnityEngine.Sprite[] arg0 = LuaInterface.ToLua.CheckObjectArray<UnityEngine.Sprite>(L, 2);
				// Copies the whole list starting at arrayIndex. For example, a three-element list
				// with arrayIndex 2 needs an array of length 5 or more.
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.CopyTo(arg0, arg1);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 5)
			{
				System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Sprite[] arg1 = LuaInterface.ToLua.CheckObjectArray<UnityEngine.Sprite>(L, 3);
				System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Int32 arg3 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				// The argument order puts the source index first, then the array. For example,
				// with five elements, (1, arr, 0, 2) copies list elements 1 and 2 into arr[0] and
				// arr[1].
				obj.CopyTo(arg0, arg1, arg2, arg3);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}

			// Reached for stack sizes 1, 4 or more than 5. There is no else here, but the earlier
			// branches all return, so only unmatched counts get this far.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<UnityEngine.Sprite>.CopyTo");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Exists(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Exists");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			System.Predicate<UnityEngine.Sprite> arg0 = (System.Predicate<UnityEngine.Sprite>)LuaInterface.ToLua.CheckDelegate<System.Predicate<UnityEngine.Sprite>>(L, 2);
			// The Lua function is converted into a Predicate<Sprite> and called once per element
			// until it returns true. An empty list gives false without calling it.
			System.Boolean o = obj.Exists(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Find(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Find");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			System.Predicate<UnityEngine.Sprite> arg0 = (System.Predicate<UnityEngine.Sprite>)LuaInterface.ToLua.CheckDelegate<System.Predicate<UnityEngine.Sprite>>(L, 2);
			// Returns the first sprite the predicate accepts. When none matches, List<T>.Find
			// returns default(Sprite), which is null, and that null is what gets pushed.
			UnityEngine.Sprite o = obj.Find(arg0);
			LuaInterface.ToLua.PushSealed(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FindAll(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:FindAll");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			System.Predicate<UnityEngine.Sprite> arg0 = (System.Predicate<UnityEngine.Sprite>)LuaInterface.ToLua.CheckDelegate<System.Predicate<UnityEngine.Sprite>>(L, 2);
			// Builds a new, separate List<Sprite> holding references to every matching sprite in
			// order. Changing the result does not change this list.
			System.Collections.Generic.List<UnityEngine.Sprite> o = obj.FindAll(arg0);
			LuaInterface.ToLua.PushSealed(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Overloaded predicate search: 2 values is (predicate), 3 is (startIndex, predicate) and 4 is
	/// (startIndex, count, predicate). Each form pushes the zero-based index of the first match, or
	/// -1 when nothing in range matches.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FindIndex(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override FindIndex");
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
				System.Predicate<UnityEngine.Sprite> arg0 = (System.Predicate<UnityEngine.Sprite>)LuaInterface.ToLua.CheckDelegate<System.Predicate<UnityEngine.Sprite>>(L, 2);
				System.Int32 o = obj.FindIndex(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Predicate<UnityEngine.Sprite> arg1 = (System.Predicate<UnityEngine.Sprite>)LuaInterface.ToLua.CheckDelegate<System.Predicate<UnityEngine.Sprite>>(L, 3);
				// Searches from startIndex to the end. A startIndex equal to Count is allowed and
				// simply finds nothing, while a larger one throws.
				System.Int32 o = obj.FindIndex(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Predicate<UnityEngine.Sprite> arg2 = (System.Predicate<UnityEngine.Sprite>)LuaInterface.ToLua.CheckDelegate<System.Predicate<UnityEngine.Sprite>>(L, 4);
				// Searches count elements forward from startIndex. For example, (2, 3, p) tests
				// indices 2, 3 and 4.
				System.Int32 o = obj.FindIndex(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<UnityEngine.Sprite>.FindIndex");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FindLast(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:FindLast");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			System.Predicate<UnityEngine.Sprite> arg0 = (System.Predicate<UnityEngine.Sprite>)LuaInterface.ToLua.CheckDelegate<System.Predicate<UnityEngine.Sprite>>(L, 2);
			// Scans from the end toward the start and returns the last accepted sprite, or null
			// when none matches.
			UnityEngine.Sprite o = obj.FindLast(arg0);
			LuaInterface.ToLua.PushSealed(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FindLastIndex(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override FindLastIndex");
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
				System.Predicate<UnityEngine.Sprite> arg0 = (System.Predicate<UnityEngine.Sprite>)LuaInterface.ToLua.CheckDelegate<System.Predicate<UnityEngine.Sprite>>(L, 2);
				System.Int32 o = obj.FindLastIndex(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Predicate<UnityEngine.Sprite> arg1 = (System.Predicate<UnityEngine.Sprite>)LuaInterface.ToLua.CheckDelegate<System.Predicate<UnityEngine.Sprite>>(L, 3);
				// Searches backward from startIndex down to index 0.
				System.Int32 o = obj.FindLastIndex(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Predicate<UnityEngine.Sprite> arg2 = (System.Predicate<UnityEngine.Sprite>)LuaInterface.ToLua.CheckDelegate<System.Predicate<UnityEngine.Sprite>>(L, 4);
				// Searches count elements backward from startIndex. For example, (4, 3, p) tests
				// indices 4, 3 and 2, in that order.
				System.Int32 o = obj.FindLastIndex(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<UnityEngine.Sprite>.FindLastIndex");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ForEach(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ForEach");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			System.Action<UnityEngine.Sprite> arg0 = (System.Action<UnityEngine.Sprite>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.Sprite>>(L, 2);
			// Calls the Lua function once per element in index order. Nothing is returned to Lua.
			obj.ForEach(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnumerator(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetEnumerator");
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			// List<T>.GetEnumerator returns a struct. Assigning it to IEnumerator boxes it once,
			// so advancing it from Lua moves that single boxed enumerator and does not copy it on
			// each call.
			System.Collections.IEnumerator o = obj.GetEnumerator();
			LuaInterface.ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetRange(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetRange");
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// Returns a shallow copy as a new list. For example, on five elements, (1, 3) gives a
			// list of elements 1, 2 and 3. If index plus count exceeds Count, List<T> throws
			// ArgumentException.
			System.Collections.Generic.List<UnityEngine.Sprite> o = obj.GetRange(arg0, arg1);
			LuaInterface.ToLua.PushSealed(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Overloaded linear search by equality: 2 values is (item), 3 is (item, index) and 4 is (item,
	/// index, count). Each form pushes the first matching zero-based index, or -1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IndexOf(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override IndexOf");
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
				UnityEngine.Sprite arg0 = (UnityEngine.Sprite)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Sprite));
				System.Int32 o = obj.IndexOf(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
				UnityEngine.Sprite arg0 = (UnityEngine.Sprite)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Sprite));
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// Starts at index and searches to the end of the list.
				System.Int32 o = obj.IndexOf(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
				UnityEngine.Sprite arg0 = (UnityEngine.Sprite)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Sprite));
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				// Searches count elements from index. For example, (s, 1, 2) compares only
				// elements 1 and 2.
				System.Int32 o = obj.IndexOf(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<UnityEngine.Sprite>.IndexOf");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Insert(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Insert");
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Sprite arg1 = (UnityEngine.Sprite)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Sprite));
			// The index may equal Count, which appends the sprite. For example, on three elements,
			// Insert(3, s) appends, while Insert(4, s) throws ArgumentOutOfRangeException and
			// becomes a Lua error. Later elements shift up by one.
			obj.Insert(arg0, arg1);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InsertRange(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:InsertRange");
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Collections.Generic.IEnumerable<UnityEngine.Sprite> arg1 = (System.Collections.Generic.IEnumerable<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IEnumerable<UnityEngine.Sprite>>(L, 3);
			// Inserts the whole sequence at arg0 and keeps its order, shifting existing elements
			// up by the number of inserted items. As with Insert, arg0 may equal Count.
			obj.InsertRange(arg0, arg1);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirror of IndexOf that searches backward: (item), (item, index) or (item, index, count),
	/// chosen by the stack size of 2, 3 or 4.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LastIndexOf(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override LastIndexOf");
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
				UnityEngine.Sprite arg0 = (UnityEngine.Sprite)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Sprite));
				System.Int32 o = obj.LastIndexOf(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
				UnityEngine.Sprite arg0 = (UnityEngine.Sprite)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Sprite));
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// Searches from index down to 0. For example, (s, 3) compares elements 3, 2, 1 and
				// 0.
				System.Int32 o = obj.LastIndexOf(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
				UnityEngine.Sprite arg0 = (UnityEngine.Sprite)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Sprite));
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				// Searches count elements backward from index. For example, (s, 4, 2) compares
				// elements 4 and 3 only.
				System.Int32 o = obj.LastIndexOf(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<UnityEngine.Sprite>.LastIndexOf");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Remove");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			UnityEngine.Sprite arg0 = (UnityEngine.Sprite)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Sprite));
			// Removes only the first equal element and pushes true. When no element is equal, the
			// list is unchanged and false is pushed.
			System.Boolean o = obj.Remove(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAll(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:RemoveAll");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			System.Predicate<UnityEngine.Sprite> arg0 = (System.Predicate<UnityEngine.Sprite>)LuaInterface.ToLua.CheckDelegate<System.Predicate<UnityEngine.Sprite>>(L, 2);
			// Removes every sprite the predicate accepts in a single pass and pushes how many were
			// removed, which is 0 when nothing matched.
			System.Int32 o = obj.RemoveAll(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAt(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:RemoveAt");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Removes the element at the truncated index and shifts later elements down. For
			// example, on a list (a, b, c), RemoveAt(0) leaves (b, c).
			obj.RemoveAt(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveRange(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:RemoveRange");
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// Removes count elements starting at index. For example, on five elements, (1, 2)
			// removes elements 1 and 2 and leaves three.
			obj.RemoveRange(arg0, arg1);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Reverse(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override Reverse");
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the list alone (1 value) and (index, count) (3 values) are handled. With just
			// the list, the whole list is reversed in place.
			if (count == 1)
			{
				System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
				obj.Reverse();
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 3)
			{
				System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// Reverses only the given window. For example, (a, b, c, d) with (1, 2) becomes
				// (a, c, b, d).
				obj.Reverse(arg0, arg1);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}

			// Reached for stack sizes 2 or 4 and above.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<UnityEngine.Sprite>.Reverse");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Sort(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override Sort");
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// With only the list on the stack, Sort uses the default comparer for Sprite. Like the
			// other Sort forms it works in place and pushes nothing.
			if (count == 1)
			{
				System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
				obj.Sort();
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Comparison<UnityEngine.Sprite>>(L, 2))
			{
				// Two overloads take one argument, so the argument's runtime type decides between
				// them. The Comparison<Sprite> test runs first, so a value that passes it is
				// always sorted through the delegate overload. Because the type was already
				// checked, ToObject is used here instead of CheckObject.
				System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
				System.Comparison<UnityEngine.Sprite> arg0 = (System.Comparison<UnityEngine.Sprite>)LuaInterface.ToLua.ToObject(L, 2);
				obj.Sort(arg0);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IComparer<UnityEngine.Sprite>>(L, 2))
			{
				System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
				// Reached only when the argument is not a Comparison<Sprite> but does satisfy
				// IComparer<Sprite>. A value that passes neither check falls through to the error
				// below.
				System.Collections.Generic.IComparer<UnityEngine.Sprite> arg0 = (System.Collections.Generic.IComparer<UnityEngine.Sprite>)LuaInterface.ToLua.ToObject(L, 2);
				obj.Sort(arg0);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 4)
			{
				System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// Sorts count elements starting at index with the given comparer. For example, (0,
				// 3, cmp) orders elements 0 to 2 and leaves the rest where they are.
				System.Collections.Generic.IComparer<UnityEngine.Sprite> arg2 = (System.Collections.Generic.IComparer<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.IComparer<UnityEngine.Sprite>>(L, 4);
				obj.Sort(arg0, arg1, arg2);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}

			// Reached for stack sizes not handled above, and also for a two-value call whose
			// argument fails both type checks.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: System.Collections.Generic.List<UnityEngine.Sprite>.Sort");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ToArray(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ToArray");
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			// Copies the elements into a new array of length Count. Later changes to the list are
			// not reflected in the pushed array.
			UnityEngine.Sprite[] o = obj.ToArray();
			LuaInterface.ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int TrimExcess(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:TrimExcess");
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			// List<T>.TrimExcess lowers Capacity to Count only when the list uses less than 90
			// percent of its capacity. For example, Capacity 16 with Count 15 stays at 16, while
			// Count 10 drops to 10.
			obj.TrimExcess();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int TrueForAll(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:TrueForAll");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			System.Predicate<UnityEngine.Sprite> arg0 = (System.Predicate<UnityEngine.Sprite>)LuaInterface.ToLua.CheckDelegate<System.Predicate<UnityEngine.Sprite>>(L, 2);
			// Pushes true only if the predicate accepts every element. An empty list yields true
			// without calling the predicate.
			System.Boolean o = obj.TrueForAll(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Indexer read registered under both "get_Item" and ".geti". It requires exactly two stack
	/// values and pushes the sprite at the zero-based index.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Item(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get_Item");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The index is zero-based, unlike Lua arrays. For example, on three sprites, index 0
			// is the first and index 3 throws ArgumentOutOfRangeException, which the catch turns
			// into a Lua error.
			UnityEngine.Sprite o = obj[arg0];
			LuaInterface.ToLua.PushSealed(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Item(IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set_Item");
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Sprite arg1 = (UnityEngine.Sprite)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Sprite));
			// Overwrites an existing slot only, because the List<T> indexer cannot grow the list.
			// Use Add or Insert to extend it.
			obj[arg0] = arg1;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Capacity(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the fetched receiver to
		// toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Collections.Generic.List<UnityEngine.Sprite>.Capacity");
			o = LuaInterface.ToLua.ToObject(L, 1);
			// Unlike the method handlers, the property accessors skip CheckObject. A nil receiver
			// casts to null and reading Capacity then throws NullReferenceException, while a
			// receiver of another type throws InvalidCastException; both are caught below.
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)o;
			System.Int32 ret = obj.Capacity;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			// Passes the receiver (possibly null) and a message about indexing a nil value, so the
			// error can be reported differently from a generic failure.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get System.Collections.Generic.List<UnityEngine.Sprite>.Count");
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)o;
			// Count is the number of stored sprites, not the allocated size. It is at most
			// Capacity, and is 0 for a freshly created or cleared list.
			System.Int32 ret = obj.Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Capacity(IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set System.Collections.Generic.List<UnityEngine.Sprite> Capacity");
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.List<UnityEngine.Sprite> obj = (System.Collections.Generic.List<UnityEngine.Sprite>)o;
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Capacity cannot go below Count. For example, with Count 5, setting 3 throws
			// ArgumentOutOfRangeException, while setting 5 or more reallocates the backing storage
			// to exactly that size.
			obj.Capacity = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Capacity on a nil value");
		}
	}
}
