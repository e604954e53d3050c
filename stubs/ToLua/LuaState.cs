// Stand-in for tolua's LuaState: a real Lua 5.1 state; tolua's C registration (modules, classes, enums, static libs, preloads) and its object table are written here in C#.
using System;
using System.Collections.Generic;
using System.Text;

namespace LuaInterface
{
    public partial class LuaState : IDisposable
    {
        public IntPtr L;
        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        static readonly List<LuaState> stateList = new List<LuaState>();
        readonly Dictionary<Type, int> metaRefs = new Dictionary<Type, int>();
        readonly Dictionary<Type, int> pushRefs = new Dictionary<Type, int>();
        readonly Stack<int> modules = new Stack<int>();
        readonly Stack<string> moduleNames = new Stack<string>();
        readonly Stack<int> classes = new Stack<int>();
        readonly List<object> objects = new List<object>();
        readonly Stack<int> freeIds = new Stack<int>();
        readonly Dictionary<object, int> objectIds = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        int uboxRef, objectMeta;
        internal readonly System.Collections.Concurrent.ConcurrentQueue<int> unrefs = new System.Collections.Concurrent.ConcurrentQueue<int>();

        const string Boot = @"
local ERR, rawget, rawset, rawequal, type, error, select, setmetatable, getmetatable, tostring = {}, rawget, rawset, rawequal, type, error, select, setmetatable, getmetatable, tostring
local reg = ...
reg.tolua_err = ERR
local getinfo = debug.getinfo
local function where()
  for l = 3, 20 do
    local i = getinfo(l, 'Sl')
    if not i then break end
    if i.currentline > 0 and i.source ~= '=tolua' then return i.short_src .. ':' .. i.currentline .. ': ' end
  end
  return ''
end
local function chk(...) if rawequal((...), ERR) then error(where() .. tostring((select(2, ...))), 0) end return ... end
reg.tolua_wrap = function(f) return function(...) return chk(f(...)) end end
local classes = {}
local function base(c)
  local b = rawget(c, '.base') if b then return b end
  local names = rawget(c, '.bases')
  if names then for i = 1, #names do b = classes[names[i]] if b then if i == 1 then rawset(c, '.base', b) end return b end end end
end
local function index(obj, k)
  local c, num = getmetatable(obj), type(k) == 'number'
  while c do
    if num then local g = rawget(c, '.geti') if g then return g(obj, k) end
    else
      local v = rawget(c, k) if v ~= nil then return v end
      local g = rawget(c, '.get') g = g and g[k] if g then return g(obj) end
    end
    c = base(c)
  end
end
local function newindex(obj, k, v)
  local c, num = getmetatable(obj), type(k) == 'number'
  while c do
    local s = rawget(c, num and '.seti' or '.set')
    if num then if s then return s(obj, k, v) end else s = s and s[k] if s then return s(obj, v) end end
    c = base(c)
  end
  error('field or property ' .. tostring(k) .. ' does not exist', 2)
end
local function sindex(t, k)
  local c = t
  while c do
    local v = rawget(c, k) if v ~= nil then return v end
    local g = rawget(c, '.get') g = g and g[k] if g then return g(t) end
    c = base(c)
  end
end
local function snewindex(t, k, v)
  local c = t
  while c do
    local s = rawget(c, '.set') s = s and s[k] if s then return s(t, v) end
    c = base(c)
  end
  rawset(t, k, v)
end
local smeta = {__index = sindex, __newindex = snewindex, __call = function(t, ...) local n = sindex(t, 'New') if n then return n(...) end error('no constructor for ' .. tostring(rawget(t, '.name')), 2) end}
local mmeta = {__index = function(t, k)
  local n = rawget(t, '.name')
  if n and type(k) == 'string' and package.preload[n .. '.' .. k] then return require(n .. '.' .. k) end
end}
reg.tolua_newclass = function(mod, name, key, bases, isclass)
  local c = rawget(mod, name)
  if type(c) ~= 'table' then c = {} rawset(mod, name, c) end
  rawset(c, '.get', rawget(c, '.get') or {}) rawset(c, '.set', rawget(c, '.set') or {})
  rawset(c, '.name', key or name) rawset(c, '.bases', bases)
  if isclass then
    rawset(c, '__index', index) rawset(c, '__newindex', newindex) rawset(c, '__gc', reg.tolua_gc)
    if rawget(c, '__tostring') == nil then rawset(c, '__tostring', reg.tolua_tostring) end
  end
  setmetatable(c, smeta)
  if key then classes[key] = c end
  return c
end
reg.tolua_newmodule = function(p, name, full)
  local m = rawget(p, name)
  if type(m) ~= 'table' then m = setmetatable({['.name'] = full}, mmeta) rawset(p, name, m) end
  return m
end
reg.tolua_bindthis = function(obj, g, s)
  return setmetatable({}, {__index = function(_, k) return g(obj, k) end, __newindex = function(_, k, v) s(obj, k, v) end})
end
reg.tolua_traceback = function(msg) return debug.traceback(tostring(msg), 2) end
";

