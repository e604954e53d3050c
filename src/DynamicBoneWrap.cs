/// <summary>
/// Exposes the DynamicBone component to Lua through ToLua. Register declares DynamicBone as a Lua
/// class with MonoBehaviour as its base. It binds three callable methods, an equality metamethod,
/// string conversion, and a getter/setter pair for each of 26 members. Every binding is a static
/// callback that receives the raw Lua state and reads its arguments from fixed stack slots: slot 1
/// is the component and slot 2 is the value or first argument. It forwards them to the C# member,
/// pushes any result, and returns how many values it left for Lua. Each callback wraps its body in
/// a profiler sample and turns any exception thrown inside it into a Lua error through
/// toluaL_exception.
/// </summary>
public class DynamicBoneWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass must run before any RegFunction or RegVar, and EndClass must close the block.
		// Passing UnityEngine.MonoBehaviour as the base type ties the Lua class for DynamicBone to
		// the registration of that base class.
		L.BeginClass(typeof(DynamicBone), typeof(UnityEngine.MonoBehaviour), null);
		// Only InitDynamicBone, SetWeight and GetWeight are exposed as callable methods. Every
		// other member registered below is reached from Lua as a plain field read or field
		// assignment.
		L.RegFunction("InitDynamicBone", (LuaInterface.LuaCSFunction)InitDynamicBone);
		L.RegFunction("SetWeight", (LuaInterface.LuaCSFunction)SetWeight);
		L.RegFunction("GetWeight", (LuaInterface.LuaCSFunction)GetWeight);
		// __eq is the Lua metamethod behind ==, so comparing two wrapped objects with == in Lua
		// runs op_Equality instead of comparing the userdata values by identity.
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
		// __tostring points at ToLua's shared op_ToString, so tostring and print on a DynamicBone
		// use the library's generic conversion rather than code in this class.
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a getter and a setter callback. Reading
		// obj.CurRole in Lua calls get_CurRole. Assigning obj.CurRole = x calls set_CurRole with
		// the component in slot 1 and x in slot 2.
		L.RegVar("CurRole", (LuaInterface.LuaCSFunction)get_CurRole, (LuaInterface.LuaCSFunction)set_CurRole);
		L.RegVar("m_BoneRoots", (LuaInterface.LuaCSFunction)get_m_BoneRoots, (LuaInterface.LuaCSFunction)set_m_BoneRoots);
		L.RegVar("m_UpdateRate", (LuaInterface.LuaCSFunction)get_m_UpdateRate, (LuaInterface.LuaCSFunction)set_m_UpdateRate);
		L.RegVar("m_Damping", (LuaInterface.LuaCSFunction)get_m_Damping, (LuaInterface.LuaCSFunction)set_m_Damping);
		L.RegVar("m_Elasticity", (LuaInterface.LuaCSFunction)get_m_Elasticity, (LuaInterface.LuaCSFunction)set_m_Elasticity);
		L.RegVar("m_Stiffness", (LuaInterface.LuaCSFunction)get_m_Stiffness, (LuaInterface.LuaCSFunction)set_m_Stiffness);
		L.RegVar("m_Inert", (LuaInterface.LuaCSFunction)get_m_Inert, (LuaInterface.LuaCSFunction)set_m_Inert);
		L.RegVar("m_Radius", (LuaInterface.LuaCSFunction)get_m_Radius, (LuaInterface.LuaCSFunction)set_m_Radius);
		// Gravity, Force and m_EndOffset are Vector3 values. Vector3 is a struct, so their getters
		// hand Lua a separate value. Changing one part of that value in Lua leaves the component
		// unchanged until a whole vector is assigned back through the setter.
		L.RegVar("Gravity", (LuaInterface.LuaCSFunction)get_Gravity, (LuaInterface.LuaCSFunction)set_Gravity);
		L.RegVar("Force", (LuaInterface.LuaCSFunction)get_Force, (LuaInterface.LuaCSFunction)set_Force);
		L.RegVar("m_EndLength", (LuaInterface.LuaCSFunction)get_m_EndLength, (LuaInterface.LuaCSFunction)set_m_EndLength);
		L.RegVar("m_EndOffset", (LuaInterface.LuaCSFunction)get_m_EndOffset, (LuaInterface.LuaCSFunction)set_m_EndOffset);
		// Colliders, Exclusions and m_BoneRoots are List fields. Their getters push them with
		// PushSealed under the exact list type, and their setters require slot 2 to pass
		// CheckObject as that same list type.
		L.RegVar("Colliders", (LuaInterface.LuaCSFunction)get_Colliders, (LuaInterface.LuaCSFunction)set_Colliders);
		L.RegVar("Exclusions", (LuaInterface.LuaCSFunction)get_Exclusions, (LuaInterface.LuaCSFunction)set_Exclusions);
		// m_FreezeAxis is typed as the nested enum DynamicBone.FreezeAxis, and both its getter and
		// its setter work with that enum type. InitDynamicBone, by contrast, receives its
		// freeze-axis argument as a plain float.
		L.RegVar("m_FreezeAxis", (LuaInterface.LuaCSFunction)get_m_FreezeAxis, (LuaInterface.LuaCSFunction)set_m_FreezeAxis);
		L.RegVar("isChuangJue", (LuaInterface.LuaCSFunction)get_isChuangJue, (LuaInterface.LuaCSFunction)set_isChuangJue);
		// Damping, Elasticity, Stiffness, Inert and Radius are registered as members separate from
		// the m_-prefixed fields with similar names. Each is paired with an AnimationCurve whose
		// name ends in Distrib. This wrapper never links the two groups, so assigning one from Lua
		// does not, through this code, change the other.
		L.RegVar("Damping", (LuaInterface.LuaCSFunction)get_Damping, (LuaInterface.LuaCSFunction)set_Damping);
		L.RegVar("DampingDistrib", (LuaInterface.LuaCSFunction)get_DampingDistrib, (LuaInterface.LuaCSFunction)set_DampingDistrib);
		L.RegVar("Elasticity", (LuaInterface.LuaCSFunction)get_Elasticity, (LuaInterface.LuaCSFunction)set_Elasticity);
		L.RegVar("ElasticityDistrib", (LuaInterface.LuaCSFunction)get_ElasticityDistrib, (LuaInterface.LuaCSFunction)set_ElasticityDistrib);
		L.RegVar("Stiffness", (LuaInterface.LuaCSFunction)get_Stiffness, (LuaInterface.LuaCSFunction)set_Stiffness);
		L.RegVar("StiffnessDistrib", (LuaInterface.LuaCSFunction)get_StiffnessDistrib, (LuaInterface.LuaCSFunction)set_StiffnessDistrib);
		L.RegVar("Inert", (LuaInterface.LuaCSFunction)get_Inert, (LuaInterface.LuaCSFunction)set_Inert);
		L.RegVar("InertDistrib", (LuaInterface.LuaCSFunction)get_InertDistrib, (LuaInterface.LuaCSFunction)set_InertDistrib);
		L.RegVar("Radius", (LuaInterface.LuaCSFunction)get_Radius, (LuaInterface.LuaCSFunction)set_Radius);
		L.RegVar("RadiusDistrib", (LuaInterface.LuaCSFunction)get_RadiusDistrib, (LuaInterface.LuaCSFunction)set_RadiusDistrib);
		// EndClass closes the registration that BeginClass opened. Any further RegFunction or
		// RegVar for DynamicBone has to be placed before this call.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a callback handed to native Lua code. Ahead-of-time
	/// compiled platforms need this mark to call a static managed method from native code. Every
	/// callback in this class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int InitDynamicBone(System.IntPtr L)
	{
		// Dispatches on the argument count. Slots 1 and 2 (the component and a RoleType) are
		// required. Slots 3 to 14 are optional and fill the twelve numeric parameters left to
		// right. Each omitted trailing slot is replaced by the fixed literal that the matching
		// branch passes.
		try
		{
			// The profiler sample opened here is closed just before each return 0 below. Every
			// other callback in the class brackets its own work the same way.
			ToLuaProfile.AddProfileBeginSample("l2c:create_override InitDynamicBone");
			// lua_gettop gives the number of values on the stack, and that count includes the
			// component itself. A colon call such as obj:InitDynamicBone(role) therefore gives 2,
			// not 1.
			int _g = LuaInterface.LuaDLL.lua_gettop(L);
			// With exactly two values, only the component and the role come from Lua. All twelve
			// numeric parameters take the literals in the call below, starting with 60 for the
			// first number.
			if (_g == 2)
			{
				// CheckObject<DynamicBone> checks slot 1 against the DynamicBone type before the
				// cast. A wrong value in slot 1 ends the call with an error before InitDynamicBone
				// is reached.
				DynamicBone _dynamicBone = (DynamicBone)LuaInterface.ToLua.CheckObject<DynamicBone>(L, 1);
				// The role is checked through the non-generic CheckObject with an explicit Type
				// and then cast. Every branch below repeats this check, and so does set_CurRole.
				RoleType _role = (RoleType)LuaInterface.ToLua.CheckObject(L, 2, typeof(RoleType));
				// Twelve numbers follow the role in a fixed order. The last six literals are all
				// 0, so the positions later filled by _endLength, _endOffsetX, _endOffsetY,
				// _endOffsetZ, _freezeAxis and _weight get zero when Lua omits them.
				_dynamicBone.InitDynamicBone(_role, 60f, 0.28f, 0.1f, 0.25f, 0.6f, 0.1f, 0f, 0f, 0f, 0f, 0f, 0f);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (_g == 3)
			{
				// With three values, slot 3 replaces the 60 literal and the other eleven numbers
				// keep the two-value defaults. For example, obj:InitDynamicBone(role, 30) calls
				// InitDynamicBone(role, 30, 0.28, 0.1, 0.25, 0.6, 0.1, 0, 0, 0, 0, 0, 0).
				DynamicBone _dynamicBone = (DynamicBone)LuaInterface.ToLua.CheckObject<DynamicBone>(L, 1);
				RoleType _role = (RoleType)LuaInterface.ToLua.CheckObject(L, 2, typeof(RoleType));
				// luaL_checknumber rejects a non-number in slot 3 and returns a double, which is
				// narrowed to float. A magnitude beyond the float range becomes infinity, and
				// extra precision is rounded to the nearest float.
				float _updateRate = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				_dynamicBone.InitDynamicBone(_role, _updateRate, 0.28f, 0.1f, 0.25f, 0.6f, 0.1f, 0f, 0f, 0f, 0f, 0f, 0f);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (_g == 4)
			{
				// With four values, slot 4 also overrides the 0.28 default. For example,
				// obj:InitDynamicBone(role, 30, 0.5) passes (role, 30, 0.5, 0.1, 0.25, 0.6, 0.1,
				// 0, 0, 0, 0, 0, 0).
				DynamicBone _dynamicBone = (DynamicBone)LuaInterface.ToLua.CheckObject<DynamicBone>(L, 1);
				RoleType _role = (RoleType)LuaInterface.ToLua.CheckObject(L, 2, typeof(RoleType));
				float _updateRate = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float _damping = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				_dynamicBone.InitDynamicBone(_role, _updateRate, _damping, 0.1f, 0.25f, 0.6f, 0.1f, 0f, 0f, 0f, 0f, 0f, 0f);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (_g == 5)
			{
				// With five values, slot 5 takes the third numeric position. Each extra Lua
				// argument replaces exactly one literal, left to right. To set a later number, a
				// caller must pass every earlier one, because a nil in a middle slot fails the
				// number check.
				DynamicBone _dynamicBone = (DynamicBone)LuaInterface.ToLua.CheckObject<DynamicBone>(L, 1);
				RoleType _role = (RoleType)LuaInterface.ToLua.CheckObject(L, 2, typeof(RoleType));
				float _updateRate = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float _damping = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				float _elasticity = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				_dynamicBone.InitDynamicBone(_role, _updateRate, _damping, _elasticity, 0.25f, 0.6f, 0.1f, 0f, 0f, 0f, 0f, 0f, 0f);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (_g == 6)
			{
				// With six values, slots 3 to 6 supply the first four numbers, while 0.6 and 0.1
				// still fill the fifth and sixth numeric positions.
				DynamicBone _dynamicBone = (DynamicBone)LuaInterface.ToLua.CheckObject<DynamicBone>(L, 1);
				RoleType _role = (RoleType)LuaInterface.ToLua.CheckObject(L, 2, typeof(RoleType));
				float _updateRate = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float _damping = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				float _elasticity = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				float _stiffness = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				_dynamicBone.InitDynamicBone(_role, _updateRate, _damping, _elasticity, _stiffness, 0.6f, 0.1f, 0f, 0f, 0f, 0f, 0f, 0f);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (_g == 7)
			{
				// With seven values, slot 7 replaces the 0.6 literal. Only the 0.1 and the six
				// zeros remain as defaults.
				DynamicBone _dynamicBone = (DynamicBone)LuaInterface.ToLua.CheckObject<DynamicBone>(L, 1);
				RoleType _role = (RoleType)LuaInterface.ToLua.CheckObject(L, 2, typeof(RoleType));
				float _updateRate = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float _damping = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				float _elasticity = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				float _stiffness = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				float _inert = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
				_dynamicBone.InitDynamicBone(_role, _updateRate, _damping, _elasticity, _stiffness, _inert, 0.1f, 0f, 0f, 0f, 0f, 0f, 0f);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (_g == 8)
			{
				// With eight values, all six non-zero defaults now come from Lua. Every default
				// still used from this branch on is 0.
				DynamicBone _dynamicBone = (DynamicBone)LuaInterface.ToLua.CheckObject<DynamicBone>(L, 1);
				RoleType _role = (RoleType)LuaInterface.ToLua.CheckObject(L, 2, typeof(RoleType));
				float _updateRate = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float _damping = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				float _elasticity = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				float _stiffness = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				float _inert = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
				float _radius = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				_dynamicBone.InitDynamicBone(_role, _updateRate, _damping, _elasticity, _stiffness, _inert, _radius, 0f, 0f, 0f, 0f, 0f, 0f);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (_g == 9)
			{
				// With nine values, slot 9 fills the position held by _endLength. The three offset
				// positions, freeze axis and weight still get 0.
				DynamicBone _dynamicBone = (DynamicBone)LuaInterface.ToLua.CheckObject<DynamicBone>(L, 1);
				RoleType _role = (RoleType)LuaInterface.ToLua.CheckObject(L, 2, typeof(RoleType));
				float _updateRate = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float _damping = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				float _elasticity = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				float _stiffness = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				float _inert = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
				float _radius = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				float _endLength = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 9);
				_dynamicBone.InitDynamicBone(_role, _updateRate, _damping, _elasticity, _stiffness, _inert, _radius, _endLength, 0f, 0f, 0f, 0f, 0f);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (_g == 10)
			{
				// Ten to twelve values supply the end offset one axis at a time, as separate
				// floats. Slot 10 gives the X part here, and Y and Z follow in the next two
				// branches, with any axis not supplied left at 0. For example, ten values with
				// slot 10 set to 0.2 pass 0.2, 0 and 0 in the three offset positions.
				DynamicBone _dynamicBone = (DynamicBone)LuaInterface.ToLua.CheckObject<DynamicBone>(L, 1);
				RoleType _role = (RoleType)LuaInterface.ToLua.CheckObject(L, 2, typeof(RoleType));
				float _updateRate = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float _damping = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				float _elasticity = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				float _stiffness = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				float _inert = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
				float _radius = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				float _endLength = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 9);
				float _endOffsetX = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 10);
				_dynamicBone.InitDynamicBone(_role, _updateRate, _damping, _elasticity, _stiffness, _inert, _radius, _endLength, _endOffsetX, 0f, 0f, 0f, 0f);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (_g == 11)
			{
				// With eleven values, slot 11 supplies the Y part of the offset, and the Z part
				// stays 0.
				DynamicBone _dynamicBone = (DynamicBone)LuaInterface.ToLua.CheckObject<DynamicBone>(L, 1);
				RoleType _role = (RoleType)LuaInterface.ToLua.CheckObject(L, 2, typeof(RoleType));
				float _updateRate = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float _damping = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				float _elasticity = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				float _stiffness = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				float _inert = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
				float _radius = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				float _endLength = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 9);
				float _endOffsetX = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 10);
				float _endOffsetY = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 11);
				_dynamicBone.InitDynamicBone(_role, _updateRate, _damping, _elasticity, _stiffness, _inert, _radius, _endLength, _endOffsetX, _endOffsetY, 0f, 0f, 0f);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (_g == 12)
			{
				// With twelve values, all three offset parts come from Lua. Freeze axis and weight
				// still default to 0.
				DynamicBone _dynamicBone = (DynamicBone)LuaInterface.ToLua.CheckObject<DynamicBone>(L, 1);
				RoleType _role = (RoleType)LuaInterface.ToLua.CheckObject(L, 2, typeof(RoleType));
				float _updateRate = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float _damping = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				float _elasticity = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				float _stiffness = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				float _inert = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
				float _radius = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				float _endLength = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 9);
				float _endOffsetX = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 10);
				float _endOffsetY = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 11);
				float _endOffsetZ = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 12);
				_dynamicBone.InitDynamicBone(_role, _updateRate, _damping, _elasticity, _stiffness, _inert, _radius, _endLength, _endOffsetX, _endOffsetY, _endOffsetZ, 0f, 0f);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (_g == 13)
			{
				// With thirteen values, slot 13 is read as a number and passed as a float in the
				// freeze-axis position. The m_FreezeAxis setter instead takes the
				// DynamicBone.FreezeAxis enum type.
				DynamicBone _dynamicBone = (DynamicBone)LuaInterface.ToLua.CheckObject<DynamicBone>(L, 1);
				RoleType _role = (RoleType)LuaInterface.ToLua.CheckObject(L, 2, typeof(RoleType));
				float _updateRate = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float _damping = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				float _elasticity = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				float _stiffness = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				float _inert = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
				float _radius = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				float _endLength = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 9);
				float _endOffsetX = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 10);
				float _endOffsetY = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 11);
				float _endOffsetZ = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 12);
				float _freezeAxis = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 13);
				_dynamicBone.InitDynamicBone(_role, _updateRate, _damping, _elasticity, _stiffness, _inert, _radius, _endLength, _endOffsetX, _endOffsetY, _endOffsetZ, _freezeAxis, 0f);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else if (_g == 14)
			{
				// Fourteen values is the largest count accepted. Every parameter comes from Lua,
				// and this branch passes no literal at all.
				DynamicBone _dynamicBone = (DynamicBone)LuaInterface.ToLua.CheckObject<DynamicBone>(L, 1);
				RoleType _role = (RoleType)LuaInterface.ToLua.CheckObject(L, 2, typeof(RoleType));
				float _updateRate = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				float _damping = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				float _elasticity = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				float _stiffness = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				float _inert = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
				float _radius = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
				float _endLength = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 9);
				float _endOffsetX = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 10);
				float _endOffsetY = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 11);
				float _endOffsetZ = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 12);
				float _freezeAxis = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 13);
				// Slot 14 feeds the last parameter, the position that every shorter branch fills
				// with 0.
				float _weight = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 14);
				_dynamicBone.InitDynamicBone(_role, _updateRate, _damping, _elasticity, _stiffness, _inert, _radius, _endLength, _endOffsetX, _endOffsetY, _endOffsetZ, _freezeAxis, _weight);
				ToLuaProfile.AddProfileEndSample();
				return 0;
			}
			else
			{
				// Any count outside 2 to 14 ends up here, such as a call with only the component
				// or with fifteen values. luaL_throw raises a Lua error with this message, and the
				// method returns what that call returns.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: DynamicBone.InitDynamicBone");
			}
		}
		catch (System.Exception e)
		{
			// Errors from the argument checks or from DynamicBone.InitDynamicBone reach this
			// catch. toluaL_exception converts them into a Lua error, so the failure appears in
			// the calling script rather than crossing into native code.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binding for obj:SetWeight(w). It takes the component and one number and pushes nothing back,
	/// hence the return of 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetWeight(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:SetWeight");
			// CheckArgsCount rejects any call whose stack count is not exactly two. Unlike
			// InitDynamicBone, this method has no optional arguments or defaults.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			DynamicBone obj = (DynamicBone)LuaInterface.ToLua.CheckObject<DynamicBone>(L, 1);
			// The Lua double is narrowed to float before the call. This wrapper checks no range,
			// so any limit on the weight is left to DynamicBone.SetWeight.
			float _weight = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetWeight(_weight);
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binding for obj:GetWeight(). It takes only the component and returns the float from
	/// DynamicBone.GetWeight, widened to a Lua number. The widening from float to double loses
	/// nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetWeight(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:GetWeight");
			// Exactly one stack value is allowed, so passing any argument after the component
			// fails the count check before the weight is read.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			DynamicBone obj = (DynamicBone)LuaInterface.ToLua.CheckObject<DynamicBone>(L, 1);
			float o = obj.GetWeight();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			ToLuaProfile.AddProfileEndSample();
			// Returning 1 tells Lua that the single number pushed above is the result of the call.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Implements the __eq metamethod registered in Register. Both operands are read as
	/// UnityEngine.Object, so the comparison uses Unity's overloaded == instead of plain reference
	/// equality.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject and a cast are used here instead of CheckObject, so either side may be any
			// UnityEngine.Object type. A value of any other type makes the cast throw, and the
			// catch turns that into a Lua error.
			UnityEngine.Object lhs = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == compares the underlying engine objects and also counts a
			// destroyed object as equal to null. The result can therefore differ from
			// ReferenceEquals on the same pair.
			bool o = lhs == rhs;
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
	/// Getter for CurRole. Like every getter below, it reads the component from slot 1, pushes the
	/// member's current value, returns 1 for that single result, and ignores any slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CurRole(System.IntPtr L)
	{
		// o is declared outside the try so that the catch can pass whatever was read from slot 1
		// to toluaL_exception. It stays null if the failure happens before the assignment.
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.CurRole");
			// The value from slot 1 is only cast, not checked with CheckObject as the methods
			// above do. An object of another type makes the cast throw InvalidCastException, and a
			// null reference makes the member read throw NullReferenceException.
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			RoleType ret = obj.CurRole;
			LuaInterface.ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			// The extra arguments give toluaL_exception the object from slot 1 and a message about
			// indexing a nil value. Every getter and setter passes a message of this shape that
			// names its own member.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CurRole on a nil value");
		}
	}

	/// <summary>
	/// Getter for m_BoneRoots. The List&lt;Transform&gt; is pushed with
	/// PushSealed&lt;List&lt;Transform&gt;&gt;, which names the exact generic type for the push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_BoneRoots(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.m_BoneRoots");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			System.Collections.Generic.List<UnityEngine.Transform> ret = obj.m_BoneRoots;
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<UnityEngine.Transform>>(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_BoneRoots on a nil value");
		}
	}

	/// <summary>
	/// Getter for m_UpdateRate. The float field is widened to a Lua number with lua_pushnumber, so
	/// Lua sees exactly the stored float value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_UpdateRate(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.m_UpdateRate");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float ret = obj.m_UpdateRate;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_UpdateRate on a nil value");
		}
	}

	/// <summary>
	/// Getter for m_Damping, read straight from the component with no conversion beyond float to
	/// double. It is a different member from Damping, which has its own getter further down.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_Damping(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.m_Damping");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float ret = obj.m_Damping;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Damping on a nil value");
		}
	}

	/// <summary>
	/// Getter for m_Elasticity, following the same float read and lua_pushnumber pattern as
	/// m_UpdateRate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_Elasticity(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.m_Elasticity");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float ret = obj.m_Elasticity;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Elasticity on a nil value");
		}
	}

	/// <summary>
	/// Getter for m_Stiffness. Like the other m_ float getters, it returns the stored value as it
	/// is, with no clamping in this wrapper.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_Stiffness(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.m_Stiffness");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float ret = obj.m_Stiffness;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Stiffness on a nil value");
		}
	}

	/// <summary>
	/// Getter for m_Inert, a float pushed as a Lua number. A nil or wrong object in slot 1 fails
	/// through the cast or the member read, as described for CurRole.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_Inert(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.m_Inert");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float ret = obj.m_Inert;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Inert on a nil value");
		}
	}

	/// <summary>
	/// Getter for m_Radius. The message passed to toluaL_exception names m_Radius, so a failed read
	/// can be traced to this field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_Radius(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.m_Radius");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float ret = obj.m_Radius;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Radius on a nil value");
		}
	}

	/// <summary>
	/// Getter for Gravity. The Vector3 is passed to ToLua.Push, and because Vector3 is a struct,
	/// the value Lua receives is separate from the component's field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Gravity(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.Gravity");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.Vector3 ret = obj.Gravity;
			LuaInterface.ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Gravity on a nil value");
		}
	}

	/// <summary>
	/// Getter for Force, handled like Gravity. To change Force, Lua must assign a whole vector back
	/// through set_Force.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Force(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.Force");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.Vector3 ret = obj.Force;
			LuaInterface.ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Force on a nil value");
		}
	}

	/// <summary>
	/// Getter for m_EndLength, a float pushed with lua_pushnumber.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_EndLength(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.m_EndLength");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float ret = obj.m_EndLength;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_EndLength on a nil value");
		}
	}

	/// <summary>
	/// Getter for m_EndOffset, a Vector3 pushed like Gravity. This member is read and written as
	/// one vector, while InitDynamicBone takes its offset numbers as three separate floats.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_EndOffset(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.m_EndOffset");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.Vector3 ret = obj.m_EndOffset;
			LuaInterface.ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_EndOffset on a nil value");
		}
	}

	/// <summary>
	/// Getter for Colliders, a List&lt;DynamicBoneCollider&gt; pushed with PushSealed under that
	/// exact list type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Colliders(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.Colliders");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			System.Collections.Generic.List<DynamicBoneCollider> ret = obj.Colliders;
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<DynamicBoneCollider>>(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Colliders on a nil value");
		}
	}

	/// <summary>
	/// Getter for Exclusions. It uses the same List&lt;Transform&gt; type and the same PushSealed
	/// call as m_BoneRoots.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Exclusions(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.Exclusions");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			System.Collections.Generic.List<UnityEngine.Transform> ret = obj.Exclusions;
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<UnityEngine.Transform>>(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Exclusions on a nil value");
		}
	}

	/// <summary>
	/// Getter for m_FreezeAxis. The value is passed to ToLua.Push with its DynamicBone.FreezeAxis
	/// enum type rather than converted to a number here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_m_FreezeAxis(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.m_FreezeAxis");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			DynamicBone.FreezeAxis ret = obj.m_FreezeAxis;
			LuaInterface.ToLua.Push(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_FreezeAxis on a nil value");
		}
	}

	/// <summary>
	/// Getter for isChuangJue. The bool is pushed with lua_pushboolean, so Lua receives true or
	/// false rather than a number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isChuangJue(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.isChuangJue");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			bool ret = obj.isChuangJue;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isChuangJue on a nil value");
		}
	}

	/// <summary>
	/// Getter for Damping, the float paired with the DampingDistrib curve. It is a separate member
	/// from m_Damping.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Damping(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.Damping");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float ret = obj.Damping;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Damping on a nil value");
		}
	}

	/// <summary>
	/// Getter for DampingDistrib. The AnimationCurve is pushed with
	/// PushSealed&lt;AnimationCurve&gt;, the same call used for the other three Distrib curves.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DampingDistrib(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.DampingDistrib");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.AnimationCurve ret = obj.DampingDistrib;
			LuaInterface.ToLua.PushSealed<UnityEngine.AnimationCurve>(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DampingDistrib on a nil value");
		}
	}

	/// <summary>
	/// Getter for Elasticity, the float paired with ElasticityDistrib. It is separate from
	/// m_Elasticity.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Elasticity(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.Elasticity");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float ret = obj.Elasticity;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Elasticity on a nil value");
		}
	}

	/// <summary>
	/// Getter for ElasticityDistrib, an AnimationCurve pushed like DampingDistrib.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ElasticityDistrib(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.ElasticityDistrib");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.AnimationCurve ret = obj.ElasticityDistrib;
			LuaInterface.ToLua.PushSealed<UnityEngine.AnimationCurve>(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ElasticityDistrib on a nil value");
		}
	}

	/// <summary>
	/// Getter for Stiffness, the float paired with StiffnessDistrib. It is separate from
	/// m_Stiffness.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Stiffness(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.Stiffness");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float ret = obj.Stiffness;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Stiffness on a nil value");
		}
	}

	/// <summary>
	/// Getter for StiffnessDistrib, an AnimationCurve pushed with PushSealed&lt;AnimationCurve&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_StiffnessDistrib(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.StiffnessDistrib");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.AnimationCurve ret = obj.StiffnessDistrib;
			LuaInterface.ToLua.PushSealed<UnityEngine.AnimationCurve>(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index StiffnessDistrib on a nil value");
		}
	}

	/// <summary>
	/// Getter for Inert, the float paired with InertDistrib. It is separate from m_Inert.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Inert(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.Inert");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float ret = obj.Inert;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Inert on a nil value");
		}
	}

	/// <summary>
	/// Getter for InertDistrib, an AnimationCurve pushed like the other Distrib members.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_InertDistrib(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.InertDistrib");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.AnimationCurve ret = obj.InertDistrib;
			LuaInterface.ToLua.PushSealed<UnityEngine.AnimationCurve>(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index InertDistrib on a nil value");
		}
	}

	/// <summary>
	/// Getter for Radius, the float paired with RadiusDistrib. It is separate from m_Radius.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Radius(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.Radius");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float ret = obj.Radius;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Radius on a nil value");
		}
	}

	/// <summary>
	/// Getter for RadiusDistrib, the last of the four AnimationCurve getters, each pushed the same
	/// way.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RadiusDistrib(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:get DynamicBone.RadiusDistrib");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.AnimationCurve ret = obj.RadiusDistrib;
			LuaInterface.ToLua.PushSealed<UnityEngine.AnimationCurve>(L, ret);
			ToLuaProfile.AddProfileEndSample();
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RadiusDistrib on a nil value");
		}
	}

	/// <summary>
	/// Setter for CurRole. Slot 1 holds the component and slot 2 the new value. The method returns
	/// 0 because an assignment pushes no result, and every setter below follows the same shape.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_CurRole(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone CurRole");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			// The component is cast before the value is checked, so a bad slot 1 fails first. A
			// slot 2 that CheckObject rejects as a RoleType leaves CurRole unchanged, because the
			// assignment on the next line is never reached.
			RoleType arg0 = (RoleType)LuaInterface.ToLua.CheckObject(L, 2, typeof(RoleType));
			obj.CurRole = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CurRole on a nil value");
		}
	}

	/// <summary>
	/// Setter for m_BoneRoots. Slot 2 must pass CheckObject as List&lt;Transform&gt;, and the
	/// checked list is then assigned to the component's m_BoneRoots.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_BoneRoots(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone m_BoneRoots");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			System.Collections.Generic.List<UnityEngine.Transform> arg0 = (System.Collections.Generic.List<UnityEngine.Transform>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Transform>));
			obj.m_BoneRoots = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_BoneRoots on a nil value");
		}
	}

	/// <summary>
	/// Setter for m_UpdateRate. luaL_checknumber rejects a non-number in slot 2 before the field is
	/// touched.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_UpdateRate(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone m_UpdateRate");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.m_UpdateRate = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_UpdateRate on a nil value");
		}
	}

	/// <summary>
	/// Setter for m_Damping. The double is narrowed to float, so 0.1 from Lua is stored as the
	/// nearest float and reads back through get_m_Damping as about 0.100000001.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_Damping(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone m_Damping");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.m_Damping = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Damping on a nil value");
		}
	}

	/// <summary>
	/// Setter for m_Elasticity, using the same number check and float narrowing as
	/// set_m_UpdateRate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_Elasticity(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone m_Elasticity");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.m_Elasticity = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Elasticity on a nil value");
		}
	}

	/// <summary>
	/// Setter for m_Stiffness. Any value that passes the number check is assigned as it is,
	/// including negative numbers or zero.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_Stiffness(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone m_Stiffness");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.m_Stiffness = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Stiffness on a nil value");
		}
	}

	/// <summary>
	/// Setter for m_Inert, which narrows slot 2 from double to float before the assignment.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_Inert(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone m_Inert");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.m_Inert = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Inert on a nil value");
		}
	}

	/// <summary>
	/// Setter for m_Radius. A failed number check leaves the current radius in place, because the
	/// assignment comes after the check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_Radius(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone m_Radius");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.m_Radius = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Radius on a nil value");
		}
	}

	/// <summary>
	/// Setter for Gravity. Slot 2 is converted with ToLua.ToVector3 rather than CheckObject, and
	/// the whole vector is written in one assignment.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Gravity(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone Gravity");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.Gravity = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Gravity on a nil value");
		}
	}

	/// <summary>
	/// Setter for Force, which reads slot 2 with ToVector3 just as set_Gravity does.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Force(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone Force");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.Force = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Force on a nil value");
		}
	}

	/// <summary>
	/// Setter for m_EndLength, which narrows a Lua number to float like the other float setters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_EndLength(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone m_EndLength");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.m_EndLength = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_EndLength on a nil value");
		}
	}

	/// <summary>
	/// Setter for m_EndOffset. It reads a whole vector from slot 2 with ToVector3, unlike
	/// InitDynamicBone, which takes the offset as three numbers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_EndOffset(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone m_EndOffset");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.m_EndOffset = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_EndOffset on a nil value");
		}
	}

	/// <summary>
	/// Setter for Colliders. Slot 2 must pass CheckObject as List&lt;DynamicBoneCollider&gt; before
	/// it is assigned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Colliders(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone Colliders");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			System.Collections.Generic.List<DynamicBoneCollider> arg0 = (System.Collections.Generic.List<DynamicBoneCollider>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<DynamicBoneCollider>));
			obj.Colliders = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Colliders on a nil value");
		}
	}

	/// <summary>
	/// Setter for Exclusions. It uses the same List&lt;Transform&gt; check as set_m_BoneRoots.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Exclusions(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone Exclusions");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			System.Collections.Generic.List<UnityEngine.Transform> arg0 = (System.Collections.Generic.List<UnityEngine.Transform>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Transform>));
			obj.Exclusions = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Exclusions on a nil value");
		}
	}

	/// <summary>
	/// Setter for m_FreezeAxis. Slot 2 goes through CheckObject with the DynamicBone.FreezeAxis
	/// type and is then cast to that enum.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_m_FreezeAxis(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone m_FreezeAxis");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			DynamicBone.FreezeAxis arg0 = (DynamicBone.FreezeAxis)LuaInterface.ToLua.CheckObject(L, 2, typeof(DynamicBone.FreezeAxis));
			obj.m_FreezeAxis = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_FreezeAxis on a nil value");
		}
	}

	/// <summary>
	/// Setter for isChuangJue. Slot 2 is read with luaL_checkboolean and assigned directly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isChuangJue(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone isChuangJue");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isChuangJue = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isChuangJue on a nil value");
		}
	}

	/// <summary>
	/// Setter for Damping. It is independent of set_m_Damping, so only the member named Damping is
	/// written.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Damping(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone Damping");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Damping = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Damping on a nil value");
		}
	}

	/// <summary>
	/// Setter for DampingDistrib. Slot 2 must pass CheckObject as an AnimationCurve, the same check
	/// used by the other three Distrib setters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_DampingDistrib(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone DampingDistrib");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationCurve));
			obj.DampingDistrib = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DampingDistrib on a nil value");
		}
	}

	/// <summary>
	/// Setter for Elasticity, a float read with luaL_checknumber and narrowed before the
	/// assignment.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Elasticity(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone Elasticity");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Elasticity = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Elasticity on a nil value");
		}
	}

	/// <summary>
	/// Setter for ElasticityDistrib, which checks slot 2 as an AnimationCurve before assigning it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ElasticityDistrib(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone ElasticityDistrib");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationCurve));
			obj.ElasticityDistrib = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ElasticityDistrib on a nil value");
		}
	}

	/// <summary>
	/// Setter for Stiffness, separate from set_m_Stiffness.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Stiffness(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone Stiffness");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Stiffness = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Stiffness on a nil value");
		}
	}

	/// <summary>
	/// Setter for StiffnessDistrib, which checks slot 2 as an AnimationCurve.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_StiffnessDistrib(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone StiffnessDistrib");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationCurve));
			obj.StiffnessDistrib = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index StiffnessDistrib on a nil value");
		}
	}

	/// <summary>
	/// Setter for Inert, separate from set_m_Inert.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Inert(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone Inert");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Inert = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Inert on a nil value");
		}
	}

	/// <summary>
	/// Setter for InertDistrib, which checks slot 2 as an AnimationCurve.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_InertDistrib(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone InertDistrib");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationCurve));
			obj.InertDistrib = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index InertDistrib on a nil value");
		}
	}

	/// <summary>
	/// Setter for Radius, separate from set_m_Radius.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Radius(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone Radius");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Radius = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Radius on a nil value");
		}
	}

	/// <summary>
	/// Setter for RadiusDistrib, the last registered member. It checks slot 2 as an AnimationCurve,
	/// and a rejected value leaves the current curve unchanged.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RadiusDistrib(System.IntPtr L)
	{
		object o = null;

		try
		{
			ToLuaProfile.AddProfileBeginSample("l2c:set DynamicBone RadiusDistrib");
			o = LuaInterface.ToLua.ToObject(L, 1);
			DynamicBone obj = (DynamicBone)o;
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationCurve));
			obj.RadiusDistrib = arg0;
			ToLuaProfile.AddProfileEndSample();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RadiusDistrib on a nil value");
		}
	}
}
