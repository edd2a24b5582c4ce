/*
 * Stand-ins for uLua's handles on Lua values: LuaTable and LuaFunction keep a reference in the
 * registry of the Lua state and read, write or call the value there; LuaState is the state itself.
 */
using System;
using KeraLua;

namespace LuaInterface
{
    public abstract class LuaBase
    {
        internal readonly Lua lua;
        internal readonly int reference;

        internal LuaBase(Lua lua, int reference)
        {
            this.lua = lua;
            this.reference = reference;
        }

        internal void PushSelf()
        {
            lua.RawGetInteger(LuaRegistry.Index, reference);
        }

        /// <summary>Releases the registry reference; the handle is not used afterwards.</summary>
        public void Dispose()
        {
            lua.Unref(LuaRegistry.Index, reference);
        }

        /// <summary>Releases the handle, as Dispose does.</summary>
        public void Release()
        {
            Dispose();
        }
    }

    public class LuaTable : LuaBase
    {
        internal LuaTable(Lua lua, int reference) : base(lua, reference)
        {
        }

        /// <summary>Raw read and write; numbers come back as double, as in Lua 5.1.</summary>
        public object this[object key]
        {
            get
            {
                PushSelf();
                LuaScriptMgr.PushAny(lua, key);
                lua.RawGet(-2);
                object value = LuaScriptMgr.ToAny(lua, -1);
                lua.Pop(2);
                return value;
            }
            set
            {
                PushSelf();
                LuaScriptMgr.PushAny(lua, key);
                LuaScriptMgr.PushAny(lua, value);
                lua.RawSet(-3);
                lua.Pop(1);
            }
        }

        public void Set(string key, object value)
        {
            this[key] = value;
        }

        public void Set<T>(string key, T value)
        {
            this[key] = value;
        }

        /// <summary>Walks the table's pairs in Lua's order.</summary>
        public System.Collections.IDictionaryEnumerator GetEnumerator()
        {
            System.Collections.Specialized.OrderedDictionary entries = new System.Collections.Specialized.OrderedDictionary();
            PushSelf();
            lua.PushNil();
            while (lua.Next(-2))
            {
                entries[LuaScriptMgr.ToAny(lua, -2)] = LuaScriptMgr.ToAny(lua, -1);
                lua.Pop(1);
            }
            lua.Pop(1);
            return entries.GetEnumerator();
        }

        /// <summary>The length of the table's array part (Lua's # operator, without metamethods).</summary>
        public int Count
        {
            get
            {
                PushSelf();
                int count = lua.RawLen(-1);
                lua.Pop(1);
                return count;
            }
        }
    }

    public class LuaFunction : LuaBase
    {
        internal LuaFunction(Lua lua, int reference) : base(lua, reference)
        {
        }

        /// <summary>Calls the function in protected mode; a Lua error becomes LuaScriptException.</summary>
        public object[] Call(params object[] args)
        {
            int oldTop = lua.GetTop();
            PushSelf();
            if (args != null)
                foreach (object arg in args) LuaScriptMgr.PushAny(lua, arg);
            return LuaScriptMgr.PCall(lua, oldTop, args == null ? 0 : args.Length);
        }

        /// <summary>Pushes the function for a call whose arguments the caller pushes next; returns the old top.</summary>
        public int BeginPCall()
        {
            int oldTop = lua.GetTop();
            PushSelf();
            return oldTop;
        }

        /// <summary>Calls the function pushed by BeginPCall with its args; a Lua error becomes LuaScriptException.</summary>
        public bool PCall(int oldTop, int args)
        {
            if (lua.PCall(args, -1, 0) == LuaStatus.OK) return true;
            string message = lua.ToString(-1, false);
            lua.SetTop(oldTop);
            throw new LuaScriptException(message);
        }

        /// <summary>Drops the results, back to the top BeginPCall returned.</summary>
        public void EndPCall(int oldTop)
        {
            lua.SetTop(oldTop);
        }
    }

    public class LuaState
    {
        internal readonly Lua lua;

        internal LuaState()
        {
            lua = new Lua(true);
            lua.Encoding = System.Text.Encoding.UTF8;
        }

        public IntPtr L
        {
            get { return lua.Handle; }
        }

        public LuaTable NewTable()
        {
            lua.NewTable();
            return new LuaTable(lua, lua.Ref(LuaRegistry.Index));
        }
    }
}
