// Stand-in for xLua's runtime: LuaEnv, LuaBase, LuaTable, LuaFunction, LuaException and the xLua attributes.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public enum GenFlag { No = 0, GCOptimize = 1 }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface
        | AttributeTargets.Delegate | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
    public class LuaCallCSharpAttribute : Attribute
    {
        public GenFlag Flag { get; }
        public LuaCallCSharpAttribute(GenFlag flag = GenFlag.No) { Flag = flag; }
    }

    public class LuaException : Exception
    {
        public LuaException(string message) : base(message) { }
    }

    public class LuaEnv : IDisposable
    {
        const int REG = LuaAPI.LUA_REGISTRYINDEX;
        static readonly List<Action<LuaEnv, ObjectTranslator>> initers = new List<Action<LuaEnv, ObjectTranslator>>();
        static readonly object registerLock = new object();
        static bool registerRan;

        public IntPtr L { get; private set; }
        public readonly ObjectTranslator translator;
        public LuaTable Global { get; }
        internal readonly ConcurrentQueue<int> refQueue = new ConcurrentQueue<int>();
        internal bool disposed;

        public static void AddIniter(Action<LuaEnv, ObjectTranslator> initer)
        {
            lock (initers) initers.Add(initer);
        }

        public LuaEnv()
        {
            RunGeneratedRegister();
            L = LuaAPI.luaL_newstate();
            LuaAPI.luaL_openlibs(L);
            translator = new ObjectTranslator(this, L);
            ObjectTranslatorPool.Instance.Add(L, translator);
            translator.Init(L);
            LuaAPI.lua_rawgeti(L, REG, LuaAPI.LUA_RIDX_GLOBALS);
            Global = new LuaTable(LuaAPI.luaL_ref(L, REG), this);
            Action<LuaEnv, ObjectTranslator>[] list;
            lock (initers) list = initers.ToArray();
            foreach (var initer in list) initer(this, translator);
        }

        // Runs the generated register's static constructor (it adds the wraps' initer) once per process.
        static void RunGeneratedRegister()
        {
            lock (registerLock)
            {
                if (registerRan) return;
                registerRan = true;
                const string name = "XLua.CSObjectWrap.XLua_Gen_Initer_Register__";
                Type t = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name, false)).FirstOrDefault(x => x != null);
                if (t == null)
                {
                    try { t = Assembly.Load("Game").GetType(name, false); }
                    catch (Exception) { }
                }
                if (t != null) RuntimeHelpers.RunClassConstructor(t.TypeHandle);
            }
        }

        public object[] DoString(string chunk, string chunkName = "chunk", LuaTable env = null)
            => DoString(Encoding.UTF8.GetBytes(chunk), chunkName, env);

        // Returns the chunk's results (null when it returns none); a Lua error becomes a LuaException.
        public object[] DoString(byte[] chunk, string chunkName = "chunk", LuaTable env = null)
        {
            int top = LuaAPI.lua_gettop(L);
            LuaAPI.lua_rawgeti(L, REG, translator.tracebackRef);
            if (LuaAPI.luaL_loadbufferx(L, chunk, (UIntPtr)chunk.Length, chunkName, null) != 0) ThrowExceptionFromError(top);
            if (env != null)
            {
                env.push(L);
                if (LuaAPI.lua_setupvalue(L, -2, 1) == IntPtr.Zero) LuaAPI.lua_pop(L, 1);
            }
            if (LuaAPI.lua_pcall(L, 0, LuaAPI.LUA_MULTRET, top + 1) != 0) ThrowExceptionFromError(top);
            try
            {
                object[] r = translator.ValuesFrom(L, top + 2, null);
                return r.Length == 0 ? null : r;
            }
            finally { LuaAPI.lua_settop(L, top); }
        }

        /// <summary>
        /// This stub always throws LuaException with the error's string form, or with a note of its
        /// Lua type when it has none. Real xLua reads the error object through the translator and
        /// rethrows it unchanged when it is a C# Exception; otherwise it uses the object's
        /// ToString.
        /// </summary>
        public void ThrowExceptionFromError(int oldTop)
        {
            string msg = LuaAPI.lua_tostring(L, -1) ?? "error object is a " + LuaAPI.lua_type(L, -1) + " value";
            LuaAPI.lua_settop(L, oldTop);
            throw new LuaException(msg);
        }

        // Calls the function in registry slot fnRef with args; results are converted to types (object where not given).
        internal object[] PCall(int fnRef, object[] args, Type[] types)
        {
            IntPtr L = this.L;
            int top = LuaAPI.lua_gettop(L);
            try
            {
                int n = args?.Length ?? 0;
                LuaAPI.lua_checkstack(L, n + 4);
                LuaAPI.lua_rawgeti(L, REG, translator.tracebackRef);
                LuaAPI.lua_rawgeti(L, REG, fnRef);
                for (int i = 0; i < n; i++) translator.PushAny(L, args[i]);
                if (LuaAPI.lua_pcall(L, n, LuaAPI.LUA_MULTRET, top + 1) != 0)
                    throw new LuaException(LuaAPI.lua_tostring(L, -1) ?? "error object is a " + LuaAPI.lua_type(L, -1) + " value");
                return translator.ValuesFrom(L, top + 2, types);
            }
            finally { LuaAPI.lua_settop(L, top); }
        }

        public LuaTable NewTable()
        {
            LuaAPI.lua_newtable(L);
            return new LuaTable(LuaAPI.luaL_ref(L, REG), this);
        }

        internal void ReleaseRef(int reference)
        {
            if (!disposed) LuaAPI.luaL_unref(L, REG, reference);
        }

        void ReleaseQueued()
        {
            while (refQueue.TryDequeue(out int r)) ReleaseRef(r);
        }

        public void Tick()
        {
            if (disposed) return;
            ReleaseQueued();
            LuaAPI.lua_gc(L, 5, 0);
        }

        public void GC()
        {
            if (disposed) return;
            ReleaseQueued();
            LuaAPI.lua_gc(L, 2, 0);
        }

        /// <summary>
        /// This stub closes the state at once. Real xLua first releases the queued references, then
        /// throws InvalidOperationException while delegates made from Lua functions are still
        /// alive; this stub makes no such check.
        /// </summary>
        public void Dispose()
        {
            if (disposed) return;
            disposed = true;
            LuaAPI.lua_close(L);
            ObjectTranslatorPool.Instance.Remove(L);
            System.GC.SuppressFinalize(this);
        }
    }

    // A Lua value held by C# through a registry reference. Bridges derive from it (see AddInterfaceBridgeCreator).
    public abstract class LuaBase : IDisposable
    {
        protected bool disposed;
        protected readonly int luaReference;
        protected readonly LuaEnv luaEnv;

        protected LuaBase(int reference, LuaEnv luaenv)
        {
            luaReference = reference;
            luaEnv = luaenv;
        }

        ~LuaBase() { Dispose(false); }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public virtual void Dispose(bool disposeManagedResources)
        {
            if (disposed) return;
            disposed = true;
            if (disposeManagedResources) luaEnv.ReleaseRef(luaReference);
            else luaEnv.refQueue.Enqueue(luaReference);
        }

        public void push(IntPtr L) => LuaAPI.lua_rawgeti(L, LuaAPI.LUA_REGISTRYINDEX, luaReference);

        // For bridges: self[name](self, args...), results as objects.
        protected object[] CallMethod(string name, params object[] args)
        {
            object[] f = luaEnv.PCall(luaEnv.translator.getRef, new object[] { this, name }, null);
            if (!(f.Length > 0 && f[0] is LuaFunction fn)) throw new LuaException("no method " + name);
            try { return fn.Call(new object[] { this }.Concat(args).ToArray()); }
            finally { fn.Dispose(); }
        }

        protected T GetField<T>(string key)
        {
            object[] r = luaEnv.PCall(luaEnv.translator.getRef, new object[] { this, key }, new[] { typeof(T) });
            return r.Length > 0 && r[0] != null ? (T)r[0] : default;
        }

        protected void SetField<T>(string key, T value) => luaEnv.PCall(luaEnv.translator.setRef, new object[] { this, key, value }, null);
    }

    public class LuaTable : LuaBase
    {
        public LuaTable(int reference, LuaEnv luaenv) : base(reference, luaenv) { }

        public T Get<T>(string key) => GetField<T>(key);
        public TValue Get<TKey, TValue>(TKey key) { Get(key, out TValue v); return v; }

        /// <summary>
        /// A nil value gives default(TValue) here, even for value types. Real xLua throws
        /// InvalidCastException when nil is read into a value type.
        /// </summary>
        public void Get<TKey, TValue>(TKey key, out TValue value)
        {
            object[] r = luaEnv.PCall(luaEnv.translator.getRef, new object[] { this, key }, new[] { typeof(TValue) });
            value = r.Length > 0 && r[0] != null ? (TValue)r[0] : default;
        }

        public bool ContainsKey<TKey>(TKey key) => Get<TKey, object>(key) != null;

        public void Set<TKey, TValue>(TKey key, TValue value) => luaEnv.PCall(luaEnv.translator.setRef, new object[] { this, key, value }, null);

        public void SetMetaTable(LuaTable metaTable)
        {
            push(luaEnv.L);
            metaTable.push(luaEnv.L);
            LuaAPI.lua_setmetatable(luaEnv.L, -2);
            LuaAPI.lua_pop(luaEnv.L, 1);
        }

        public int Length
        {
            get
            {
                push(luaEnv.L);
                int n = (int)LuaAPI.lua_rawlen(luaEnv.L, -1);
                LuaAPI.lua_pop(luaEnv.L, 1);
                return n;
            }
        }

        // Raw iteration; pairs whose key or value does not convert to TKey/TValue are skipped.
        public void ForEach<TKey, TValue>(Action<TKey, TValue> action)
        {
            IntPtr L = luaEnv.L;
            ObjectTranslator t = luaEnv.translator;
            int top = LuaAPI.lua_gettop(L);
            try
            {
                push(L);
                LuaAPI.lua_pushnil(L);
                while (LuaAPI.lua_next(L, top + 1) != 0)
                {
                    if (t.Assignable(L, -2, typeof(TKey)) && t.Assignable(L, -1, typeof(TValue)))
                    {
                        t.Get(L, -2, out TKey k);
                        t.Get(L, -1, out TValue v);
                        action(k, v);
                    }
                    LuaAPI.lua_pop(L, 1);
                }
            }
            finally { LuaAPI.lua_settop(L, top); }
        }

        public override string ToString() => "table :" + luaReference;
    }

    public class LuaFunction : LuaBase
    {
        public LuaFunction(int reference, LuaEnv luaenv) : base(reference, luaenv) { }

        public object[] Call(params object[] args) => luaEnv.PCall(luaReference, args, null);
        public object[] Call(object[] args, Type[] returnTypes) => luaEnv.PCall(luaReference, args, returnTypes);
        public T Cast<T>() where T : class => ObjectTranslator.DelegateFactory(typeof(T))(this) as T;

        internal object InvokeAs(Type ret, object[] args)
        {
            object[] r = luaEnv.PCall(luaReference, args, ret == typeof(void) ? null : new[] { ret });
            return r.Length > 0 ? r[0] : null;
        }

        public override string ToString() => "function :" + luaReference;
    }
}
