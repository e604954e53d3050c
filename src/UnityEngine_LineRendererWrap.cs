/// <summary>
/// Exposes UnityEngine.LineRenderer to Lua scripts through the LuaInterface binding layer. Register
/// declares the class with Renderer as its base and maps each Lua-visible name to a static
/// callback. When Lua calls one, it gets a raw Lua state pointer, reads its arguments by stack
/// position (slot 1 holds the receiver in colon calls) and calls the LineRenderer member or the
/// DG.Tweening shortcut of the same name. It then pushes any result and returns how many values it
/// pushed. No callback keeps state between calls, and each one hands any C# exception to
/// toluaL_exception, whose return value becomes the callback's result.
/// </summary>
public class UnityEngine_LineRendererWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call sits between BeginClass and EndClass, so each name is
	/// attached to the LineRenderer class being declared. The callbacks are wrapped in
	/// LuaCSFunction delegates, whose signature (state pointer in, pushed-value count out) every
	/// private method below follows.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// The second argument names Renderer as the base type of the class being registered.
		L.BeginClass(typeof(UnityEngine.LineRenderer), typeof(UnityEngine.Renderer));
		// Methods are registered first and properties after them; the order within each group only
		// decides the order of registration, not behavior.
		L.RegFunction("SetPositions", new LuaInterface.LuaCSFunction(SetPositions));
		L.RegFunction("GetPositions", new LuaInterface.LuaCSFunction(GetPositions));
		L.RegFunction("SetPosition", new LuaInterface.LuaCSFunction(SetPosition));
		L.RegFunction("GetPosition", new LuaInterface.LuaCSFunction(GetPosition));
		L.RegFunction("Simplify", new LuaInterface.LuaCSFunction(Simplify));
		// The DO names from here to DOColor route to DG.Tweening.ShortcutExtensions rather than to
		// LineRenderer members. Lua calls them like instance methods, for example lr:DOPause().
		L.RegFunction("DOTogglePause", new LuaInterface.LuaCSFunction(DOTogglePause));
		L.RegFunction("DOSmoothRewind", new LuaInterface.LuaCSFunction(DOSmoothRewind));
		L.RegFunction("DORewind", new LuaInterface.LuaCSFunction(DORewind));
		L.RegFunction("DORestart", new LuaInterface.LuaCSFunction(DORestart));
		L.RegFunction("DOPlayForward", new LuaInterface.LuaCSFunction(DOPlayForward));
		L.RegFunction("DOPlayBackwards", new LuaInterface.LuaCSFunction(DOPlayBackwards));
		L.RegFunction("DOPlay", new LuaInterface.LuaCSFunction(DOPlay));
		L.RegFunction("DOPause", new LuaInterface.LuaCSFunction(DOPause));
		L.RegFunction("DOGoto", new LuaInterface.LuaCSFunction(DOGoto));
		L.RegFunction("DOFlip", new LuaInterface.LuaCSFunction(DOFlip));
		L.RegFunction("DOKill", new LuaInterface.LuaCSFunction(DOKill));
		L.RegFunction("DOComplete", new LuaInterface.LuaCSFunction(DOComplete));
		L.RegFunction("DOColor", new LuaInterface.LuaCSFunction(DOColor));
		// Lua creates instances with LineRenderer.New(), so the Lua name differs from the C#
		// callback name.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateUnityEngine_LineRenderer));
		// __eq and __tostring are Lua metamethod names, so == between wrapped objects and
		// tostring() reach these callbacks. __tostring reuses the shared ToLua.op_ToString helper
		// instead of a LineRenderer-specific one.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter under one property name. Reading lr.startWidth
		// runs get_startWidth, and assigning lr.startWidth = 0.5 runs set_startWidth. All fifteen
		// properties registered here get both a getter and a setter.
		L.RegVar("widthCurve", new LuaInterface.LuaCSFunction(get_widthCurve), new LuaInterface.LuaCSFunction(set_widthCurve));
		L.RegVar("colorGradient", new LuaInterface.LuaCSFunction(get_colorGradient), new LuaInterface.LuaCSFunction(set_colorGradient));
		L.RegVar("startWidth", new LuaInterface.LuaCSFunction(get_startWidth), new LuaInterface.LuaCSFunction(set_startWidth));
		L.RegVar("endWidth", new LuaInterface.LuaCSFunction(get_endWidth), new LuaInterface.LuaCSFunction(set_endWidth));
		L.RegVar("widthMultiplier", new LuaInterface.LuaCSFunction(get_widthMultiplier), new LuaInterface.LuaCSFunction(set_widthMultiplier));
		L.RegVar("numCornerVertices", new LuaInterface.LuaCSFunction(get_numCornerVertices), new LuaInterface.LuaCSFunction(set_numCornerVertices));
		L.RegVar("numCapVertices", new LuaInterface.LuaCSFunction(get_numCapVertices), new LuaInterface.LuaCSFunction(set_numCapVertices));
		L.RegVar("useWorldSpace", new LuaInterface.LuaCSFunction(get_useWorldSpace), new LuaInterface.LuaCSFunction(set_useWorldSpace));
		L.RegVar("loop", new LuaInterface.LuaCSFunction(get_loop), new LuaInterface.LuaCSFunction(set_loop));
		L.RegVar("startColor", new LuaInterface.LuaCSFunction(get_startColor), new LuaInterface.LuaCSFunction(set_startColor));
		L.RegVar("endColor", new LuaInterface.LuaCSFunction(get_endColor), new LuaInterface.LuaCSFunction(set_endColor));
		L.RegVar("positionCount", new LuaInterface.LuaCSFunction(get_positionCount), new LuaInterface.LuaCSFunction(set_positionCount));
		L.RegVar("generateLightingData", new LuaInterface.LuaCSFunction(get_generateLightingData), new LuaInterface.LuaCSFunction(set_generateLightingData));
		L.RegVar("textureMode", new LuaInterface.LuaCSFunction(get_textureMode), new LuaInterface.LuaCSFunction(set_textureMode));
		L.RegVar("alignment", new LuaInterface.LuaCSFunction(get_alignment), new LuaInterface.LuaCSFunction(set_alignment));
		// EndClass closes the block opened by BeginClass, so any further names for this class go
		// above this line.
		L.EndClass();
	}

	/// <summary>
	/// Accepts only a call with no arguments. lua_gettop counts the values on the stack, so
	/// LineRenderer.New() builds one object and pushes it with PushSealed, returning 1 for that
	/// single value. LineRenderer.New(x) skips the branch and reaches luaL_throw.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateUnityEngine_LineRenderer(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:_Create UnityEngine_LineRenderer");
			int count;
			count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.LineRenderer obj;
				obj = new UnityEngine.LineRenderer();
				LuaInterface.ToLua.PushSealed(L, obj);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}

			// Reached for any nonzero argument count. The message names the Lua-side constructor,
			// and luaL_throw's result is returned as the callback's result.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.LineRenderer.New");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects exactly two stack values, the LineRenderer and a Vector3 array. CheckArgsCount
	/// enforces the count, and CheckStructArray converts slot 2 into a Vector3[] before it goes to
	/// SetPositions. Nothing is pushed, so the callback returns 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetPositions(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetPositions");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.LineRenderer obj;
			// CheckObject verifies slot 1 is a LineRenderer. A dot call such as
			// lr.SetPositions(arr) leaves only one value on the stack and fails the count check
			// above instead.
			obj = (UnityEngine.LineRenderer)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.LineRenderer));
			UnityEngine.Vector3[] arg0;
			arg0 = LuaInterface.ToLua.CheckStructArray<UnityEngine.Vector3>(L, 2);
			obj.SetPositions(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Also takes the receiver plus an array from slot 2. That array goes to
	/// LineRenderer.GetPositions to be filled, and only the integer the call returns is pushed; the
	/// Vector3 values themselves are never pushed onto the Lua stack here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPositions(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetPositions");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.LineRenderer obj;
			obj = (UnityEngine.LineRenderer)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.LineRenderer));
			UnityEngine.Vector3[] arg0;
			arg0 = LuaInterface.ToLua.CheckStructArray<UnityEngine.Vector3>(L, 2);
			int o;
			o = obj.GetPositions(arg0);
			// One integer is pushed, which is why this callback returns 1 rather than 0 like
			// SetPositions.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes three values: receiver, point index and new position.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetPosition(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetPosition");
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.LineRenderer obj;
			obj = (UnityEngine.LineRenderer)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.LineRenderer));
			int arg0;
			// The index arrives as a Lua number, read as a double, and the int cast truncates
			// toward zero. Passing 2.9 sets point 2, and -0.5 sets point 0.
			arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector3 arg1;
			// The position is read from slot 3 after the index, matching the C# parameter order of
			// index first, position second.
			arg1 = LuaInterface.ToLua.ToVector3(L, 3);
			obj.SetPosition(arg0, arg1);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the index with the same truncating cast as SetPosition, then pushes the returned
	/// Vector3 with ToLua.Push. Returning 1 makes that vector the call's single Lua result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPosition(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetPosition");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.LineRenderer obj;
			obj = (UnityEngine.LineRenderer)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.LineRenderer));
			int arg0;
			arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector3 o;
			o = obj.GetPosition(arg0);
			LuaInterface.ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes slot 2 on as a float tolerance. The double from luaL_checknumber is narrowed, so 0.1
	/// becomes the nearest float value. Simplify yields nothing to Lua, hence the return of 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Simplify(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:Simplify");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.LineRenderer obj;
			obj = (UnityEngine.LineRenderer)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.LineRenderer));
			float arg0;
			arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Simplify(arg0);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This is the first of the single-argument DOTween wrappers. CheckArgsCount(L, 1) allows only
	/// the receiver, the renderer is passed as the target of the ShortcutExtensions method, and the
	/// integer that method returns is pushed. These wrappers act on tweens DOTween associates with
	/// this renderer as target, not on the renderer's own properties.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DOTogglePause(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DOTogglePause");
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.LineRenderer obj;
			obj = (UnityEngine.LineRenderer)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.LineRenderer));
			int o;
			// Called in static form, with obj passed explicitly as the extension method's first
			// argument.
			o = DG.Tweening.ShortcutExtensions.DOTogglePause(obj);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Has the same shape as DOTogglePause: exactly one stack value, and the shortcut's integer
	/// result becomes the one value returned to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DOSmoothRewind(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DOSmoothRewind");
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.LineRenderer obj;
			obj = (UnityEngine.LineRenderer)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.LineRenderer));
			int o;
			o = DG.Tweening.ShortcutExtensions.DOSmoothRewind(obj);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses an overload by argument count. With only the receiver, the boolean flag is filled in
	/// as true; with a second value, the flag is read by luaL_checkboolean. So lr:DORewind() calls
	/// DORewind(obj, true), and lr:DORewind(false) calls DORewind(obj, false).
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DORewind(System.IntPtr L)
	{
		try
		{
			// The profiler label carries a create_override prefix, unlike the single-form
			// wrappers, so overloaded entries can be told apart in samples.
			ToLuaProfile.AddProfileBeginSample("l2c:create_override DORewind");
			int count;
			count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.LineRenderer obj;
				obj = (UnityEngine.LineRenderer)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.LineRenderer));
				int o;
				// The literal true stands in for the flag Lua left out. Apart from this, the
				// one-argument and two-argument branches run the same steps.
				o = DG.Tweening.ShortcutExtensions.DORewind(obj, true);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.LineRenderer obj;
				obj = (UnityEngine.LineRenderer)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.LineRenderer));
				bool arg0;
				arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				int o;
				o = DG.Tweening.ShortcutExtensions.DORewind(obj, arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}

			// Reached when gettop is 0 or greater than 2, for example lr:DORewind(true, 1). The
			// message names the Lua-side method.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.LineRenderer.DORewind");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same count-based dispatch as DORewind. Its one-argument form also supplies true for
	/// the flag, so lr:DORestart() behaves like lr:DORestart(true).
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DORestart(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override DORestart");
			int count;
			count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.LineRenderer obj;
				obj = (UnityEngine.LineRenderer)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.LineRenderer));
				int o;
				// If the Lua-side default changes here, the count == 2 branch is unaffected
				// because it always uses the caller's boolean.
				o = DG.Tweening.ShortcutExtensions.DORestart(obj, true);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.LineRenderer obj;
				obj = (UnityEngine.LineRenderer)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.LineRenderer));
				bool arg0;
				arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				int o;
				o = DG.Tweening.ShortcutExtensions.DORestart(obj, arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}

			// Any count other than 1 or 2 raises this error instead of calling DOTween.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.LineRenderer.DORestart");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver. The count from the shortcut is pushed so Lua can test whether
	/// anything was affected, for example by comparing against 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DOPlayForward(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DOPlayForward");
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.LineRenderer obj;
			obj = (UnityEngine.LineRenderer)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.LineRenderer));
			int o;
			o = DG.Tweening.ShortcutExtensions.DOPlayForward(obj);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirrors DOPlayForward with the opposite direction shortcut. It requires exactly one stack
	/// value and returns the shortcut's integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DOPlayBackwards(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DOPlayBackwards");
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.LineRenderer obj;
			obj = (UnityEngine.LineRenderer)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.LineRenderer));
			int o;
			o = DG.Tweening.ShortcutExtensions.DOPlayBackwards(obj);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver, with no argument choosing a direction, and pushes the shortcut's
	/// integer result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DOPlay(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DOPlay");
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.LineRenderer obj;
			obj = (UnityEngine.LineRenderer)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.LineRenderer));
			int o;
			o = DG.Tweening.ShortcutExtensions.DOPlay(obj);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver. DOTogglePause is the separate entry for switching between paused
	/// and playing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DOPause(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DOPause");
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.LineRenderer obj;
			obj = (UnityEngine.LineRenderer)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.LineRenderer));
			int o;
			o = DG.Tweening.ShortcutExtensions.DOPause(obj);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The overloads here start one slot later because the target position is required, so the
	/// valid counts are 2 and 3. lr:DOGoto(1.5) calls DOGoto(obj, 1.5f, false), and lr:DOGoto(1.5,
	/// true) takes the boolean from slot 3. A bare lr:DOGoto() has count 1 and raises the error
	/// below.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DOGoto(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override DOGoto");
			int count;
			count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.LineRenderer obj;
				obj = (UnityEngine.LineRenderer)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.LineRenderer));
				float arg0;
				// The position is narrowed from the Lua double to float before the call. The
				// two-argument branch then supplies false for the omitted flag.
				arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				int o;
				o = DG.Tweening.ShortcutExtensions.DOGoto(obj, arg0, false);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 3)
			{
				UnityEngine.LineRenderer obj;
				obj = (UnityEngine.LineRenderer)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.LineRenderer));
				float arg0;
				arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1;
				// In the three-argument form the flag comes from slot 3, not slot 2, because slot
				// 2 already holds the position.
				arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				int o;
				o = DG.Tweening.ShortcutExtensions.DOGoto(obj, arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}

			// Reached for counts of 0, 1 or more than 3.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.LineRenderer.DOGoto");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver and pushes the integer the DOFlip shortcut returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DOFlip(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DOFlip");
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.LineRenderer obj;
			obj = (UnityEngine.LineRenderer)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.LineRenderer));
			int o;
			o = DG.Tweening.ShortcutExtensions.DOFlip(obj);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Unlike DORewind and DORestart, the one-argument form supplies false for the flag, so
	/// lr:DOKill() matches lr:DOKill(false), not lr:DOKill(true).
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DOKill(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override DOKill");
			int count;
			count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.LineRenderer obj;
				obj = (UnityEngine.LineRenderer)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.LineRenderer));
				int o;
				o = DG.Tweening.ShortcutExtensions.DOKill(obj, false);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.LineRenderer obj;
				obj = (UnityEngine.LineRenderer)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.LineRenderer));
				bool arg0;
				arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				int o;
				o = DG.Tweening.ShortcutExtensions.DOKill(obj, arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}

			// Reached when gettop is neither 1 nor 2.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.LineRenderer.DOKill");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same dispatch and the same false default as DOKill. lr:DOComplete() calls
	/// DOComplete(obj, false), and lr:DOComplete(true) passes true through from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DOComplete(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:create_override DOComplete");
			int count;
			count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.LineRenderer obj;
				obj = (UnityEngine.LineRenderer)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.LineRenderer));
				int o;
				o = DG.Tweening.ShortcutExtensions.DOComplete(obj, false);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.LineRenderer obj;
				obj = (UnityEngine.LineRenderer)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.LineRenderer));
				bool arg0;
				arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				int o;
				o = DG.Tweening.ShortcutExtensions.DOComplete(obj, arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				ToLuaProfile.AddProfileEndSample();
				return 1;
			}

			// Reached when gettop is neither 1 nor 2.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.LineRenderer.DOComplete");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires exactly four stack values: the receiver, two Color2 values in slots 2 and 3, and a
	/// duration in slot 4. It is the only DOTween wrapper here that returns the created Tweener
	/// instead of an integer. PushObject puts the Tweener on the stack so Lua can keep and
	/// configure the tween.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DOColor(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:DOColor");
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			UnityEngine.LineRenderer obj;
			obj = (UnityEngine.LineRenderer)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.LineRenderer));
			// StackTraits<Color2>.Check converts each slot into the Color2 struct. Slot 2 becomes
			// the first Color2 argument and slot 3 the second, matching DOColor's parameter order.
			DG.Tweening.Color2 arg0 = LuaInterface.StackTraits<DG.Tweening.Color2>.Check(L, 2);
			DG.Tweening.Color2 arg1 = LuaInterface.StackTraits<DG.Tweening.Color2>.Check(L, 3);
			float arg2;
			// The duration is narrowed from double to float, so a value of 0.25 passes through
			// exactly, while 0.1 becomes the nearest float.
			arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			DG.Tweening.Tweener o;
			o = DG.Tweening.ShortcutExtensions.DOColor(obj, arg0, arg1, arg2);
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
	/// Backs the __eq metamethod. Both slots are read with ToObject rather than CheckObject and
	/// cast to UnityEngine.Object. A value that is not a UnityEngine.Object makes the cast throw
	/// inside the try, and the catch reports it. One boolean is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0;
			arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1;
			arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o;
			// The static types select UnityEngine.Object's overloaded ==, which treats a destroyed
			// object as equal to null. The result can therefore differ from a plain reference
			// comparison.
			o = arg0 == arg1;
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
	/// Every get_ callback below follows this pattern. obj is declared before the try so the catch
	/// can pass whatever was read from slot 1 to toluaL_exception, together with a message naming
	/// the property. Slot 1 is read with ToObject and a direct cast, so a non-LineRenderer object
	/// raises InvalidCastException inside the try. The AnimationCurve is pushed with PushSealed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_widthCurve(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.LineRenderer.widthCurve");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			UnityEngine.AnimationCurve o = lineRenderer.widthCurve;
			LuaInterface.ToLua.PushSealed(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index widthCurve on a nil value");
		}
	}

	/// <summary>
	/// Follows the getter pattern above. The Gradient, like widthCurve, is handed to PushSealed
	/// rather than converted field by field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_colorGradient(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.LineRenderer.colorGradient");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			UnityEngine.Gradient o = lineRenderer.colorGradient;
			LuaInterface.ToLua.PushSealed(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index colorGradient on a nil value");
		}
	}

	/// <summary>
	/// The float is pushed with lua_pushnumber, which widens it to a Lua double. A width stored as
	/// 0.1f therefore reads back as about 0.10000000149, not exactly 0.1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_startWidth(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.LineRenderer.startWidth");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			float o = lineRenderer.startWidth;
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index startWidth on a nil value");
		}
	}

	/// <summary>
	/// Pushes the end width with the same widening as startWidth. A value of 0.3 written from Lua
	/// passes through float on the way in and reads back slightly off 0.3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_endWidth(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.LineRenderer.endWidth");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			float o = lineRenderer.endWidth;
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index endWidth on a nil value");
		}
	}

	/// <summary>
	/// Pushes the float with lua_pushnumber, the same way as startWidth. The matching setter
	/// narrows the Lua double back to float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_widthMultiplier(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.LineRenderer.widthMultiplier");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			float o = lineRenderer.widthMultiplier;
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index widthMultiplier on a nil value");
		}
	}

	/// <summary>
	/// An int pushed with lua_pushinteger, so Lua receives a whole number with no float rounding.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_numCornerVertices(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.LineRenderer.numCornerVertices");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			int o = lineRenderer.numCornerVertices;
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index numCornerVertices on a nil value");
		}
	}

	/// <summary>
	/// Read and pushed like numCornerVertices. The setter truncates fractional input, so a value
	/// written as 2.5 reads back as 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_numCapVertices(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.LineRenderer.numCapVertices");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			int o = lineRenderer.numCapVertices;
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index numCapVertices on a nil value");
		}
	}

	/// <summary>
	/// Pushed with lua_pushboolean, so Lua sees true or false rather than a number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_useWorldSpace(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.LineRenderer.useWorldSpace");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			bool o = lineRenderer.useWorldSpace;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index useWorldSpace on a nil value");
		}
	}

	/// <summary>
	/// A boolean pushed the same way as useWorldSpace.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_loop(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.LineRenderer.loop");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			bool o = lineRenderer.loop;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index loop on a nil value");
		}
	}

	/// <summary>
	/// The Color struct is pushed with ToLua.Push. set_startColor reads it back with ToColor, so a
	/// value read here can be assigned straight back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_startColor(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.LineRenderer.startColor");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			UnityEngine.Color o = lineRenderer.startColor;
			LuaInterface.ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index startColor on a nil value");
		}
	}

	/// <summary>
	/// Pushed with ToLua.Push exactly like startColor, and read back by set_endColor through
	/// ToColor.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_endColor(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.LineRenderer.endColor");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			UnityEngine.Color o = lineRenderer.endColor;
			LuaInterface.ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index endColor on a nil value");
		}
	}

	/// <summary>
	/// Valid indices for GetPosition and SetPosition run from 0 to this value minus 1. For example,
	/// a count of 4 means indices 0 to 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_positionCount(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.LineRenderer.positionCount");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			int o = lineRenderer.positionCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index positionCount on a nil value");
		}
	}

	/// <summary>
	/// A boolean pushed with lua_pushboolean, following the getter pattern.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_generateLightingData(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.LineRenderer.generateLightingData");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			bool o = lineRenderer.generateLightingData;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index generateLightingData on a nil value");
		}
	}

	/// <summary>
	/// The enum is pushed with ToLua.Push. set_textureMode reads it back with CheckObject and an
	/// unboxing cast, so a value read here can be assigned back unchanged.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_textureMode(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.LineRenderer.textureMode");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			UnityEngine.LineTextureMode o = lineRenderer.textureMode;
			LuaInterface.ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index textureMode on a nil value");
		}
	}

	/// <summary>
	/// Pushed with ToLua.Push like textureMode, with its setter using the same CheckObject-and-cast
	/// step.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_alignment(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get UnityEngine.LineRenderer.alignment");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			UnityEngine.LineAlignment o = lineRenderer.alignment;
			LuaInterface.ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index alignment on a nil value");
		}
	}

	/// <summary>
	/// Every set_ callback below follows this pattern. Slot 1 holds the object and slot 2 the new
	/// value; nothing is pushed and 0 is returned. The catch reuses the getter's nil-index message
	/// for the property. The curve in slot 2 is checked with CheckObject against AnimationCurve
	/// before the assignment.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_widthCurve(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.LineRenderer widthCurve");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			// CheckObject is given the expected type, so a slot 2 value of another type is
			// rejected before the assignment.
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationCurve));
			lineRenderer.widthCurve = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index widthCurve on a nil value");
		}
	}

	/// <summary>
	/// The Gradient in slot 2 is checked with CheckObject against its type, then assigned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_colorGradient(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.LineRenderer colorGradient");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			UnityEngine.Gradient arg0 = (UnityEngine.Gradient)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Gradient));
			lineRenderer.colorGradient = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index colorGradient on a nil value");
		}
	}

	/// <summary>
	/// luaL_checknumber returns a double, which is narrowed to float for the width. For example,
	/// 1e40 exceeds the float range and becomes infinity.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_startWidth(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.LineRenderer startWidth");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			float arg0;
			arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			lineRenderer.startWidth = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index startWidth on a nil value");
		}
	}

	/// <summary>
	/// Narrows slot 2 from double to float, like set_startWidth.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_endWidth(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.LineRenderer endWidth");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			float arg0;
			arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			lineRenderer.endWidth = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index endWidth on a nil value");
		}
	}

	/// <summary>
	/// Narrows slot 2 to float the same way as the width setters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_widthMultiplier(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.LineRenderer widthMultiplier");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			float arg0;
			arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			lineRenderer.widthMultiplier = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index widthMultiplier on a nil value");
		}
	}

	/// <summary>
	/// The int cast truncates toward zero, so 3.7 stores 3 and -1.2 stores -1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_numCornerVertices(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.LineRenderer numCornerVertices");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			int arg0;
			arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			lineRenderer.numCornerVertices = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index numCornerVertices on a nil value");
		}
	}

	/// <summary>
	/// Uses the same truncating cast as set_numCornerVertices.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_numCapVertices(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.LineRenderer numCapVertices");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			int arg0;
			arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			lineRenderer.numCapVertices = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index numCapVertices on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 is read with luaL_checkboolean rather than a numeric read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_useWorldSpace(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.LineRenderer useWorldSpace");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			bool arg0;
			arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			lineRenderer.useWorldSpace = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index useWorldSpace on a nil value");
		}
	}

	/// <summary>
	/// Reads slot 2 as a boolean like set_useWorldSpace and assigns it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_loop(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.LineRenderer loop");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			bool arg0;
			arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			lineRenderer.loop = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index loop on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 is converted with ToColor. This is the counterpart of get_startColor, which pushes
	/// the same struct type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_startColor(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.LineRenderer startColor");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			UnityEngine.Color arg0;
			arg0 = LuaInterface.ToLua.ToColor(L, 2);
			lineRenderer.startColor = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index startColor on a nil value");
		}
	}

	/// <summary>
	/// Converts slot 2 with ToColor like set_startColor.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_endColor(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.LineRenderer endColor");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			UnityEngine.Color arg0;
			arg0 = LuaInterface.ToLua.ToColor(L, 2);
			lineRenderer.endColor = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index endColor on a nil value");
		}
	}

	/// <summary>
	/// The count is truncated like the other int setters, so 5.9 stores 5. That changes how many
	/// indices GetPosition and SetPosition can address.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_positionCount(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.LineRenderer positionCount");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			int arg0;
			arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			lineRenderer.positionCount = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index positionCount on a nil value");
		}
	}

	/// <summary>
	/// Reads slot 2 as a boolean and assigns it, following the setter pattern.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_generateLightingData(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.LineRenderer generateLightingData");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			bool arg0;
			arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			lineRenderer.generateLightingData = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index generateLightingData on a nil value");
		}
	}

	/// <summary>
	/// CheckObject returns an object, so the enum value is unboxed by the cast before the
	/// assignment.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_textureMode(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.LineRenderer textureMode");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			UnityEngine.LineTextureMode arg0 = (UnityEngine.LineTextureMode)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.LineTextureMode));
			lineRenderer.textureMode = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index textureMode on a nil value");
		}
	}

	/// <summary>
	/// Reads the enum from slot 2 with CheckObject and an unboxing cast, like set_textureMode.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_alignment(System.IntPtr L)
	{
		object obj = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set UnityEngine.LineRenderer alignment");
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.LineRenderer lineRenderer = (UnityEngine.LineRenderer)obj;
			UnityEngine.LineAlignment arg0 = (UnityEngine.LineAlignment)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.LineAlignment));
			lineRenderer.alignment = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index alignment on a nil value");
		}
	}
}