        public LuaState()
        {
            L = LuaDLL.luaL_newstate();
            LuaDLL.luaL_openlibs(L);
            lock (states) { states[L] = this; stateList.Add(this); }
            LuaDLL.lua_pushnumber(L, stateList.Count);
            LuaDLL.lua_setfield(L, LuaDLL.LUA_REGISTRYINDEX, "tolua_state");
            byte[] boot = Encoding.UTF8.GetBytes(Boot);
            LuaDLL.luaL_loadbuffer(L, boot, (UIntPtr)boot.Length, "=tolua");
            LuaDLL.lua_pushvalue(L, LuaDLL.LUA_REGISTRYINDEX);
            if (LuaDLL.lua_pcall(L, 1, 0, 0) != 0) throw new LuaException(LuaDLL.lua_tostring(L, -1));
            LuaDLL.tolua_pushcfunction(L, Collect);
            LuaDLL.lua_setfield(L, LuaDLL.LUA_REGISTRYINDEX, "tolua_gc");
            LuaDLL.tolua_pushcfunction(L, ToLua.op_ToString);
            LuaDLL.lua_setfield(L, LuaDLL.LUA_REGISTRYINDEX, "tolua_tostring");
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "v");
            LuaDLL.lua_setfield(L, -2, "__mode");
            LuaDLL.lua_setmetatable(L, -2);
            uboxRef = LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX);
            LuaDLL.tolua_pushcfunction(L, Print);
            LuaDLL.lua_setglobal(L, "print");
            LuaDLL.lua_getglobal(L, "package");
            LuaDLL.lua_getfield(L, -1, "loaders");
            for (int i = LuaDLL.lua_objlen_int(L, -1); i >= 2; i--)
            {
                LuaDLL.lua_rawgeti(L, -1, i);
                LuaDLL.lua_rawseti(L, -2, i + 1);
            }
            LuaDLL.tolua_pushcfunction(L, Loader);
            LuaDLL.lua_rawseti(L, -2, 2);
            LuaDLL.lua_settop(L, 0);
            LuaDLL.lua_newtable(L);
            modules.Push(LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX));
            moduleNames.Push(null);
            scopes.Push(modules.Peek());
            BeginClass(typeof(object), null, "object");
            EndClass();
            objectMeta = metaRefs[typeof(object)];
            BeginClass(typeof(Delegate), typeof(object), "Delegate");
            RegFunction("__call", DelegateCall);
            EndClass();
            BeginClass(typeof(Array), typeof(object), "Array");
            RegFunction(".geti", ArrayGet);
            RegFunction(".seti", ArraySet);
            RegVar("Length", ArrayLength, null);
            EndClass();
            BeginClass(typeof(EventObject), typeof(object), "EventObject");
            RegFunction("__add", EventObject.op_Add);
            RegFunction("__sub", EventObject.op_Sub);
            EndClass();
            EndModule();
        }
    }
}
