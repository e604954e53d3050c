/*
 * Exposes the YYCelestialObject MonoBehaviour to Lua scripts through the ToLua binding layer.
 * Register declares the class, with MonoBehaviour as its base, to a LuaState and maps each
 * Lua-visible name to one static callback. Each callback reads its arguments from the Lua stack,
 * the object itself at index 1 and any value at index 2. It calls the matching C# member, pushes
 * any result and returns how many values it left for Lua. Each body runs inside a ToLua profiler
 * sample, and any exception is handed to LuaDLL.toluaL_exception so it becomes a Lua error instead
 * of escaping into native code.
 */
using System;
using LuaInterface;

public class YYCelestialObjectWrap {
	/// <summary>
	/// Registration must sit between BeginClass and EndClass so that every function and variable
	/// lands in this class's table; calling RegFunction or RegVar outside that pair would attach
	/// them to whatever table is current.
	/// </summary>
	public static void Register(LuaState L) {
		L.BeginClass(typeof(YYCelestialObject), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("GetGradientColor", GetGradientColor);
		L.RegFunction("GetGradientLookup", GetGradientLookup);
		// Lua's == on two userdata goes through the __eq metamethod, so comparisons in scripts use
		// Unity's object equality instead of raw reference identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar takes a getter and a setter; the names registered from here down to
		// LightMultiplier can be both read and assigned from Lua.
		L.RegVar("ShaftMultiplier", get_ShaftMultiplier, set_ShaftMultiplier);
		L.RegVar("HorizonMultiplier", get_HorizonMultiplier, set_HorizonMultiplier);
		L.RegVar("IsSun", get_IsSun, set_IsSun);
		L.RegVar("OrbitType", get_OrbitType, set_OrbitType);
		L.RegVar("RotateYDegrees", get_RotateYDegrees, set_RotateYDegrees);
		L.RegVar("TintColor", get_TintColor, set_TintColor);
		L.RegVar("TintIntensity", get_TintIntensity, set_TintIntensity);
		L.RegVar("Scale", get_Scale, set_Scale);
		L.RegVar("LightPower", get_LightPower, set_LightPower);
		L.RegVar("LightMultiplier", get_LightMultiplier, set_LightMultiplier);
		// Passing null as the setter makes the entries from here down to LightIsActive read-only
		// in Lua, because no assignment callback exists for them.
		L.RegVar("Renderer", get_Renderer, null);
		L.RegVar("MeshFilter", get_MeshFilter, null);
		L.RegVar("Light", get_Light, null);
		L.RegVar("Collider", get_Collider, null);
		L.RegVar("OrbitTypeIsPerspective", get_OrbitTypeIsPerspective, null);
		L.RegVar("ViewportPosition", get_ViewportPosition, null);
		L.RegVar("IsActive", get_IsActive, null);
		L.RegVar("LightIsActive", get_LightIsActive, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, which ahead-of-time compiled platforms
	/// such as IL2CPP need before a managed static method can be handed to the native Lua library.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGradientColor(System.IntPtr L) {
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:GetGradientColor");
			// Exactly two stack values are required, self plus the gradient; passing one or three
			// arguments raises a Lua error before the object is touched.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject<T> validates the type of the value at index 1, so a wrong receiver, such
			// as calling with a dot instead of a colon, fails here with an argument error.
			YYCelestialObject obj = (YYCelestialObject)ToLua.CheckObject<YYCelestialObject>(L, 1);
			UnityEngine.Gradient arg0 = (UnityEngine.Gradient)ToLua.CheckObject(L, 2, typeof(UnityEngine.Gradient));
			UnityEngine.Color o = obj.GetGradientColor(arg0);
			ToLua.Push(L, o);
			ToLuaProfile.AddProfileEndSample();
			// The return value counts the results pushed on the Lua stack, here the single Color.
			return 1;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGradientLookup(System.IntPtr L) {
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:GetGradientLookup");
			// Only self is allowed, so any extra argument is rejected.
			ToLua.CheckArgsCount(L, 1);
			YYCelestialObject obj = (YYCelestialObject)ToLua.CheckObject<YYCelestialObject>(L, 1);
			float o = obj.GetGradientLookup();
			// The float widens to a Lua number (a double) without loss, so for example 0.25f
			// reaches Lua as exactly 0.25.
			LuaDLL.lua_pushnumber(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(System.IntPtr L) {
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			ToLua.CheckArgsCount(L, 2);
			// ToObject does not validate the type; if either operand is not a UnityEngine.Object,
			// the cast throws InvalidCastException, which the catch turns into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity overloads == on UnityEngine.Object, so a destroyed object compares equal to
			// null here even while the C# reference is still held.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShaftMultiplier(System.IntPtr L) {
		// o is declared before the try so the catch can pass the value read from the stack to
		// toluaL_exception along with the nil-index message.
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:get YYCelestialObject.ShaftMultiplier");
			// Reading self with ToObject instead of CheckObject means a null or wrongly typed
			// receiver surfaces only at the cast or the member access, and the catch then turns it
			// into a Lua error.
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;
			float ret = obj.ShaftMultiplier;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShaftMultiplier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HorizonMultiplier(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:get YYCelestialObject.HorizonMultiplier");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;
			UnityEngine.Vector3 ret = obj.HorizonMultiplier;
			// Vector3 is a struct, so Lua receives a copy; changing its fields in a script leaves
			// the object untouched until the vector is assigned back through
			// set_HorizonMultiplier.
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HorizonMultiplier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsSun(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:get YYCelestialObject.IsSun");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;
			bool ret = obj.IsSun;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSun on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OrbitType(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:get YYCelestialObject.OrbitType");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;
			WeatherOrbitType ret = obj.OrbitType;
			// The enum goes through the general Push overload rather than lua_pushnumber, so Lua
			// receives a ToLua enum value and not a plain integer.
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrbitType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RotateYDegrees(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:get YYCelestialObject.RotateYDegrees");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;
			float ret = obj.RotateYDegrees;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RotateYDegrees on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TintColor(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:get YYCelestialObject.TintColor");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;
			UnityEngine.Color ret = obj.TintColor;
			// Color is a struct pushed by value, so, as with HorizonMultiplier, edits in Lua must
			// be written back through the TintColor setter to take effect.
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TintColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TintIntensity(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:get YYCelestialObject.TintIntensity");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;
			float ret = obj.TintIntensity;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TintIntensity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Scale(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:get YYCelestialObject.Scale");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;
			float ret = obj.Scale;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Scale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LightPower(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:get YYCelestialObject.LightPower");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;
			float ret = obj.LightPower;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LightPower on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LightMultiplier(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:get YYCelestialObject.LightMultiplier");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;
			float ret = obj.LightMultiplier;
			LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LightMultiplier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Renderer(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:get YYCelestialObject.Renderer");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;
			UnityEngine.Renderer ret = obj.Renderer;
			// Renderer is pushed with the general Push, since the member can hold a subclass such
			// as a MeshRenderer or SpriteRenderer and the Lua value should reflect that runtime
			// type.
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Renderer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MeshFilter(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:get YYCelestialObject.MeshFilter");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;
			UnityEngine.MeshFilter ret = obj.MeshFilter;
			// PushSealed is used because MeshFilter is a sealed Unity type, so its static type is
			// already its exact runtime type.
			ToLua.PushSealed(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MeshFilter on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Light(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:get YYCelestialObject.Light");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;
			UnityEngine.Light ret = obj.Light;
			// Light is also a sealed Unity type, so it goes through PushSealed like MeshFilter.
			ToLua.PushSealed(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Light on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Collider(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:get YYCelestialObject.Collider");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;
			UnityEngine.Collider ret = obj.Collider;
			// Collider has many subclasses (BoxCollider, SphereCollider and others), so the
			// general Push is used, as for Renderer.
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Collider on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OrbitTypeIsPerspective(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:get YYCelestialObject.OrbitTypeIsPerspective");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;
			bool ret = obj.OrbitTypeIsPerspective;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrbitTypeIsPerspective on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ViewportPosition(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:get YYCelestialObject.ViewportPosition");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;
			// Only a getter is registered for this member, so scripts can read the position but
			// cannot assign one.
			UnityEngine.Vector3 ret = obj.ViewportPosition;
			ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ViewportPosition on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsActive(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:get YYCelestialObject.IsActive");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;
			bool ret = obj.IsActive;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsActive on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LightIsActive(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:get YYCelestialObject.LightIsActive");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;
			bool ret = obj.LightIsActive;
			LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LightIsActive on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ShaftMultiplier(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:set YYCelestialObject ShaftMultiplier");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;			
			// luaL_checknumber raises a Lua error if index 2 is not a number; the double is then
			// narrowed to float, so for example 0.1 from Lua is stored as the nearest float, about
			// 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ShaftMultiplier = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShaftMultiplier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HorizonMultiplier(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:set YYCelestialObject HorizonMultiplier");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;			
			// ToVector3 converts the value at index 2 with no explicit check call like
			// luaL_checknumber, so the error a wrong value produces depends on ToLua's conversion.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.HorizonMultiplier = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HorizonMultiplier on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsSun(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:set YYCelestialObject IsSun");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;			
			// luaL_checkboolean requires a boolean at index 2, so a Lua number or string raises an
			// error and is not coerced to true or false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsSun = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSun on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OrbitType(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:set YYCelestialObject OrbitType");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;			
			// CheckObject with the enum type validates the value at index 2 before the cast, so a
			// value that is not a WeatherOrbitType raises an argument error.
			WeatherOrbitType arg0 = (WeatherOrbitType)ToLua.CheckObject(L, 2, typeof(WeatherOrbitType));
			obj.OrbitType = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OrbitType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RotateYDegrees(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:set YYCelestialObject RotateYDegrees");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;			
			// Takes the same double-to-float narrowing as the other numeric setters; the value is
			// stored as given, with no wrapping into a degree range in this code.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.RotateYDegrees = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RotateYDegrees on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TintColor(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:set YYCelestialObject TintColor");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;			
			// ToColor converts the value at index 2 into a struct copy; later changes to the Lua
			// value do not reach the object unless it is assigned again.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.TintColor = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TintColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TintIntensity(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:set YYCelestialObject TintIntensity");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;			
			// Same numeric check and float narrowing as ShaftMultiplier; a non-number raises the
			// error before the object is changed.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.TintIntensity = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TintIntensity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Scale(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:set YYCelestialObject Scale");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;			
			// A non-number is rejected by luaL_checknumber before assignment, so a failed call
			// leaves Scale unchanged.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Scale = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Scale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LightPower(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:set YYCelestialObject LightPower");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;			
			// The narrowed float goes straight into LightPower; this code applies no clamp or
			// range check of its own.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.LightPower = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LightPower on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LightMultiplier(System.IntPtr L) {
		object o = null;
		try {
			ToLuaProfile.AddProfileBeginSample("l2c:set YYCelestialObject LightMultiplier");
			o = ToLua.ToObject(L, 1);
			YYCelestialObject obj = (YYCelestialObject)o;			
			// Follows the same check, narrow and assign steps as the other float setters, and a
			// failure leaves the previous value in place.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.LightMultiplier = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LightMultiplier on a nil value");
		}
	}
}
