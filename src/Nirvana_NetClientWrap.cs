/*
 * Exposes a NetClient object to Lua through the ToLua binding. Register builds a Lua class table
 * whose fields point at the static callbacks below. Each callback reads its arguments off the Lua
 * stack, checks their count and types, forwards the call to the C# client or to
 * NetClientExtensions, and returns how many results it pushed. Overloaded methods pick a variant
 * by stack size, counting the client itself as the first slot. Events change from Lua only through
 * EventObject values handled by the set_ callbacks, and four delegate factories turn Lua functions
 * into the typed delegates the other methods accept.
 */
using vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;
using Nirvana;
using NirvanaTool;

/// <summary>
/// Static-only holder with no fields; all state lives in the NetClient passed as the first Lua
/// argument.
/// </summary>
public class Nirvana_NetClientWrap
{
	/// <summary>
	/// Register this type
	/// </summary>
	/// <param name="L">lua state</param>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class table for NetClient with System.Object as its base; every RegFunction
		// and RegVar below lands in this table until EndClass closes it, so new registrations must
		// stay between the two calls.
		L.BeginClass(typeof(Nirvana.NetClient), typeof(System.Object), null);

		// Lua field names match the C# members, so a Lua call such as client:Connect(...) reaches
		// the Connect callback below with the client in slot 1.
		L.RegFunction("SetReadLength", SetReadLength);
		L.RegFunction("Clear", Clear);
		L.RegFunction("Connect", Connect);
		L.RegFunction("Disconnect", Disconnect);
		L.RegFunction("SetKeepAlive", SetKeepAlive);
		L.RegFunction("SendMsg", SendMsg);
		L.RegFunction("StartReceive", StartReceive);
		L.RegFunction("UnlistenDisconnect", UnlistenDisconnect);
		L.RegFunction("ListenDisconnect", ListenDisconnect);
		L.RegFunction("UnlistenMessage", UnlistenMessage);
		L.RegFunction("ListenMessage", ListenMessage);
		// "New" is the Lua-side constructor, and __tostring lets Lua's tostring print the wrapped
		// object.
		L.RegFunction("New", _CreateNirvana_NetClient);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter callback so the name reads and writes like a
		// field from Lua; for the two events the getter only yields an EventObject and the setter
		// does the actual subscribing.
		L.RegVar("ReceiveTimeout", get_ReceiveTimeout, set_ReceiveTimeout);
		L.RegVar("SendTimeout", get_SendTimeout, set_SendTimeout);
		L.RegVar("DisconnectEvent", get_DisconnectEvent, set_DisconnectEvent);
		L.RegVar("ReceiveEvent", get_ReceiveEvent, set_ReceiveEvent);
		// The delegate types are registered as callable fields so Lua can wrap a function,
		// optionally with a self table, into the exact C# delegate type that Connect, SendMsg and
		// the listen methods check for.
		L.RegFunction("ConnectDelegate", Nirvana_NetClient_ConnectDelegate);
		L.RegFunction("SendDelegate", Nirvana_NetClient_SendDelegate);
		L.RegFunction("ReceiveDelegate", Nirvana_NetClient_ReceiveDelegate);
		L.RegFunction("DisconnectDelegate", Nirvana_NetClient_DisconnectDelegate);
		L.EndClass();
	}

	/// <summary>
	/// Accepts no arguments at all, so calling New with anything raises the invalid-arguments
	/// error; as in every callback here, the returned int is the number of results left on the Lua
	/// stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNirvana_NetClient(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create Nirvana_NetClient");
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Nirvana.NetClient obj = new Nirvana.NetClient();
				LuaInterface.ToLua.PushSealed(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Nirvana.NetClient.New");
			}
		}
		catch (System.Exception e)
		{
			// Turns any C# exception, including a failed argument check, into a Lua error instead
			// of letting it unwind through the native caller.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetReadLength(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetReadLength");
			// The count includes the client in slot 1, so client:SetReadLength(n) passes exactly
			// two values; any other count is rejected.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Nirvana.NetClient obj = (Nirvana.NetClient)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.NetClient));
			// luaL_checknumber yields a double that the cast truncates toward zero, e.g. 10.7
			// becomes 10 and -3.9 becomes -3.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetReadLength(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Clear");
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Nirvana.NetClient obj = (Nirvana.NetClient)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.NetClient));
			obj.Clear();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Connect(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override Connect");
			// The overload is chosen only by stack size: three slots call the two-argument
			// Connect, four add a ConnectDelegate; an explicitly passed nil still counts as a slot
			// and goes through the delegate check.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				Nirvana.NetClient obj = (Nirvana.NetClient)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.NetClient));
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				obj.Connect(arg0, arg1);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 4)
			{
				Nirvana.NetClient obj = (Nirvana.NetClient)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.NetClient));
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// Slot 4 is checked against ConnectDelegate; a delegate built by the
				// ConnectDelegate factory registered in Register has this type.
				Nirvana.NetClient.ConnectDelegate arg2 = (Nirvana.NetClient.ConnectDelegate)LuaInterface.ToLua.CheckDelegate<Nirvana.NetClient.ConnectDelegate>(L, 4);
				obj.Connect(arg0, arg1, arg2);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Nirvana.NetClient.Connect");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Disconnect(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Disconnect");
			// Only the client itself is expected; any extra value makes the count check fail.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Nirvana.NetClient obj = (Nirvana.NetClient)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.NetClient));
			obj.Disconnect();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetKeepAlive(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetKeepAlive");
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Nirvana.NetClient obj = (Nirvana.NetClient)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.NetClient));
			// Three unsigned values follow the client, each converted from a Lua number through a
			// double-to-UInt32 cast that drops the fraction, e.g. 1500.9 becomes 1500.
			System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.UInt32 arg1 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			System.UInt32 arg2 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.SetKeepAlive(arg0, arg1, arg2);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SendMsg(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override SendMsg");
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Two slots send the byte buffer alone; three also pass a SendDelegate, mirroring the
			// Connect overload split.
			if (count == 2)
			{
				Nirvana.NetClient obj = (Nirvana.NetClient)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.NetClient));
				System.Byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
				obj.SendMsg(arg0);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (count == 3)
			{
				Nirvana.NetClient obj = (Nirvana.NetClient)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.NetClient));
				System.Byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
				Nirvana.NetClient.SendDelegate arg1 = (Nirvana.NetClient.SendDelegate)LuaInterface.ToLua.CheckDelegate<Nirvana.NetClient.SendDelegate>(L, 3);
				obj.SendMsg(arg0, arg1);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Nirvana.NetClient.SendMsg");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int StartReceive(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:StartReceive");
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Nirvana.NetClient obj = (Nirvana.NetClient)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.NetClient));
			obj.StartReceive();
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UnlistenDisconnect(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:UnlistenDisconnect");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Nirvana.NetClient obj = (Nirvana.NetClient)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.NetClient));
			Nirvana.NetClient.DisconnectDelegate arg0 = (Nirvana.NetClient.DisconnectDelegate)LuaInterface.ToLua.CheckDelegate<Nirvana.NetClient.DisconnectDelegate>(L, 2);
			// Removal goes through NetClientExtensions rather than the client; ListenDisconnect
			// returns a delegate of this same type, so its result can be passed back here.
			NetClientExtensions.UnlistenDisconnect(obj, arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ListenDisconnect(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ListenDisconnect");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Nirvana.NetClient obj = (Nirvana.NetClient)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.NetClient));
			Nirvana.NetClient.DisconnectDelegate arg0 = (Nirvana.NetClient.DisconnectDelegate)LuaInterface.ToLua.CheckDelegate<Nirvana.NetClient.DisconnectDelegate>(L, 2);
			// The extension hands back a DisconnectDelegate, pushed as the single result so Lua
			// can keep it for a later UnlistenDisconnect.
			Nirvana.NetClient.DisconnectDelegate o = NetClientExtensions.ListenDisconnect(obj, arg0);
			LuaInterface.ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UnlistenMessage(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:UnlistenMessage");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Nirvana.NetClient obj = (Nirvana.NetClient)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.NetClient));
			Nirvana.NetClient.ReceiveDelegate arg0 = (Nirvana.NetClient.ReceiveDelegate)LuaInterface.ToLua.CheckDelegate<Nirvana.NetClient.ReceiveDelegate>(L, 2);
			NetClientExtensions.UnlistenMessage(obj, arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ListenMessage(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:ListenMessage");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Nirvana.NetClient obj = (Nirvana.NetClient)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.NetClient));
			// Input is a NetClientExtensions.ReceiveMessageDelegate while the result is a
			// NetClient.ReceiveDelegate; UnlistenMessage takes the latter type, so the value
			// returned here, not the one passed in, matches its parameter.
			NetClientExtensions.ReceiveMessageDelegate arg0 = (NetClientExtensions.ReceiveMessageDelegate)LuaInterface.ToLua.CheckDelegate<NetClientExtensions.ReceiveMessageDelegate>(L, 2);
			Nirvana.NetClient.ReceiveDelegate o = NetClientExtensions.ListenMessage(obj, arg0);
			LuaInterface.ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ReceiveTimeout(System.IntPtr L)
	{
		// Declared outside the try so the catch can pass the receiver together with a nil-index
		// message when reading the property fails.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.NetClient.ReceiveTimeout");
			// Unlike the method callbacks, slot 1 is read without a type check; a value that is
			// not a NetClient fails at the cast and ends in the catch below.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.NetClient obj = (Nirvana.NetClient)o;
			System.Int32 ret = obj.ReceiveTimeout;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ReceiveTimeout on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SendTimeout(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get Nirvana.NetClient.SendTimeout");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.NetClient obj = (Nirvana.NetClient)o;
			System.Int32 ret = obj.SendTimeout;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SendTimeout on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_DisconnectEvent(System.IntPtr L)
	{
		// Pushes a fresh EventObject carrying only the delegate type, not the client's current
		// handlers; it reads no argument, so the result is the same for every client, and the
		// setter then expects an EventObject whose op and func say what to add or remove.
		ToLuaProfile.AddProfileBeginSample("l2c:getevent DisconnectEvent");
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(Nirvana.NetClient.DisconnectDelegate)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ReceiveEvent(System.IntPtr L)
	{
		ToLuaProfile.AddProfileBeginSample("l2c:getevent ReceiveEvent");
		LuaInterface.ToLua.Push(L, new LuaInterface.EventObject(typeof(Nirvana.NetClient.ReceiveDelegate)));
		ToLuaProfile.AddProfileEndSample();
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ReceiveTimeout(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.NetClient ReceiveTimeout");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.NetClient obj = (Nirvana.NetClient)o;
			// Same truncating double-to-Int32 conversion as in SetReadLength, e.g. 2999.5 is
			// stored as 2999.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ReceiveTimeout = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ReceiveTimeout on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_SendTimeout(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set Nirvana.NetClient SendTimeout");
			o = LuaInterface.ToLua.ToObject(L, 1);
			Nirvana.NetClient obj = (Nirvana.NetClient)o;
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SendTimeout = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SendTimeout on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_DisconnectEvent(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent DisconnectEvent");
			Nirvana.NetClient obj = (Nirvana.NetClient)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.NetClient));
			LuaInterface.EventObject op = null;

			// Only userdata is accepted as the new value; assigning a plain Lua function or nil
			// reaches the else branch and raises the += / -= error.
			if (LuaInterface.LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				// A userdata that is not an EventObject fails this cast and is reported through
				// the catch.
				op = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			}
			else
			{
				// The profiling sample is closed before raising the error so the begin/end pair
				// stays balanced on this exit.
				ToLuaProfile.AddProfileEndSample();
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'Nirvana.NetClient.DisconnectEvent' can only appear on the left hand side of += or -= when used outside of the type 'Nirvana.NetClient'");
			}

			// Only Add and Sub change the subscription list; an EventObject with any other op
			// falls through and the call returns without effect.
			if (op.op == LuaInterface.EventOp.Add)
			{
				// op.func is cast to the event's delegate type; a func of another delegate type
				// throws and is reported as a Lua error.
				Nirvana.NetClient.DisconnectDelegate ev = (Nirvana.NetClient.DisconnectDelegate)op.func;
				obj.DisconnectEvent += ev;
			}
			else if (op.op == LuaInterface.EventOp.Sub)
			{
				Nirvana.NetClient.DisconnectDelegate ev = (Nirvana.NetClient.DisconnectDelegate)op.func;
				obj.DisconnectEvent -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ReceiveEvent(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:setevent ReceiveEvent");
			// Same flow as set_DisconnectEvent, applied to ReceiveEvent with ReceiveDelegate
			// handlers.
			Nirvana.NetClient obj = (Nirvana.NetClient)LuaInterface.ToLua.CheckObject(L, 1, typeof(Nirvana.NetClient));
			LuaInterface.EventObject op = null;

			if (LuaInterface.LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (LuaInterface.EventObject)LuaInterface.ToLua.ToObject(L, 2);
			}
			else
			{
				ToLuaProfile.AddProfileEndSample();
				return LuaInterface.LuaDLL.luaL_throw(L, "The event 'Nirvana.NetClient.ReceiveEvent' can only appear on the left hand side of += or -= when used outside of the type 'Nirvana.NetClient'");
			}

			if (op.op == LuaInterface.EventOp.Add)
			{
				Nirvana.NetClient.ReceiveDelegate ev = (Nirvana.NetClient.ReceiveDelegate)op.func;
				obj.ReceiveEvent += ev;
			}
			else if (op.op == LuaInterface.EventOp.Sub)
			{
				Nirvana.NetClient.ReceiveDelegate ev = (Nirvana.NetClient.ReceiveDelegate)op.func;
				obj.ReceiveEvent -= ev;
			}

			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
        {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Nirvana_NetClient_ConnectDelegate(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Nirvana_NetClient_ConnectDelegate");
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// The function in slot 1 is checked before the count is tested, so a call with no
			// arguments fails here rather than in either branch.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			// With only a function the delegate is created from it alone; with two or more values,
			// slot 2 is checked as a Lua table and passed to Create as self, and anything past
			// slot 2 is ignored.
			if (count == 1)
			{
				System.Delegate obj = LuaInterface.DelegateTraits<Nirvana.NetClient.ConnectDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<Nirvana.NetClient.ConnectDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Nirvana_NetClient_SendDelegate(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Nirvana_NetClient_SendDelegate");
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Same construction as the ConnectDelegate factory, producing a SendDelegate.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate obj = LuaInterface.DelegateTraits<Nirvana.NetClient.SendDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<Nirvana.NetClient.SendDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Nirvana_NetClient_ReceiveDelegate(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Nirvana_NetClient_ReceiveDelegate");
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Same construction as the ConnectDelegate factory, producing a ReceiveDelegate.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate obj = LuaInterface.DelegateTraits<Nirvana.NetClient.ReceiveDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<Nirvana.NetClient.ReceiveDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Nirvana_NetClient_DisconnectDelegate(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Nirvana_NetClient_DisconnectDelegate");
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Same construction as the ConnectDelegate factory, producing a DisconnectDelegate.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate obj = LuaInterface.DelegateTraits<Nirvana.NetClient.DisconnectDelegate>.Create(func);
				LuaInterface.ToLua.Push(L, obj);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate obj = LuaInterface.DelegateTraits<Nirvana.NetClient.DisconnectDelegate>.Create(func, self);
				LuaInterface.ToLua.Push(L, obj);
			}

			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
