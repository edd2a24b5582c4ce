/*
 * Gathers Lua functions behind a single C# callback. The callback is handed to the subscribe
 * delegate when the first function is registered. Each trigger then calls every stored function in
 * the order it was registered.
 */
using System.Collections.Generic;
using System;
using LuaInterface;

// Note: Now, Lua can NOT manage delegates.
// In fact, Lua listens to something that is necessary,
// and then raise an event in C# code.

internal class LuaDelegationProxy
{
    public delegate void SubscribeFunction(Action _action);

    private List<LuaFunction> m_actions = new List<LuaFunction>();

    private bool m_subscribed;

    private SubscribeFunction m_subscribe_func;

    private SubscribeFunction m_unsubscribe_func;

    public LuaDelegationProxy(SubscribeFunction _subscribe)
    {
        m_subscribe_func = _subscribe;
        m_unsubscribe_func = null;
    }

    public LuaDelegationProxy(SubscribeFunction _subscribe, SubscribeFunction _unsubscribe)
    {
        m_subscribe_func = _subscribe;
        m_unsubscribe_func = _unsubscribe;
    }

    public void Register(LuaFunction _func)
    {
        if (!m_subscribed)
        {
            // The subscription happens only once, however many functions are registered
            // afterwards.
            m_subscribe_func(_onTriggered);
            m_subscribed = true;
        }
        // Duplicates are not filtered, so a function registered twice runs twice per trigger.
        m_actions.Add(_func);
    }

    public void Clear()
    {
        m_actions.Clear();
        // Without an unsubscribe delegate the callback stays subscribed after Clear, so later
        // triggers just loop over an empty list.
        if (m_subscribed && m_unsubscribe_func != null)
        {
            m_unsubscribe_func(_onTriggered);
            m_subscribed = false;
        }
    }

    public int GetLength()
    {
        return m_actions.Count;
    }

    private void _onTriggered()
    {
        for (var i = 0; i < m_actions.Count; i++) m_actions[i].Call();
    }
}
