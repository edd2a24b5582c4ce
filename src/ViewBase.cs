/*
 * A view of a part of the match (the match itself, its scene, a player, a ball...): a tree of
 * views, each with numbered places for its children. Enabled, a view starts listening to the part
 * it shows and shows it, and its children follow it. The loading screen preloads the objects the
 * views name (Preload) into the object pool and then tells the tree that the loading is complete:
 * each view sets up what it shows, and an enabled view then enables the children it was given
 * while loading; a child given later is told at once. The client's frames update the tree;
 * Destroy takes it off the screen.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public abstract class ViewBase
{
    private readonly ViewBase[] m_children;
    private bool m_enabled;
    /// <summary>The view listens to the part it shows (from its first enabling until it is destroyed or stops).</summary>
    protected bool _listenersRegistered;
    private bool m_loadingComplete;
    public ViewLayer layer { get; private set; }

    protected ViewBase(int childCount)
    {
        m_children = new ViewBase[childCount];
    }

    protected ViewBase(uint childCount) : this((int)childCount)
    {
    }

    protected ViewBase(ViewLayer layer) : this(0)
    {
        this.layer = layer;
    }

    public virtual string name
    {
        get { return GetType().Name; }
    }

    public bool enabled
    {
        get { return m_enabled; }
        set
        {
            if (value == m_enabled) return;
            m_enabled = value;
            if (value)
            {
                if (!_listenersRegistered)
                {
                    _listenersRegistered = true;
                    RegisterListeners();
                }
                OnEnable();
            }
            else
            {
                OnDisable();
            }
            foreach (ViewBase child in m_children)
                if (child != null) child.enabled = value;
        }
    }

    /// <summary>An enabled view shows itself anew (its OnEnable runs again).</summary>
    public void Refresh()
    {
        if (m_enabled) OnEnable();
    }

    public void SetChild(long index, ViewBase child)
    {
        ViewBase old = m_children[index];
        if (old == child) return;
        if (old != null) old.Destroy();
        m_children[index] = child;
        if (child == null || !m_loadingComplete) return;
        child.OnLoadingComplete();
        if (m_enabled) child.enabled = true;
    }

    public T GetChild<T>(long index) where T : ViewBase
    {
        return index >= 0 && index < m_children.Length ? m_children[index] as T : null;
    }

    public bool HasChild(long index)
    {
        return GetChild<ViewBase>(index) != null;
    }

    /// <summary>Fills the object pool with the objects the tree's views name, a view a frame.</summary>
    public IEnumerator Preload()
    {
        Dictionary<string, int> list;
        InitPreloadList(out list);
        if (list != null && list.Count > 0) ObjectPoolManager.Instance.Instantiate(list);
        yield return null;
        foreach (ViewBase child in m_children)
            if (child != null) yield return child.Preload();
    }

    /// <summary>The loading is over: the view and then its children set up what they show.</summary>
    public void OnLoadingComplete()
    {
        if (m_loadingComplete) return;
        m_loadingComplete = true;
        OnLoadingCompleteImpl();
        foreach (ViewBase child in m_children)
            if (child != null) child.OnLoadingComplete();
        if (!m_enabled) return;
        foreach (ViewBase child in m_children)
            if (child != null) child.enabled = true;
    }

    public void Update(float deltaTime)
    {
        if (!m_enabled) return;
        OnUpdate(deltaTime);
        foreach (ViewBase child in m_children)
            if (child != null) child.Update(deltaTime);
    }

    public void LateUpdate(float deltaTime)
    {
        if (!m_enabled) return;
        OnLateUpdate(deltaTime);
        foreach (ViewBase child in m_children)
            if (child != null) child.LateUpdate(deltaTime);
    }

    /// <summary>Stops listening and takes the view, then its children, off the screen.</summary>
    public void Destroy()
    {
        m_enabled = false;
        if (_listenersRegistered)
        {
            _listenersRegistered = false;
            UnregisterListeners();
        }
        OnDestroy();
        for (int i = 0; i < m_children.Length; i++)
        {
            if (m_children[i] == null) continue;
            m_children[i].Destroy();
            m_children[i] = null;
        }
    }

    /// <summary>An object of the path from the object pool (loaded when the pool has none), active.</summary>
    public GameObject TryGetObject(string path)
    {
        GameObject go = ObjectPoolManager.Instance.TryGetObject(path);
        if (go != null) go.SetActive(true);
        return go;
    }

    public void ReleaseObject(GameObject go, string path)
    {
        if (go != null) ObjectPoolManager.Instance.Release(go, path);
    }

    /// <summary>The objects (path and count) the view takes from the pool.</summary>
    protected virtual void InitPreloadList(out Dictionary<string, int> list)
    {
        list = null;
    }

    protected virtual void OnLoadingCompleteImpl()
    {
    }

    protected virtual void RegisterListeners()
    {
    }

    protected virtual void UnregisterListeners()
    {
    }

    protected virtual void OnEnable()
    {
    }

    protected virtual void OnDisable()
    {
    }

    protected virtual void OnUpdate(float deltaTime)
    {
    }

    protected virtual void OnLateUpdate(float deltaTime)
    {
    }

    protected virtual void OnDestroy()
    {
    }

    /// <summary>The editor's drawings of the view (debug lines; nothing is drawn here).</summary>
    protected virtual void OnDrawGizmos()
    {
    }
}

/// <summary>Where a view shows: in the court's scene, or as information over it.</summary>
public enum ViewLayer
{
    SCENE,
    INFO,
}
