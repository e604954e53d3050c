// The base of the generated DelegateFactory: the factory signature, the table Register fills and the instance its factories live on.
using System;
using System.Collections.Generic;
using LuaInterface;

public partial class DelegateFactory
{
    public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);

    public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();

    static DelegateFactory factory = new DelegateFactory();
}
