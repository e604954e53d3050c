/*
 * Exposes MoveableObject to Lua through the tolua binding. Register builds a class table that maps
 * script-facing names to static callbacks. Each callback reads its arguments from the Lua stack,
 * calls the matching MoveableObject member, pushes any result and returns how many values it
 * pushed. Instance calls expect the object itself in stack slot 1, so obj:Method(a) arrives with a
 * in slot 2, while the static SetGridFindWay and SetLogicMap calls read no receiver. Overloaded
 * methods choose a branch by the total stack size, and every callback turns a C# exception into a
 * Lua error instead of letting it cross the native boundary.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// A static-only holder of the registration routine and its callbacks. It keeps no state of its
/// own, so everything read or written lives on MoveableObject instances or on MoveableObject's
/// static members.
/// </summary>
public class MoveableObjectWrap
{
    /// <summary>
    /// This must run on an open Lua state before any script touches MoveableObject. The strings
    /// given to RegFunction and RegVar are the exact names Lua code uses, so renaming one here
    /// changes the script API without producing any compile error.
    /// </summary>
    public static void Register(LuaState L)
    {
        // Passing MonoBehaviour as the base type links this class table to the base wrapper, so a
        // member not registered below is looked up through the MonoBehaviour binding.
        L.BeginClass(typeof(MoveableObject), typeof(MonoBehaviour), null);
        L.RegFunction("Reset", Reset);
        L.RegFunction("FixToGround", FixToGround);
        L.RegFunction("SetRotateCallback", SetRotateCallback);
        L.RegFunction("SetMoveCallback", SetMoveCallback);
        L.RegFunction("SetOffset", SetOffset);
        L.RegFunction("GetOffsetY", GetOffsetY);
        L.RegFunction("GetOffset", GetOffset);
        L.RegFunction("SetFlyOffset", SetFlyOffset);
        L.RegFunction("SetPosition", SetPosition);
        L.RegFunction("SetRotation", SetRotation);
        L.RegFunction("SetRotationOffset", SetRotationOffset);
        L.RegFunction("SetRotationX", SetRotationX);
        L.RegFunction("RotateTo", RotateTo);
        L.RegFunction("StopRotate", StopRotate);
        L.RegFunction("MoveTo", MoveTo);
        L.RegFunction("StopMove", StopMove);
        L.RegFunction("Height", Height);
        L.RegFunction("SetEnterWaterCallBack", SetEnterWaterCallBack);
        L.RegFunction("SetStateChangeCallBack", SetStateChangeCallBack);
        L.RegFunction("Jump", Jump);
        L.RegFunction("SimpleJump", SimpleJump);
        L.RegFunction("ForceLanding", ForceLanding);
        L.RegFunction("StopQinggong", StopQinggong);
        L.RegFunction("AdjustMoveMent", AdjustMoveMent);
        L.RegFunction("SetQingGongTarget", SetQingGongTarget);
        L.RegFunction("SetGravityMultiplier", SetGravityMultiplier);
        L.RegFunction("SetGridFindWay", SetGridFindWay);
        L.RegFunction("SetLogicMap", SetLogicMap);
        L.RegFunction("SetDrag", SetDrag);
        L.RegFunction("JumpFormAir", JumpFormAir);
        L.RegFunction("GetIsRotating", GetIsRotating);
        L.RegFunction("SetIsKeepGroundH", SetIsKeepGroundH);
        // Binding __eq makes Lua's == on two wrapped objects run Unity's object equality instead
        // of comparing the raw userdata.
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Each RegVar pairs a getter with a setter. A null setter, as for IsOnGround and
        // IsInWater, leaves that property readable but not writable from Lua.
        L.RegVar("isWalkFree", get_isWalkFree, set_isWalkFree);
        L.RegVar("enableQingGong", get_enableQingGong, set_enableQingGong);
        L.RegVar("checkBuilding", get_checkBuilding, set_checkBuilding);
        // heightDifference is a static member of MoveableObject, so reading or writing it through
        // any instance reaches the same single value.
        L.RegVar("heightDifference", get_heightDifference, set_heightDifference);
        L.RegVar("IsOnGround", get_IsOnGround, null);
        L.RegVar("JumpHorizonSpeed", get_JumpHorizonSpeed, set_JumpHorizonSpeed);
        L.RegVar("SetFlyHeight", get_SetFlyHeight, set_SetFlyHeight);
        L.RegVar("MinFlyHeight", get_MinFlyHeight, set_MinFlyHeight);
        L.RegVar("MaxFlyHeight", get_MaxFlyHeight, set_MaxFlyHeight);
        L.RegVar("IsFly", get_IsFly, set_IsFly);
        L.RegVar("CheckWater", get_CheckWater, set_CheckWater);
        L.RegVar("WaterHeight", get_WaterHeight, set_WaterHeight);
        L.RegVar("IsInWater", get_IsInWater, null);
        L.EndClass();
    }

    /// <summary>
    /// Every instance callback uses this helper. CheckObject checks that slot 1 holds a
    /// MoveableObject and raises a Lua error otherwise. That check catches a call written with '.'
    /// instead of ':', where slot 1 would hold the first real argument.
    /// </summary>
    static MoveableObject CheckSelf(IntPtr L)
    {
        return (MoveableObject)ToLua.CheckObject(L, 1, typeof(MoveableObject));
    }

    /// <summary>
    /// The attribute lets native code call this static method as a Lua C function under
    /// ahead-of-time compilation, where only methods marked this way can be handed to native code.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Reset(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:Reset");
            // Exactly one stack value, the receiver, is required, so an extra argument is rejected
            // rather than ignored.
            ToLua.CheckArgsCount(L, 1);
            MoveableObject obj = CheckSelf(L);
            obj.Reset();
            ToLuaProfile.AddProfileEndSample();
            // The return value is the number of results left for Lua, so zero means the Lua call
            // yields nothing.
            return 0;
        }
        catch (Exception e)
        {
            // The C# exception becomes a Lua error raised on this state, so the script sees an
            // ordinary error carrying the exception message.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int FixToGround(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:FixToGround");
            // Two stack values are required here: the receiver and a position.
            ToLua.CheckArgsCount(L, 2);
            MoveableObject obj = CheckSelf(L);
            // ToVector3 reads the Lua Vector3 in slot 2 into a Unity Vector3 struct.
            Vector3 position = ToLua.ToVector3(L, 2);
            Vector3 result = obj.FixToGround(position);
            // Pushing the adjusted Vector3 and returning 1 makes it the call's single Lua result,
            // as in local p = obj:FixToGround(pos).
            ToLua.Push(L, result);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetRotateCallback(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:SetRotateCallback");
            ToLua.CheckArgsCount(L, 2);
            MoveableObject obj = CheckSelf(L);
            // The Lua function in slot 2 is wrapped as an Action<int>, so C# code can later invoke
            // it with one integer argument.
            Action<int> callback = ToLua.CheckDelegate<Action<int>>(L, 2);
            obj.SetRotateCallback(callback);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetMoveCallback(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:SetMoveCallback");
            ToLua.CheckArgsCount(L, 2);
            MoveableObject obj = CheckSelf(L);
            // The move callback goes through the same conversion to Action<int> as the rotate
            // callback. Lua must pass a function here, or the conversion raises an error before
            // SetMoveCallback runs.
            Action<int> callback = ToLua.CheckDelegate<Action<int>>(L, 2);
            obj.SetMoveCallback(callback);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetOffset(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:SetOffset");
            ToLua.CheckArgsCount(L, 2);
            MoveableObject obj = CheckSelf(L);
            // A call such as obj:SetOffset(Vector3.New(0, 1, 0)) arrives with the offset vector in
            // slot 2.
            Vector3 offset = ToLua.ToVector3(L, 2);
            obj.SetOffset(offset);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetOffsetY(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:GetOffsetY");
            ToLua.CheckArgsCount(L, 1);
            MoveableObject obj = CheckSelf(L);
            float result = obj.GetOffsetY();
            // The float result is widened to a Lua number, and returning 1 yields it as the call's
            // only result.
            LuaDLL.lua_pushnumber(L, result);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetOffset(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:GetOffset");
            ToLua.CheckArgsCount(L, 1);
            MoveableObject obj = CheckSelf(L);
            Vector3 result = obj.GetOffset();
            // Unlike GetOffsetY, this pushes a whole Vector3 rather than a single number.
            ToLua.Push(L, result);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetFlyOffset(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:SetFlyOffset");
            ToLua.CheckArgsCount(L, 2);
            MoveableObject obj = CheckSelf(L);
            // It takes the same argument shape as SetOffset but forwards the vector to the fly
            // offset.
            Vector3 offset = ToLua.ToVector3(L, 2);
            obj.SetFlyOffset(offset);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetPosition(IntPtr L)
    {
        try
        {
            // The "create_override" sample label marks one of the entry points that dispatch
            // between overloads by argument count.
            ToLuaProfile.AddProfileBeginSample("l2c:create_override SetPosition");
            // lua_gettop returns the number of values on the stack, receiver included, and that
            // number alone selects the overload.
            int count = LuaDLL.lua_gettop(L);
            // Two values mean obj:SetPosition(vec), that is the receiver plus one Vector3.
            if (count == 2)
            {
                MoveableObject obj = CheckSelf(L);
                Vector3 position = ToLua.ToVector3(L, 2);
                obj.SetPosition(position);
                ToLuaProfile.AddProfileEndSample();
                return 0;
            }
            // Four values mean obj:SetPosition(x, y, z). For example, obj:SetPosition(1, 2, 3)
            // arrives here with 1, 2 and 3 in slots 2 to 4.
            if (count == 4)
            {
                MoveableObject obj = CheckSelf(L);
                // luaL_checknumber raises a Lua error for a non-number argument. The cast then
                // narrows the Lua double to a float.
                float x = (float)LuaDLL.luaL_checknumber(L, 2);
                float y = (float)LuaDLL.luaL_checknumber(L, 3);
                float z = (float)LuaDLL.luaL_checknumber(L, 4);
                obj.SetPosition(x, y, z);
                ToLuaProfile.AddProfileEndSample();
                return 0;
            }
            // Any other count, such as three or five values, ends in a Lua error that names the
            // method.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: MoveableObject.SetPosition");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetRotation(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:create_override SetRotation");
            int count = LuaDLL.lua_gettop(L);
            // In the two-value form, slot 2 is read as a Quaternion rather than as three angles.
            if (count == 2)
            {
                MoveableObject obj = CheckSelf(L);
                // ToQuaternion reads the Lua Quaternion value into a Unity Quaternion struct.
                Quaternion rotation = ToLua.ToQuaternion(L, 2);
                obj.SetRotation(rotation);
                ToLuaProfile.AddProfileEndSample();
                return 0;
            }
            // In the four-value form, the three numbers go to the three-float overload as separate
            // arguments.
            if (count == 4)
            {
                MoveableObject obj = CheckSelf(L);
                float x = (float)LuaDLL.luaL_checknumber(L, 2);
                float y = (float)LuaDLL.luaL_checknumber(L, 3);
                float z = (float)LuaDLL.luaL_checknumber(L, 4);
                obj.SetRotation(x, y, z);
                ToLuaProfile.AddProfileEndSample();
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: MoveableObject.SetRotation");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetRotationOffset(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:create_override SetRotationOffset");
            int count = LuaDLL.lua_gettop(L);
            // Here, unlike SetRotation, the single-argument form takes a Vector3, so both
            // overloads carry exactly three components.
            if (count == 2)
            {
                MoveableObject obj = CheckSelf(L);
                Vector3 euler = ToLua.ToVector3(L, 2);
                obj.SetRotationOffset(euler);
                ToLuaProfile.AddProfileEndSample();
                return 0;
            }
            if (count == 4)
            {
                MoveableObject obj = CheckSelf(L);
                float x = (float)LuaDLL.luaL_checknumber(L, 2);
                float y = (float)LuaDLL.luaL_checknumber(L, 3);
                float z = (float)LuaDLL.luaL_checknumber(L, 4);
                obj.SetRotationOffset(x, y, z);
                ToLuaProfile.AddProfileEndSample();
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: MoveableObject.SetRotationOffset");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetRotationX(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:SetRotationX");
            ToLua.CheckArgsCount(L, 2);
            MoveableObject obj = CheckSelf(L);
            // Only one component is supplied, narrowed from the Lua double to a float.
            float x = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.SetRotationX(x);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int RotateTo(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:create_override RotateTo");
            int count = LuaDLL.lua_gettop(L);
            // Three values mean the receiver, a target Vector3 and a time, as in obj:RotateTo(v,
            // 0.5).
            if (count == 3)
            {
                MoveableObject obj = CheckSelf(L);
                Vector3 euler = ToLua.ToVector3(L, 2);
                float time = (float)LuaDLL.luaL_checknumber(L, 3);
                obj.RotateTo(euler, time);
                ToLuaProfile.AddProfileEndSample();
                return 0;
            }
            // Five values mean the receiver, x, y, z and time. For example, obj:RotateTo(0, 90, 0,
            // 0.5) puts 0.5 in slot 5.
            if (count == 5)
            {
                MoveableObject obj = CheckSelf(L);
                float x = (float)LuaDLL.luaL_checknumber(L, 2);
                float y = (float)LuaDLL.luaL_checknumber(L, 3);
                float z = (float)LuaDLL.luaL_checknumber(L, 4);
                float time = (float)LuaDLL.luaL_checknumber(L, 5);
                obj.RotateTo(x, y, z, time);
                ToLuaProfile.AddProfileEndSample();
                return 0;
            }
            // A four-value call reaches this error even though four is valid for SetRotation, so
            // the time argument cannot be left out.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: MoveableObject.RotateTo");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int StopRotate(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:StopRotate");
            ToLua.CheckArgsCount(L, 1);
            MoveableObject obj = CheckSelf(L);
            obj.StopRotate();
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int MoveTo(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:create_override MoveTo");
            int count = LuaDLL.lua_gettop(L);
            // Three values mean the receiver, a destination Vector3 and a duration.
            if (count == 3)
            {
                MoveableObject obj = CheckSelf(L);
                Vector3 position = ToLua.ToVector3(L, 2);
                float duration = (float)LuaDLL.luaL_checknumber(L, 3);
                obj.MoveTo(position, duration);
                ToLuaProfile.AddProfileEndSample();
                return 0;
            }
            // Five values mean the receiver, x, y, z and time, which are forwarded to the overload
            // taking four floats.
            if (count == 5)
            {
                MoveableObject obj = CheckSelf(L);
                float x = (float)LuaDLL.luaL_checknumber(L, 2);
                float y = (float)LuaDLL.luaL_checknumber(L, 3);
                float z = (float)LuaDLL.luaL_checknumber(L, 4);
                float time = (float)LuaDLL.luaL_checknumber(L, 5);
                obj.MoveTo(x, y, z, time);
                ToLuaProfile.AddProfileEndSample();
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: MoveableObject.MoveTo");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int StopMove(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:StopMove");
            ToLua.CheckArgsCount(L, 1);
            MoveableObject obj = CheckSelf(L);
            obj.StopMove();
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Height(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:create_override Height");
            int count = LuaDLL.lua_gettop(L);
            // Two values mean the receiver plus from. The position then defaults to
            // default(Vector3), which is (0, 0, 0), so obj:Height(1) behaves like obj:Height(1,
            // Vector3.zero).
            if (count == 2)
            {
                MoveableObject obj = CheckSelf(L);
                // The (int) cast truncates toward zero, so a Lua value of 2.9 becomes 2 and -1.5
                // becomes -1.
                int from = (int)LuaDLL.luaL_checknumber(L, 2);
                float result = obj.Height(from, default(Vector3));
                LuaDLL.lua_pushnumber(L, result);
                ToLuaProfile.AddProfileEndSample();
                return 1;
            }
            // Three values add an explicit position in slot 3, which replaces the zero vector.
            if (count == 3)
            {
                MoveableObject obj = CheckSelf(L);
                int from = (int)LuaDLL.luaL_checknumber(L, 2);
                Vector3 position = ToLua.ToVector3(L, 3);
                float result = obj.Height(from, position);
                LuaDLL.lua_pushnumber(L, result);
                ToLuaProfile.AddProfileEndSample();
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: MoveableObject.Height");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetEnterWaterCallBack(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:SetEnterWaterCallBack");
            ToLua.CheckArgsCount(L, 2);
            MoveableObject obj = CheckSelf(L);
            // The Lua function in slot 2 is wrapped as an Action<bool>, so C# can call it back
            // with one boolean.
            Action<bool> callback = ToLua.CheckDelegate<Action<bool>>(L, 2);
            obj.SetEnterWaterCallBack(callback);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetStateChangeCallBack(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:SetStateChangeCallBack");
            ToLua.CheckArgsCount(L, 2);
            MoveableObject obj = CheckSelf(L);
            // The delegate takes a QingGongState, so the Lua function receives that enum value as
            // its argument when C# invokes it.
            Action<QingGongState> callback = ToLua.CheckDelegate<Action<QingGongState>>(L, 2);
            obj.SetStateChangeCallBack(callback);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Jump(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:Jump");
            ToLua.CheckArgsCount(L, 2);
            MoveableObject obj = CheckSelf(L);
            // CheckObject<ActorQingGongObject> raises a Lua error unless slot 2 holds that type.
            ActorQingGongObject qingGongObject = ToLua.CheckObject<ActorQingGongObject>(L, 2);
            obj.Jump(qingGongObject);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SimpleJump(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:create_override SimpleJump");
            int count = LuaDLL.lua_gettop(L);
            // Three values mean the receiver, the jump object and an end position, and knockup is
            // passed as false.
            if (count == 3)
            {
                MoveableObject obj = CheckSelf(L);
                ActorQingGongObject qingGongObject = ToLua.CheckObject<ActorQingGongObject>(L, 2);
                Vector3 endpos = ToLua.ToVector3(L, 3);
                obj.SimpleJump(qingGongObject, endpos, false);
                ToLuaProfile.AddProfileEndSample();
                return 0;
            }
            // Four values add the knockup flag in slot 4. luaL_checkboolean requires a real
            // boolean there, so nil or a number raises an error.
            if (count == 4)
            {
                MoveableObject obj = CheckSelf(L);
                ActorQingGongObject qingGongObject = ToLua.CheckObject<ActorQingGongObject>(L, 2);
                Vector3 endpos = ToLua.ToVector3(L, 3);
                bool knockup = LuaDLL.luaL_checkboolean(L, 4);
                obj.SimpleJump(qingGongObject, endpos, knockup);
                ToLuaProfile.AddProfileEndSample();
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: MoveableObject.SimpleJump");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ForceLanding(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:ForceLanding");
            ToLua.CheckArgsCount(L, 1);
            MoveableObject obj = CheckSelf(L);
            obj.ForceLanding();
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int StopQinggong(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:StopQinggong");
            ToLua.CheckArgsCount(L, 1);
            MoveableObject obj = CheckSelf(L);
            obj.StopQinggong();
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int AdjustMoveMent(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:AdjustMoveMent");
            // Three values come in a fixed order: the receiver, then speedH in slot 2 and speed in
            // slot 3. Swapping them in Lua would swap the two speeds with no error.
            ToLua.CheckArgsCount(L, 3);
            MoveableObject obj = CheckSelf(L);
            float speedH = (float)LuaDLL.luaL_checknumber(L, 2);
            float speed = (float)LuaDLL.luaL_checknumber(L, 3);
            obj.AdjustMoveMent(speedH, speed);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetQingGongTarget(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:SetQingGongTarget");
            ToLua.CheckArgsCount(L, 2);
            MoveableObject obj = CheckSelf(L);
            // The target position is read the same way as the other Vector3 arguments, from slot
            // 2.
            Vector3 position = ToLua.ToVector3(L, 2);
            obj.SetQingGongTarget(position);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetGravityMultiplier(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:SetGravityMultiplier");
            ToLua.CheckArgsCount(L, 2);
            MoveableObject obj = CheckSelf(L);
            // The single float argument follows the receiver and is narrowed from the Lua double.
            float multiplier = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.SetGravityMultiplier(multiplier);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetGridFindWay(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:SetGridFindWay");
            // This is a static call, so exactly one value is expected and slot 1 is the
            // GridFindWay itself. Lua must call MoveableObject.SetGridFindWay(fw); the ':' form
            // adds a second value and fails the count check.
            ToLua.CheckArgsCount(L, 1);
            GridFindWay findWay = (GridFindWay)ToLua.CheckObject(L, 1, typeof(GridFindWay));
            // The call is made on the type, not on any instance read from the stack.
            MoveableObject.SetGridFindWay(findWay);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetLogicMap(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:SetLogicMap");
            // This static call takes four values with no receiver, so the bounds occupy slots 1 to
            // 4.
            ToLua.CheckArgsCount(L, 4);
            // Each bound is truncated toward zero by the (int) cast. For example, SetLogicMap(0.5,
            // 0, 99.9, 50) passes 0, 0, 99 and 50.
            int minx = (int)LuaDLL.luaL_checknumber(L, 1);
            int miny = (int)LuaDLL.luaL_checknumber(L, 2);
            int maxx = (int)LuaDLL.luaL_checknumber(L, 3);
            int maxy = (int)LuaDLL.luaL_checknumber(L, 4);
            MoveableObject.SetLogicMap(minx, miny, maxx, maxy);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetDrag(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:SetDrag");
            ToLua.CheckArgsCount(L, 2);
            MoveableObject obj = CheckSelf(L);
            // The drag value is narrowed from the Lua double to a float.
            float drag = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.SetDrag(drag);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int JumpFormAir(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:create_override JumpFormAir");
            int count = LuaDLL.lua_gettop(L);
            // Four values mean the receiver, vjump, startpos and the jump object, and vSpeed is
            // passed as 0.
            if (count == 4)
            {
                MoveableObject obj = CheckSelf(L);
                float vjump = (float)LuaDLL.luaL_checknumber(L, 2);
                Vector3 startpos = ToLua.ToVector3(L, 3);
                ActorQingGongObject qingGongObject = ToLua.CheckObject<ActorQingGongObject>(L, 4);
                obj.JumpFormAir(vjump, startpos, qingGongObject, 0f);
                ToLuaProfile.AddProfileEndSample();
                return 0;
            }
            // Five values add vSpeed in slot 5. The jump object comes before vSpeed, so the
            // optional number is always last.
            if (count == 5)
            {
                MoveableObject obj = CheckSelf(L);
                float vjump = (float)LuaDLL.luaL_checknumber(L, 2);
                Vector3 startpos = ToLua.ToVector3(L, 3);
                ActorQingGongObject qingGongObject = ToLua.CheckObject<ActorQingGongObject>(L, 4);
                float vSpeed = (float)LuaDLL.luaL_checknumber(L, 5);
                obj.JumpFormAir(vjump, startpos, qingGongObject, vSpeed);
                ToLuaProfile.AddProfileEndSample();
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: MoveableObject.JumpFormAir");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetIsRotating(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:GetIsRotating");
            ToLua.CheckArgsCount(L, 1);
            MoveableObject obj = CheckSelf(L);
            bool result = obj.GetIsRotating();
            // The result is pushed as a Lua boolean, so it works directly in an if test.
            LuaDLL.lua_pushboolean(L, result);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetIsKeepGroundH(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:SetIsKeepGroundH");
            ToLua.CheckArgsCount(L, 2);
            MoveableObject obj = CheckSelf(L);
            // luaL_checkboolean rejects nil and numbers here, so Lua must pass true or false
            // explicitly.
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            obj.SetIsKeepGroundH(value);
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:op_Equality");
            ToLua.CheckArgsCount(L, 2);
            // Both operands are cast to UnityEngine.Object, so a value of any other type throws
            // and is reported through the catch block.
            UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Unity's overloaded == is used here. A destroyed object therefore compares equal to
            // null, and two wrappers of the same object compare equal.
            bool result = left == right;
            LuaDLL.lua_pushboolean(L, result);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_isWalkFree(IntPtr L)
    {
        // o is declared outside the try so the catch block can pass it to the error path. It is
        // still null if slot 1 held nil.
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get MoveableObject.isWalkFree");
            // ToObject does no type check. A value in slot 1 that is not a MoveableObject fails at
            // the cast below and is reported through the catch block.
            o = ToLua.ToObject(L, 1);
            MoveableObject obj = (MoveableObject)o;
            bool value = obj.isWalkFree;
            LuaDLL.lua_pushboolean(L, value);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            // The receiver and a nil-index message go to the error path, so a nil receiver can be
            // reported as indexing a nil value rather than as a bare exception.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index isWalkFree on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_enableQingGong(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get MoveableObject.enableQingGong");
            o = ToLua.ToObject(L, 1);
            MoveableObject obj = (MoveableObject)o;
            bool value = obj.enableQingGong;
            LuaDLL.lua_pushboolean(L, value);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableQingGong on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_checkBuilding(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get MoveableObject.checkBuilding");
            o = ToLua.ToObject(L, 1);
            MoveableObject obj = (MoveableObject)o;
            bool value = obj.checkBuilding;
            LuaDLL.lua_pushboolean(L, value);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index checkBuilding on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_heightDifference(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get MoveableObject.heightDifference");
            // The field is static, so no receiver is read, and the value is the same whatever the
            // lookup started from.
            LuaDLL.lua_pushnumber(L, MoveableObject.heightDifference);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            // No receiver object is involved, so the plain exception overload is used.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_IsOnGround(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get MoveableObject.IsOnGround");
            o = ToLua.ToObject(L, 1);
            MoveableObject obj = (MoveableObject)o;
            // No setter is registered for this property, so Lua can read it but not assign it.
            bool value = obj.IsOnGround;
            LuaDLL.lua_pushboolean(L, value);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOnGround on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_JumpHorizonSpeed(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get MoveableObject.JumpHorizonSpeed");
            o = ToLua.ToObject(L, 1);
            MoveableObject obj = (MoveableObject)o;
            // lua_pushnumber widens the float to the double that Lua stores.
            float value = obj.JumpHorizonSpeed;
            LuaDLL.lua_pushnumber(L, value);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index JumpHorizonSpeed on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SetFlyHeight(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get MoveableObject.SetFlyHeight");
            o = ToLua.ToObject(L, 1);
            MoveableObject obj = (MoveableObject)o;
            // Despite the Set prefix, this reads a property rather than calling a method, so Lua
            // writes obj.SetFlyHeight without parentheses.
            float value = obj.SetFlyHeight;
            LuaDLL.lua_pushnumber(L, value);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index SetFlyHeight on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_MinFlyHeight(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get MoveableObject.MinFlyHeight");
            o = ToLua.ToObject(L, 1);
            MoveableObject obj = (MoveableObject)o;
            // This bound is read on its own, and nothing in this wrapper relates it to
            // MaxFlyHeight.
            float value = obj.MinFlyHeight;
            LuaDLL.lua_pushnumber(L, value);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinFlyHeight on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_MaxFlyHeight(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get MoveableObject.MaxFlyHeight");
            o = ToLua.ToObject(L, 1);
            MoveableObject obj = (MoveableObject)o;
            float value = obj.MaxFlyHeight;
            LuaDLL.lua_pushnumber(L, value);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxFlyHeight on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_IsFly(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get MoveableObject.IsFly");
            o = ToLua.ToObject(L, 1);
            MoveableObject obj = (MoveableObject)o;
            bool value = obj.IsFly;
            LuaDLL.lua_pushboolean(L, value);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFly on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_CheckWater(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get MoveableObject.CheckWater");
            o = ToLua.ToObject(L, 1);
            MoveableObject obj = (MoveableObject)o;
            bool value = obj.CheckWater;
            LuaDLL.lua_pushboolean(L, value);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CheckWater on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_WaterHeight(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get MoveableObject.WaterHeight");
            o = ToLua.ToObject(L, 1);
            MoveableObject obj = (MoveableObject)o;
            // The water height reaches Lua as a plain number widened from float.
            float value = obj.WaterHeight;
            LuaDLL.lua_pushnumber(L, value);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index WaterHeight on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_IsInWater(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:get MoveableObject.IsInWater");
            o = ToLua.ToObject(L, 1);
            MoveableObject obj = (MoveableObject)o;
            // Like IsOnGround, this has no setter in Register, so Lua can only read it.
            bool value = obj.IsInWater;
            LuaDLL.lua_pushboolean(L, value);
            ToLuaProfile.AddProfileEndSample();
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInWater on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_isWalkFree(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set MoveableObject isWalkFree");
            o = ToLua.ToObject(L, 1);
            MoveableObject obj = (MoveableObject)o;
            // In an assignment obj.isWalkFree = v, the object sits in slot 1 and the new value in
            // slot 2. A non-boolean raises an error before anything is written.
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            obj.isWalkFree = value;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index isWalkFree on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_enableQingGong(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set MoveableObject enableQingGong");
            o = ToLua.ToObject(L, 1);
            MoveableObject obj = (MoveableObject)o;
            // The same slot order applies: the object first, then a boolean that luaL_checkboolean
            // requires.
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            obj.enableQingGong = value;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index enableQingGong on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_checkBuilding(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set MoveableObject checkBuilding");
            o = ToLua.ToObject(L, 1);
            MoveableObject obj = (MoveableObject)o;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            obj.checkBuilding = value;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index checkBuilding on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_heightDifference(IntPtr L)
    {
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set MoveableObject heightDifference");
            // The value is read from slot 2 and slot 1 is never checked, so the assignment must
            // come through an indexing call that places its receiver or table in slot 1.
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            // Writing the static field changes the value that every instance reads through
            // heightDifference.
            MoveableObject.heightDifference = value;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_JumpHorizonSpeed(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set MoveableObject JumpHorizonSpeed");
            o = ToLua.ToObject(L, 1);
            MoveableObject obj = (MoveableObject)o;
            // The speed is narrowed from the Lua double to a float before it is assigned.
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.JumpHorizonSpeed = value;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index JumpHorizonSpeed on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_SetFlyHeight(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set MoveableObject SetFlyHeight");
            o = ToLua.ToObject(L, 1);
            MoveableObject obj = (MoveableObject)o;
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            // This is a plain property write to SetFlyHeight, not a method call.
            obj.SetFlyHeight = value;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index SetFlyHeight on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_MinFlyHeight(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set MoveableObject MinFlyHeight");
            o = ToLua.ToObject(L, 1);
            MoveableObject obj = (MoveableObject)o;
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            // Each fly-height bound is written on its own, and nothing here relates the new value
            // to MaxFlyHeight.
            obj.MinFlyHeight = value;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinFlyHeight on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_MaxFlyHeight(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set MoveableObject MaxFlyHeight");
            o = ToLua.ToObject(L, 1);
            MoveableObject obj = (MoveableObject)o;
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            // As with MinFlyHeight, this bound is written without reference to the other.
            obj.MaxFlyHeight = value;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxFlyHeight on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_IsFly(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set MoveableObject IsFly");
            o = ToLua.ToObject(L, 1);
            MoveableObject obj = (MoveableObject)o;
            // The flag requires a boolean, so assigning nil to clear it raises an error instead.
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            obj.IsFly = value;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFly on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_CheckWater(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set MoveableObject CheckWater");
            o = ToLua.ToObject(L, 1);
            MoveableObject obj = (MoveableObject)o;
            // The new value must be a real boolean, checked before the property is touched.
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            obj.CheckWater = value;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CheckWater on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_WaterHeight(IntPtr L)
    {
        object o = null;
        try
        {
            ToLuaProfile.AddProfileBeginSample("l2c:set MoveableObject WaterHeight");
            o = ToLua.ToObject(L, 1);
            MoveableObject obj = (MoveableObject)o;
            // The water height is narrowed from the Lua double to a float before the write.
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.WaterHeight = value;
            ToLuaProfile.AddProfileEndSample();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index WaterHeight on a nil value");
        }
    }
}
