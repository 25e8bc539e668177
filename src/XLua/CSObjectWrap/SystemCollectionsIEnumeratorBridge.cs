using System;
using System.Collections;
using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Hands a Lua table with MoveNext, Current and Reset to C# as an IEnumerator, so C# code that
    /// runs coroutines can take script-written iterators.
    /// </summary>
    public class SystemCollectionsIEnumeratorBridge : LuaBase, IEnumerator
    {
        public static LuaBase __Create(int reference, LuaEnv luaenv)
        {
            return new SystemCollectionsIEnumeratorBridge(reference, luaenv);
        }

        public SystemCollectionsIEnumeratorBridge(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }

        public bool MoveNext()
        {
            object[] ret = CallMethod("MoveNext");
            return ret != null && ret.Length > 0 && ret[0] is bool && (bool)ret[0];
        }

        public void Reset()
        {
            CallMethod("Reset");
        }

        public object Current
        {
            get { return GetField<object>("Current"); }
        }
    }
}
