// Stand-in for xLua's runtime: ObjectTranslator (C# <-> Lua values, per-type metatables, reflection binding),
// ObjectTranslatorPool and Utils (the registration calls of the generated wraps).
// Every C# function reaches Lua through Entry(): it runs the function, and if luaL_error recorded a message (or the
// function threw) it returns an error marker that the Lua-side wrapper turns into error(); no longjmp crosses C# code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public class ObjectTranslatorPool
    {
        public static ObjectTranslatorPool Instance { get; } = new ObjectTranslatorPool();
        readonly Dictionary<IntPtr, ObjectTranslator> map = new Dictionary<IntPtr, ObjectTranslator>();

        public void Add(IntPtr L, ObjectTranslator translator) { lock (map) map[L] = translator; }
        public void Remove(IntPtr L) { lock (map) map.Remove(L); }

        public ObjectTranslator Find(IntPtr L)
        {
            ObjectTranslator t;
            lock (map) if (map.TryGetValue(L, out t)) return t;
            LuaAPI.lua_rawgeti(L, LuaAPI.LUA_REGISTRYINDEX, LuaAPI.LUA_RIDX_MAINTHREAD);
            IntPtr main = LuaAPI.lua_tothread(L, -1);
            LuaAPI.lua_pop(L, 1);
            lock (map) return map.TryGetValue(main, out t) ? t : null;
        }
    }

    public static class Utils
    {
        public const int OBJ_META_IDX = -4, METHOD_IDX = -3, GETTER_IDX = -2, SETTER_IDX = -1;
        public const int CLS_IDX = -4, CLS_META_IDX = -3, CLS_GETTER_IDX = -2, CLS_SETTER_IDX = -1;

        // Pushes the object metatable, methods, getters and setters tables.
        public static void BeginObjectRegister(Type type, IntPtr L, ObjectTranslator translator, int meta_count, int method_count,
            int getter_count, int setter_count, int type_id = -1)
        {
            // The type, translator and type_id arguments are ignored and four plain tables are
            // created. Real xLua creates the object metatable itself here, with luaL_newmetatable
            // under the type's full name or from the registry slot of type_id.
            LuaAPI.lua_checkstack(L, 10);
            LuaAPI.lua_createtable(L, 0, meta_count + 4);
            LuaAPI.lua_createtable(L, 0, method_count);
            LuaAPI.lua_createtable(L, 0, getter_count);
            LuaAPI.lua_createtable(L, 0, setter_count);
        }

        /// <summary>
        /// base_type is ignored. The indexers built in EndObjectRegister find base-type members
        /// lazily through Type.BaseType, while real xLua passes base_type into the generated
        /// indexer.
        /// </summary>
        public static void EndObjectRegister(Type type, IntPtr L, ObjectTranslator translator, lua_CSFunction csIndexer,
            lua_CSFunction csNewIndexer, Type base_type, lua_CSFunction arrayIndexer, lua_CSFunction arrayNewIndexer)
            => translator.EndObjectRegister(type, L, csIndexer, csNewIndexer, arrayIndexer, arrayNewIndexer);

        // Pushes the class table, its metatable (whose __call is the creator), class getters and class setters.
        public static void BeginClassRegister(Type type, IntPtr L, lua_CSFunction creator, int class_field_count,
            int static_getter_count, int static_setter_count)
        {
            // Real xLua also stores the type under UnderlyingSystemType in the class table at this
            // point. This stub adds that field only in ReflectClass, so a class table built by a
            // generated wrap lacks it, and typeof() falls through to the base-class lookup.
            LuaAPI.lua_checkstack(L, 10);
            LuaAPI.lua_createtable(L, 0, class_field_count);
            LuaAPI.lua_createtable(L, 0, 3);
            LuaAPI.lua_createtable(L, 0, static_getter_count);
            LuaAPI.lua_createtable(L, 0, static_setter_count);
            if (creator != null) RegisterFunc(L, CLS_META_IDX, "__call", creator);
        }

        /// <summary>
        /// This only attaches the class metatable and keeps a registry reference. Real xLua also
        /// places the class table into the CS namespace tree here; in this stub, CS.* reaches the
        /// class through Import on first access.
        /// </summary>
        public static void EndClassRegister(Type type, IntPtr L, ObjectTranslator translator) => translator.EndClassRegister(type, L);

        public static void RegisterFunc(IntPtr L, int idx, string name, lua_CSFunction func)
        {
            idx = LuaAPI.lua_absindex(L, idx);
            LuaAPI.lua_pushstring(L, name);
            ObjectTranslatorPool.Instance.Find(L).PushCSFunction(L, func);
            LuaAPI.lua_rawset(L, idx);
        }

        // Binds the type's public members by reflection (for a wrap that has no generated body).
        public static void ReflectionWrap(IntPtr L, Type type)
            => ObjectTranslatorPool.Instance.Find(L).ReflectionWrap(L, type);

        public static void RegisterObject(IntPtr L, ObjectTranslator translator, int idx, string name, object obj)
        {
            idx = LuaAPI.lua_absindex(L, idx);
            LuaAPI.lua_pushstring(L, name);
            translator.PushAny(L, obj);
            LuaAPI.lua_rawset(L, idx);
        }
    }

    public class ObjectTranslator
    {
        const int REG = LuaAPI.LUA_REGISTRYINDEX, Magic = 0x584C5541;
        const BindingFlags Inst = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
        const BindingFlags Stat = BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly;

        static readonly List<lua_CSFunction> funcs = new List<lua_CSFunction>();
        static readonly Dictionary<lua_CSFunction, int> funcIds = new Dictionary<lua_CSFunction, int>();
        static readonly Dictionary<Type, Func<LuaFunction, Delegate>> factories = new Dictionary<Type, Func<LuaFunction, Delegate>>();
        static readonly Type[] IntRank = { typeof(int), typeof(long), typeof(double), typeof(float), typeof(uint), typeof(ulong), typeof(short), typeof(ushort) };
        static readonly Type[] FloatRank = { typeof(double), typeof(float), typeof(decimal) };

        public readonly LuaEnv luaEnv;
        readonly List<object> objs = new List<object>();
        readonly Stack<int> freeSlots = new Stack<int>();
        readonly Dictionary<object, int> reverse = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        readonly Dictionary<Type, Action<IntPtr>> loaders = new Dictionary<Type, Action<IntPtr>>();
        readonly Dictionary<Type, Func<int, LuaEnv, LuaBase>> bridges = new Dictionary<Type, Func<int, LuaEnv, LuaBase>>();
        readonly Dictionary<Type, int> metaRefs = new Dictionary<Type, int>(), clsRefs = new Dictionary<Type, int>(), typeIds = new Dictionary<Type, int>();
        readonly HashSet<Type> loaded = new HashSet<Type>();
        readonly List<Type> types = new List<Type>();
        readonly Dictionary<(int, Type), Delegate> delegates = new Dictionary<(int, Type), Delegate>();
        readonly lua_CSFunction gcFunc, toStringFunc, eqFunc;
        int cacheRef, fnRefsRef, wrapRef, mkIndexRef, mkNewIndexRef, mkClsIndexRef, mkClsNewIndexRef;
        internal int tracebackRef, getRef, setRef;

        public ObjectTranslator(LuaEnv luaenv, IntPtr L)
        {
            luaEnv = luaenv;
            gcFunc = L2 => { int i = UdIndex(L2, 1); if (i >= 0 && i < objs.Count) Free(i); return 0; };
            toStringFunc = L2 => { LuaAPI.lua_pushstring(L2, FastGetCSObj(L2, 1)?.ToString() ?? "null"); return 1; };
            eqFunc = L2 => { LuaAPI.lua_pushboolean(L2, Equals(FastGetCSObj(L2, 1), FastGetCSObj(L2, 2))); return 1; };
        }

        const string Bootstrap = @"
local E = {}
local rawequal, error, select, type, rawset, tostring = rawequal, error, select, type, rawset, tostring
local import, baseidx, basecls, listget, listset
local function chk(...)
  if rawequal((...), E) then error((select(2, ...)), 0) end
  return ...
end
local function wrap(f) return function(...) return chk(f(...)) end end
local function mkindex(methods, getters, csidx, arridx, tid)
  local base
  return function(o, k)
    local v = methods[k]
    if v ~= nil then return v end
    v = getters[k]
    if v ~= nil then return v(o) end
    if arridx and type(k) == 'number' then return arridx(o, k) end
    if csidx then local ok, r = csidx(o, k) if ok then return r end end
    if base == nil then base = baseidx(tid, '__index') or false end
    if base then return base(o, k) end
    if type(k) == 'number' then return listget(o, k) end
  end
end
local function mknewindex(setters, csnew, arrnew, tid)
  local base
  return function(o, k, v)
    local s = setters[k]
    if s ~= nil then return s(o, v) end
    if arrnew and type(k) == 'number' then return arrnew(o, k, v) end
    if csnew and csnew(o, k, v) then return end
    if base == nil then base = baseidx(tid, '__newindex') or false end
    if base then return base(o, k, v) end
    if type(k) == 'number' then return listset(o, k, v) end
    error('cannot set ' .. tostring(k) .. ', no such field', 2)
  end
end
local function mkclsindex(getters, tid, name)
  local base
  return function(t, k)
    local g = getters[k]
    if g ~= nil then return g() end
    if type(k) ~= 'string' then return nil end
    local v = import(name .. '.' .. k)
    if v ~= nil then rawset(t, k, v) return v end
    if base == nil then base = basecls(tid) or false end
    if base then return base[k] end
  end
end
local function mkclsnewindex(setters, tid)
  local base
  return function(t, k, v)
    local s = setters[k]
    if s ~= nil then return s(v) end
    if base == nil then base = basecls(tid) or false end
    if base then base[k] = v return end
    error('cannot set ' .. tostring(k) .. ', no such static field', 2)
  end
end
local function init(imp, bi, bc, lg, ls, write)
  import, baseidx, basecls, listget, listset = imp, bi, bc, lg, ls
  local function ns(prefix)
    return setmetatable({}, {__index = function(t, k)
      if type(k) ~= 'string' then return nil end
      local name = prefix and prefix .. '.' .. k or k
      local v = import(name) or ns(name)
      rawset(t, k, v)
      return v
    end})
  end
  CS = ns(nil)
  typeof = function(cls) return cls.UnderlyingSystemType end
  print = function(...)
    local n, t = select('#', ...), {...}
    for i = 1, n do t[i] = tostring(t[i]) end
    write(table.concat(t, '\t', 1, n))
  end
end
return E, wrap, mkindex, mknewindex, mkclsindex, mkclsnewindex, init, debug.traceback,
  function(t, k) return t[k] end, function(t, k, v) t[k] = v end
";

        internal void Init(IntPtr L)
        {
            int top = LuaAPI.lua_gettop(L);
            byte[] code = Encoding.UTF8.GetBytes(Bootstrap);
            if (LuaAPI.luaL_loadbufferx(L, code, (UIntPtr)code.Length, "=xlua", null) != 0 || LuaAPI.lua_pcall(L, 0, 10, 0) != 0)
                throw new LuaException(LuaAPI.lua_tostring(L, -1));
            int b = top + 1;
            LuaAPI.lua_pushvalue(L, b);
            LuaAPI.lua_setfield(L, REG, "xlua_E");
            wrapRef = Ref(L, b + 1); mkIndexRef = Ref(L, b + 2); mkNewIndexRef = Ref(L, b + 3);
            mkClsIndexRef = Ref(L, b + 4); mkClsNewIndexRef = Ref(L, b + 5);
            tracebackRef = Ref(L, b + 7); getRef = Ref(L, b + 8); setRef = Ref(L, b + 9);
            LuaAPI.lua_pushvalue(L, b + 6);
            PushCSFunction(L, Import);
            PushCSFunction(L, BaseIndex);
            PushCSFunction(L, BaseClass);
            PushCSFunction(L, ListGet);
            PushCSFunction(L, ListSet);
            // Lua print writes to Console.WriteLine in this stub, whereas real xLua's print goes
            // to the Unity log.
            PushCSFunction(L, L2 => { Console.WriteLine(LuaAPI.lua_tostring(L2, 1)); return 0; });
            if (LuaAPI.lua_pcall(L, 6, 0, 0) != 0) throw new LuaException(LuaAPI.lua_tostring(L, -1));
            LuaAPI.lua_newtable(L);
            LuaAPI.lua_newtable(L);
            LuaAPI.lua_pushstring(L, "v");
            LuaAPI.lua_setfield(L, -2, "__mode");
            LuaAPI.lua_setmetatable(L, -2);
            cacheRef = LuaAPI.luaL_ref(L, REG);
            LuaAPI.lua_newtable(L);
            fnRefsRef = LuaAPI.luaL_ref(L, REG);
            LuaAPI.lua_settop(L, top);
        }

        static int Ref(IntPtr L, int idx)
        {
            LuaAPI.lua_pushvalue(L, idx);
            return LuaAPI.luaL_ref(L, REG);
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static int Entry(IntPtr L)
        {
            lua_CSFunction f;
            lock (funcs) f = funcs[(int)LuaAPI.lua_tointegerx(L, LuaAPI.lua_upvalueindex(1), IntPtr.Zero)];
            string saved = LuaAPI.pendingError;
            LuaAPI.pendingError = null;
            int n;
            try { n = f(L); }
            catch (Exception e)
            {
                n = 0;
                if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
                LuaAPI.pendingError ??= "c# exception:" + e;
            }
            string err = LuaAPI.pendingError;
            LuaAPI.pendingError = saved;
            if (err == null) return n;
            LuaAPI.lua_settop(L, 0);
            LuaAPI.lua_getfield(L, REG, "xlua_E");
            LuaAPI.lua_pushstring(L, err);
            return 2;
        }

        // Pushes a Lua function that calls f through Entry (f is kept alive for the process).
        public unsafe void PushCSFunction(IntPtr L, lua_CSFunction f)
        {
            int id;
            lock (funcs)
                if (!funcIds.TryGetValue(f, out id)) { id = funcs.Count; funcs.Add(f); funcIds[f] = id; }
            LuaAPI.lua_checkstack(L, 4);
            LuaAPI.lua_rawgeti(L, REG, wrapRef);
            LuaAPI.lua_pushinteger(L, id);
            LuaAPI.lua_pushcclosure(L, (IntPtr)(delegate* unmanaged[Cdecl]<IntPtr, int>)&Entry, 1);
            LuaAPI.lua_pcall(L, 1, 1, 0);
        }

        public void DelayWrapLoader(Type type, Action<IntPtr> loader) => loaders[type] = loader;
        public void AddInterfaceBridgeCreator(Type type, Func<int, LuaEnv, LuaBase> creator) => bridges[type] = creator;

        // ---- types, metatables and class tables ----

        int TypeId(Type t)
        {
            if (!typeIds.TryGetValue(t, out int id)) { id = types.Count; types.Add(t); typeIds[t] = id; }
            return id;
        }

        void EnsureLoaded(IntPtr L, Type t)
        {
            if (!loaded.Add(t)) return;
            if (loaders.TryGetValue(t, out var loader)) loader(L);
            if (!metaRefs.ContainsKey(t)) ReflectObject(L, t);
            if (!clsRefs.ContainsKey(t)) ReflectClass(L, t);
        }

        internal void ReflectionWrap(IntPtr L, Type t)
        {
            ReflectObject(L, t);
            ReflectClass(L, t);
        }

        int MetaRef(IntPtr L, Type t)
        {
            EnsureLoaded(L, t);
            if (!metaRefs.ContainsKey(t)) ReflectObject(L, t);
            return metaRefs[t];
        }

        public void PushClass(IntPtr L, Type t)
        {
            EnsureLoaded(L, t);
            if (!clsRefs.ContainsKey(t)) ReflectClass(L, t);
            LuaAPI.lua_rawgeti(L, REG, clsRefs[t]);
        }

        internal void EndObjectRegister(Type t, IntPtr L, lua_CSFunction csIdx, lua_CSFunction csNewIdx, lua_CSFunction arrIdx, lua_CSFunction arrNewIdx)
        {
            int meta = LuaAPI.lua_absindex(L, -4), tid = TypeId(t);
            LuaAPI.lua_pushstring(L, "__index");
            LuaAPI.lua_rawgeti(L, REG, mkIndexRef);
            LuaAPI.lua_pushvalue(L, meta + 1);
            LuaAPI.lua_pushvalue(L, meta + 2);
            PushOrNil(L, csIdx);
            PushOrNil(L, arrIdx);
            LuaAPI.lua_pushinteger(L, tid);
            LuaAPI.lua_pcall(L, 5, 1, 0);
            LuaAPI.lua_rawset(L, meta);
            LuaAPI.lua_pushstring(L, "__newindex");
            LuaAPI.lua_rawgeti(L, REG, mkNewIndexRef);
            LuaAPI.lua_pushvalue(L, meta + 3);
            PushOrNil(L, csNewIdx);
            PushOrNil(L, arrNewIdx);
            LuaAPI.lua_pushinteger(L, tid);
            LuaAPI.lua_pcall(L, 4, 1, 0);
            LuaAPI.lua_rawset(L, meta);
            SetMetaDefault(L, meta, "__gc", gcFunc);
            SetMetaDefault(L, meta, "__tostring", toStringFunc);
            SetMetaDefault(L, meta, "__eq", eqFunc);
            metaRefs[t] = Ref(L, meta);
            LuaAPI.lua_settop(L, meta - 1);
        }

        internal void EndClassRegister(Type t, IntPtr L)
        {
            int cls = LuaAPI.lua_absindex(L, -4), tid = TypeId(t);
            LuaAPI.lua_pushstring(L, "__index");
            LuaAPI.lua_rawgeti(L, REG, mkClsIndexRef);
            LuaAPI.lua_pushvalue(L, cls + 2);
            LuaAPI.lua_pushinteger(L, tid);
            LuaAPI.lua_pushstring(L, t.FullName);
            LuaAPI.lua_pcall(L, 3, 1, 0);
            LuaAPI.lua_rawset(L, cls + 1);
            LuaAPI.lua_pushstring(L, "__newindex");
            LuaAPI.lua_rawgeti(L, REG, mkClsNewIndexRef);
            LuaAPI.lua_pushvalue(L, cls + 3);
            LuaAPI.lua_pushinteger(L, tid);
            LuaAPI.lua_pcall(L, 2, 1, 0);
            LuaAPI.lua_rawset(L, cls + 1);
            LuaAPI.lua_pushvalue(L, cls + 1);
            LuaAPI.lua_setmetatable(L, cls);
            clsRefs[t] = Ref(L, cls);
            LuaAPI.lua_settop(L, cls - 1);
        }

        void PushOrNil(IntPtr L, lua_CSFunction f)
        {
            if (f == null) LuaAPI.lua_pushnil(L); else PushCSFunction(L, f);
        }

        void SetMetaDefault(IntPtr L, int meta, string name, lua_CSFunction f)
        {
            LuaAPI.lua_pushstring(L, name);
            bool present = LuaAPI.lua_rawget(L, meta) != 0;
            LuaAPI.lua_pop(L, 1);
            if (present) return;
            LuaAPI.lua_pushstring(L, name);
            PushCSFunction(L, f);
            LuaAPI.lua_rawset(L, meta);
        }

        int Import(IntPtr L)
        {
            Type t = FindType(LuaAPI.lua_tostring(L, 1));
            if (t == null) return 0;
            PushClass(L, t);
            return 1;
        }

        int BaseIndex(IntPtr L)
        {
            Type b = types[LuaAPI.xlua_tointeger(L, 1)].BaseType;
            if (b == null) return 0;
            LuaAPI.lua_rawgeti(L, REG, MetaRef(L, b));
            LuaAPI.lua_getfield(L, -1, LuaAPI.lua_tostring(L, 2));
            return 1;
        }

        int BaseClass(IntPtr L)
        {
            Type b = types[LuaAPI.xlua_tointeger(L, 1)].BaseType;
            if (b == null) return 0;
            PushClass(L, b);
            return 1;
        }

        int ListGet(IntPtr L)
        {
            if (!(FastGetCSObj(L, 1) is IList list)) return 0;
            Push(L, list[LuaAPI.xlua_tointeger(L, 2)]);
            return 1;
        }

        int ListSet(IntPtr L)
        {
            object o = FastGetCSObj(L, 1);
            if (!(o is IList list)) return LuaAPI.luaL_error(L, "cannot set " + LuaAPI.lua_tostring(L, 2) + ", no such field");
            Type et = ListElem(o.GetType()) ?? o.GetType().GetInterfaces().Select(ListElem).FirstOrDefault(x => x != null) ?? typeof(object);
            list[LuaAPI.xlua_tointeger(L, 2)] = GetObject(L, 3, et);
            return 0;
        }

        public static Type FindType(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            for (string n = name; n != null;)
            {
                try
                {
                    Type t = Type.GetType(n, false);
                    foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                        t ??= a.GetType(n, false);
                    if (t != null) return t;
                }
                catch (Exception) { }
                int dot = n.LastIndexOf('.');
                n = dot < 0 ? null : n.Substring(0, dot) + "+" + n.Substring(dot + 1);
            }
            return null;
        }

        // ---- reflection binding for types without a registered wrap ----

        static IEnumerable<IGrouping<string, MethodInfo>> Methods(Type t, BindingFlags f) =>
            t.GetMethods(f).Where(m => (!m.IsSpecialName || m.Name == "get_Item" || m.Name == "set_Item") && !m.ContainsGenericParameters).GroupBy(m => m.Name);

        void ReflectObject(IntPtr L, Type t)
        {
            Utils.BeginObjectRegister(t, L, this, 0, 0, 0, 0);
            foreach (var g in Methods(t, Inst))
            {
                MethodBase[] ms = g.ToArray();
                Utils.RegisterFunc(L, Utils.METHOD_IDX, g.Key, L2 => CallMethod(L2, ms, 2, FastGetCSObj(L2, 1)));
            }
            foreach (FieldInfo f in t.GetFields(Inst))
            {
                Utils.RegisterFunc(L, Utils.GETTER_IDX, f.Name, L2 => { Push(L2, f.GetValue(FastGetCSObj(L2, 1))); return 1; });
                if (!f.IsInitOnly) Utils.RegisterFunc(L, Utils.SETTER_IDX, f.Name, L2 => { f.SetValue(FastGetCSObj(L2, 1), GetObject(L2, 2, f.FieldType)); return 0; });
            }
            foreach (PropertyInfo p in t.GetProperties(Inst).Where(p => p.GetIndexParameters().Length == 0))
            {
                if (p.GetGetMethod() != null) Utils.RegisterFunc(L, Utils.GETTER_IDX, p.Name, L2 => { Push(L2, p.GetValue(FastGetCSObj(L2, 1))); return 1; });
                if (p.GetSetMethod() != null) Utils.RegisterFunc(L, Utils.SETTER_IDX, p.Name, L2 => { p.SetValue(FastGetCSObj(L2, 1), GetObject(L2, 2, p.PropertyType)); return 0; });
            }
            foreach (EventInfo e in t.GetEvents(Inst))
                Utils.RegisterFunc(L, Utils.METHOD_IDX, e.Name, L2 => Event(L2, e, FastGetCSObj(L2, 1), 2));
            if (typeof(Delegate).IsAssignableFrom(t) && t.GetMethod("Invoke") is MethodInfo inv)
                Utils.RegisterFunc(L, Utils.OBJ_META_IDX, "__call", L2 => CallMethod(L2, new MethodBase[] { inv }, 2, FastGetCSObj(L2, 1)));
            Utils.EndObjectRegister(t, L, this, null, null, t.BaseType, null, null);
        }

        void ReflectClass(IntPtr L, Type t)
        {
            ConstructorInfo[] ctors = t.GetConstructors();
            Utils.BeginClassRegister(t, L, L2 =>
            {
                if (t.IsValueType && LuaAPI.lua_gettop(L2) == 1) { Push(L2, Activator.CreateInstance(t)); return 1; }
                if (ctors.Length == 0) return LuaAPI.luaL_error(L2, t.FullName + " does not have a constructor!");
                return CallMethod(L2, ctors, 2, null);
            }, 0, 0, 0);
            foreach (var g in Methods(t, Stat))
            {
                MethodBase[] ms = g.ToArray();
                Utils.RegisterFunc(L, Utils.CLS_IDX, g.Key, L2 => CallMethod(L2, ms, 1, null));
            }
            foreach (FieldInfo f in t.GetFields(Stat))
            {
                if (f.IsLiteral) { Utils.RegisterObject(L, this, Utils.CLS_IDX, f.Name, f.GetValue(null)); continue; }
                Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, f.Name, L2 => { Push(L2, f.GetValue(null)); return 1; });
                if (!f.IsInitOnly) Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, f.Name, L2 => { f.SetValue(null, GetObject(L2, 1, f.FieldType)); return 0; });
            }
            foreach (PropertyInfo p in t.GetProperties(Stat).Where(p => p.GetIndexParameters().Length == 0))
            {
                if (p.GetGetMethod() != null) Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, p.Name, L2 => { Push(L2, p.GetValue(null)); return 1; });
                if (p.GetSetMethod() != null) Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, p.Name, L2 => { p.SetValue(null, GetObject(L2, 1, p.PropertyType)); return 0; });
            }
            foreach (EventInfo e in t.GetEvents(Stat))
                Utils.RegisterFunc(L, Utils.CLS_IDX, e.Name, L2 => Event(L2, e, null, 1));
            Utils.RegisterObject(L, this, Utils.CLS_IDX, "UnderlyingSystemType", t);
            Utils.EndClassRegister(t, L, this);
        }

        int Event(IntPtr L, EventInfo e, object target, int a)
        {
            string op = LuaAPI.lua_tostring(L, a);
            Delegate d = GetDelegate(L, a + 1, e.EventHandlerType);
            if (d == null || (op != "+" && op != "-")) return LuaAPI.luaL_error(L, "invalid arguments to " + e.Name);
            if (op == "+") e.AddEventHandler(target, d); else e.RemoveEventHandler(target, d);
            return 0;
        }

        // Calls the best-matching overload with the Lua arguments from index `first`; pushes the result, then ref/out values.
        int CallMethod(IntPtr L, MethodBase[] ms, int first, object target)
        {
            // Overloads are ranked by Score and the lowest score wins, with ties keeping the
            // earlier overload. Real xLua's reflection binding calls the first overload, in
            // declaration order, whose arguments pass its check. Example: a Lua integer argument
            // scores 0 against int, 2 against double and 20 against object, so f(int) beats
            // f(double) whichever is declared first.
            int n = LuaAPI.lua_gettop(L) - first + 1, bestScore = int.MaxValue;
            MethodBase best = null;
            foreach (MethodBase m in ms)
            {
                int s = Score(L, m.GetParameters(), first, n);
                if (s >= 0 && s < bestScore) { best = m; bestScore = s; }
            }
            if (best == null) return LuaAPI.luaL_error(L, "invalid arguments to " + ms[0].DeclaringType + "." + ms[0].Name);
            ParameterInfo[] ps = best.GetParameters();
            object[] args = new object[ps.Length];
            for (int i = 0, li = first; i < ps.Length; i++)
            {
                Type pt = ps[i].ParameterType.IsByRef ? ps[i].ParameterType.GetElementType() : ps[i].ParameterType;
                if (ps[i].IsOut && ps[i].ParameterType.IsByRef) args[i] = pt.IsValueType ? Activator.CreateInstance(pt) : null;
                else if (IsParams(ps, i) && !(li == first + n - 1 && Assignable(L, li, pt)))
                {
                    Array rest = Array.CreateInstance(pt.GetElementType(), Math.Max(0, first + n - li));
                    for (int k = 0; k < rest.Length; k++) rest.SetValue(GetObject(L, li++, pt.GetElementType()), k);
                    args[i] = rest;
                }
                else if (li < first + n) args[i] = GetObject(L, li++, pt);
                else args[i] = ps[i].DefaultValue;
            }
            object ret = best is ConstructorInfo c ? c.Invoke(args) : best.Invoke(target, args);
            LuaAPI.lua_checkstack(L, ps.Length + 2);
            int count = 0;
            if (best is ConstructorInfo || ((MethodInfo)best).ReturnType != typeof(void)) { Push(L, ret); count++; }
            for (int i = 0; i < ps.Length; i++)
                if (ps[i].ParameterType.IsByRef) { Push(L, args[i]); count++; }
            return count;
        }

        static bool IsParams(ParameterInfo[] ps, int i) => i == ps.Length - 1 && ps[i].IsDefined(typeof(ParamArrayAttribute), false);

        int Score(IntPtr L, ParameterInfo[] ps, int first, int n)
        {
            int s = 0, li = 0;
            foreach (ParameterInfo p in ps)
            {
                if (p.IsOut && p.ParameterType.IsByRef) continue;
                if (IsParams(ps, p.Position) && !(li == n - 1 && Assignable(L, first + li, p.ParameterType)))
                {
                    for (; li < n; li++) if (!Assignable(L, first + li, p.ParameterType.GetElementType())) return -1;
                    return s + 1;
                }
                if (li >= n) { if (!p.HasDefaultValue && !p.IsOptional) return -1; s += 1; continue; }
                Type pt = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
                int idx = first + li++;
                if (!Assignable(L, idx, pt)) return -1;
                Type u = Nullable.GetUnderlyingType(pt) ?? pt;
                switch (LuaAPI.lua_type(L, idx))
                {
                    case LuaTypes.LUA_TNUMBER:
                        int r = Array.IndexOf(LuaAPI.lua_isinteger(L, idx) != 0 ? IntRank : FloatRank, u);
                        s += pt == typeof(object) ? 20 : r < 0 ? 10 : r;
                        break;
                    case LuaTypes.LUA_TUSERDATA:
                        s += pt == typeof(object) ? 20 : FastGetCSObj(L, idx)?.GetType() == u ? 0 : 5;
                        break;
                    default:
                        s += pt == typeof(object) ? 20 : 0;
                        break;
                }
            }
            return li < n ? -1 : s;
        }

        // ---- objects ----

        static int UdIndex(IntPtr L, int idx)
        {
            if (LuaAPI.lua_type(L, idx) != LuaTypes.LUA_TUSERDATA || (ulong)LuaAPI.lua_rawlen(L, idx) != 8) return -1;
            IntPtr p = LuaAPI.lua_touserdata(L, idx);
            return Marshal.ReadInt32(p) == Magic ? Marshal.ReadInt32(p, 4) : -1;
        }

        public object FastGetCSObj(IntPtr L, int idx)
        {
            int i = UdIndex(L, idx);
            return i >= 0 && i < objs.Count ? objs[i] : null;
        }

        // Replaces the object behind the userdata at idx (used to write back modified structs).
        public void Update(IntPtr L, int idx, object obj)
        {
            int i = UdIndex(L, idx);
            if (i >= 0 && i < objs.Count && obj != null) objs[i] = obj;
        }

        void Free(int i)
        {
            object o = objs[i];
            if (o == null) return;
            objs[i] = null;
            freeSlots.Push(i);
            if (!o.GetType().IsValueType && reverse.TryGetValue(o, out int j) && j == i) reverse.Remove(o);
        }

        public void PushAny(IntPtr L, object o) => Push(L, o);

        public void Push(IntPtr L, object o)
        {
            switch (o)
            {
                case null: LuaAPI.lua_pushnil(L); return;
                case string s: LuaAPI.lua_pushstring(L, s); return;
                case bool b: LuaAPI.lua_pushboolean(L, b); return;
                case LuaBase lb: lb.push(L); return;
                case int or long or short or sbyte or byte or ushort or uint or char: LuaAPI.lua_pushinteger(L, Convert.ToInt64(o)); return;
                case ulong u: LuaAPI.lua_pushinteger(L, (long)u); return;
                // decimal is pushed as a double here and can lose precision, while real xLua keeps
                // a decimal exact in a dedicated userdata.
                case float or double or decimal: LuaAPI.lua_pushnumber(L, Convert.ToDouble(o)); return;
                case IntPtr p: LuaAPI.lua_pushlightuserdata(L, p); return;
            }
            Type t = o.GetType();
            bool byRef = !t.IsValueType;
            if (byRef && reverse.TryGetValue(o, out int old))
            {
                LuaAPI.lua_rawgeti(L, REG, cacheRef);
                bool hit = LuaAPI.lua_rawgeti(L, -1, old) == (int)LuaTypes.LUA_TUSERDATA;
                LuaAPI.lua_remove(L, -2);
                if (hit) return;
                LuaAPI.lua_pop(L, 1);
            }
            int meta = MetaRef(L, t), idx;
            if (freeSlots.Count > 0) { idx = freeSlots.Pop(); objs[idx] = o; } else { idx = objs.Count; objs.Add(o); }
            if (byRef) reverse[o] = idx;
            IntPtr ud = LuaAPI.lua_newuserdatauv(L, (UIntPtr)8, 0);
            Marshal.WriteInt32(ud, Magic);
            Marshal.WriteInt32(ud, 4, idx);
            LuaAPI.lua_rawgeti(L, REG, meta);
            LuaAPI.lua_setmetatable(L, -2);
            if (!byRef) return;
            LuaAPI.lua_rawgeti(L, REG, cacheRef);
            LuaAPI.lua_pushvalue(L, -2);
            LuaAPI.lua_rawseti(L, -2, idx);
            LuaAPI.lua_pop(L, 1);
        }

        // ---- Lua -> C# ----

        static bool IsNumeric(Type t) => t.IsEnum || t == typeof(decimal) || (t.IsPrimitive && t != typeof(bool) && t != typeof(IntPtr) && t != typeof(UIntPtr));

        static Type ListElem(Type t)
        {
            if (t.IsArray) return t.GetElementType();
            if (!t.IsGenericType) return null;
            Type d = t.GetGenericTypeDefinition();
            return d == typeof(List<>) || d == typeof(IList<>) || d == typeof(ICollection<>) || d == typeof(IEnumerable<>)
                || d == typeof(IReadOnlyList<>) || d == typeof(IReadOnlyCollection<>) ? t.GetGenericArguments()[0] : null;
        }

        static Type[] DictTypes(Type t) =>
            t.IsGenericType && (t.GetGenericTypeDefinition() == typeof(Dictionary<,>) || t.GetGenericTypeDefinition() == typeof(IDictionary<,>)) ? t.GetGenericArguments() : null;

        public bool Assignable<T>(IntPtr L, int idx) => Assignable(L, idx, typeof(T));

        public bool Assignable(IntPtr L, int idx, Type t)
        {
            if (t.IsByRef) t = t.GetElementType();
            if (t.IsByRefLike || t.IsPointer) return false;
            if (t == typeof(object)) return true;
            Type u = Nullable.GetUnderlyingType(t);
            switch (LuaAPI.lua_type(L, idx))
            {
                case LuaTypes.LUA_TNIL: case LuaTypes.LUA_TNONE: return !t.IsValueType || u != null;
                case LuaTypes.LUA_TNUMBER: return IsNumeric(u ?? t);
                case LuaTypes.LUA_TSTRING: return t == typeof(string) || t == typeof(byte[]);
                case LuaTypes.LUA_TBOOLEAN: return (u ?? t) == typeof(bool);
                case LuaTypes.LUA_TFUNCTION: return t == typeof(LuaFunction) || (typeof(Delegate).IsAssignableFrom(t) && t.GetMethod("Invoke") != null);
                case LuaTypes.LUA_TTABLE: return t == typeof(LuaTable) || ListElem(t) != null || DictTypes(t) != null || bridges.ContainsKey(t);
                case LuaTypes.LUA_TLIGHTUSERDATA: return t == typeof(IntPtr);
                case LuaTypes.LUA_TUSERDATA:
                    object o = FastGetCSObj(L, idx);
                    return o != null && ((u ?? t).IsInstanceOfType(o) || (o is Enum && IsNumeric(u ?? t)));
                default: return false;
            }
        }

        public object GetObject(IntPtr L, int idx) => GetObject(L, idx, typeof(object));

        public object GetObject(IntPtr L, int idx, Type t)
        {
            idx = LuaAPI.lua_absindex(L, idx);
            if (t.IsByRef) t = t.GetElementType();
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            switch (LuaAPI.lua_type(L, idx))
            {
                case LuaTypes.LUA_TNUMBER:
                    object num = LuaAPI.lua_isinteger(L, idx) != 0 ? LuaAPI.lua_tointegerx(L, idx, IntPtr.Zero) : (object)LuaAPI.lua_tonumber(L, idx);
                    if (u == typeof(string)) return LuaAPI.lua_tostring(L, idx);
                    return IsNumeric(u) ? ConvertNumber(num, u) : num;
                case LuaTypes.LUA_TSTRING:
                    string s = LuaAPI.lua_tostring(L, idx);
                    return u == typeof(byte[]) ? Encoding.UTF8.GetBytes(s) : s;
                case LuaTypes.LUA_TBOOLEAN: return LuaAPI.lua_toboolean(L, idx);
                case LuaTypes.LUA_TLIGHTUSERDATA: return LuaAPI.lua_touserdata(L, idx);
                case LuaTypes.LUA_TUSERDATA:
                    object o = FastGetCSObj(L, idx);
                    return o is Enum && !u.IsInstanceOfType(o) && IsNumeric(u) ? ConvertNumber(o, u) : o;
                case LuaTypes.LUA_TFUNCTION:
                    if (typeof(Delegate).IsAssignableFrom(t) && t.GetMethod("Invoke") != null) return GetDelegate(L, idx, t);
                    return new LuaFunction(Ref(L, idx), luaEnv);
                case LuaTypes.LUA_TTABLE: return GetTable(L, idx, t);
                default: return t.IsValueType && u == t ? Activator.CreateInstance(t) : null;
            }
        }

        static object ConvertNumber(object n, Type u)
        {
            if (u.IsEnum) return Enum.ToObject(u, Convert.ToInt64(n));
            if (n is double d && u != typeof(float) && u != typeof(double) && u != typeof(decimal)) n = Math.Truncate(d);
            return Convert.ChangeType(n, u);
        }

        object GetTable(IntPtr L, int idx, Type t)
        {
            if (t == typeof(object) || t == typeof(LuaTable)) return new LuaTable(Ref(L, idx), luaEnv);
            if (bridges.TryGetValue(t, out var creator)) return creator(Ref(L, idx), luaEnv);
            Type e = ListElem(t);
            if (e != null)
            {
                int n = (int)LuaAPI.lua_rawlen(L, idx);
                IList list = t.IsArray ? Array.CreateInstance(e, n) : (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(e));
                for (int i = 1; i <= n; i++)
                {
                    LuaAPI.lua_rawgeti(L, idx, i);
                    object v = GetObject(L, -1, e);
                    LuaAPI.lua_pop(L, 1);
                    if (t.IsArray) list[i - 1] = v; else list.Add(v);
                }
                return list;
            }
            Type[] kv = DictTypes(t);
            // Any other target type gives null. Real xLua can fill a class or struct that has a
            // parameterless constructor from the table's fields; this stub does not.
            if (kv == null) return null;
            IDictionary dict = (IDictionary)Activator.CreateInstance(typeof(Dictionary<,>).MakeGenericType(kv));
            LuaAPI.lua_pushnil(L);
            while (LuaAPI.lua_next(L, idx) != 0)
            {
                if (Assignable(L, -2, kv[0]) && Assignable(L, -1, kv[1])) dict[GetObject(L, -2, kv[0])] = GetObject(L, -1, kv[1]);
                LuaAPI.lua_pop(L, 1);
            }
            return dict;
        }

        public void Get<T>(IntPtr L, int idx, out T v)
        {
            object o = GetObject(L, idx, typeof(T));
            v = o == null ? default : (T)o;
        }

        public T GetDelegate<T>(IntPtr L, int idx) where T : class => GetDelegate(L, idx, typeof(T)) as T;

        // A Lua function becomes one cached delegate per (function, delegate type), so '-' removes what '+' added.
        public Delegate GetDelegate(IntPtr L, int idx, Type t)
        {
            LuaTypes lt = LuaAPI.lua_type(L, idx);
            if (lt == LuaTypes.LUA_TUSERDATA) return FastGetCSObj(L, idx) as Delegate;
            if (lt != LuaTypes.LUA_TFUNCTION) return null;
            idx = LuaAPI.lua_absindex(L, idx);
            LuaAPI.lua_rawgeti(L, REG, fnRefsRef);
            LuaAPI.lua_pushvalue(L, idx);
            LuaAPI.lua_rawget(L, -2);
            int r = LuaAPI.lua_type(L, -1) == LuaTypes.LUA_TNUMBER ? LuaAPI.xlua_tointeger(L, -1) : 0;
            LuaAPI.lua_pop(L, 1);
            if (r == 0)
            {
                r = Ref(L, idx);
                LuaAPI.lua_pushvalue(L, idx);
                LuaAPI.lua_pushinteger(L, r);
                LuaAPI.lua_rawset(L, -3);
            }
            LuaAPI.lua_pop(L, 1);
            if (!delegates.TryGetValue((r, t), out Delegate d)) delegates[(r, t)] = d = DelegateFactory(t)(new LuaFunction(r, luaEnv));
            return d;
        }

        internal static Func<LuaFunction, Delegate> DelegateFactory(Type t)
        {
            lock (factories)
            {
                if (factories.TryGetValue(t, out var f)) return f;
                MethodInfo inv = t.GetMethod("Invoke");
                ParameterExpression[] ps = inv.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
                ParameterExpression fn = Expression.Parameter(typeof(LuaFunction), "fn");
                Expression body = Expression.Call(fn, typeof(LuaFunction).GetMethod(nameof(LuaFunction.InvokeAs), BindingFlags.NonPublic | BindingFlags.Instance),
                    Expression.Constant(inv.ReturnType, typeof(Type)), Expression.NewArrayInit(typeof(object), ps.Select(p => Expression.Convert(p, typeof(object)))));
                if (inv.ReturnType != typeof(void))
                    body = Expression.Call(typeof(ObjectTranslator).GetMethod(nameof(Ret), BindingFlags.NonPublic | BindingFlags.Static).MakeGenericMethod(inv.ReturnType), body);
                f = Expression.Lambda<Func<LuaFunction, Delegate>>(Expression.Lambda(t, body, ps), fn).Compile();
                return factories[t] = f;
            }
        }

        static T Ret<T>(object o) => o == null ? default : (T)o;

        internal object[] ValuesFrom(IntPtr L, int from, Type[] types)
        {
            int n = LuaAPI.lua_gettop(L) - from + 1;
            object[] r = new object[Math.Max(n, 0)];
            for (int i = 0; i < r.Length; i++)
                r[i] = GetObject(L, from + i, types != null && i < types.Length && types[i] != null ? types[i] : typeof(object));
            return r;
        }
    }
}
