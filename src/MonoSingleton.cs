/*
 * Gives each MonoBehaviour subclass one lazily resolved scene instance. Instance reuses the cached
 * or an existing component, or else creates a GameObject named after the type that carries it, and
 * calls Init each time it resolves. Destroy and application quit clear the cache, so a later
 * access resolves again.
 */
using System;
using UnityEngine;

/// <summary>
/// unity 单例模式的基类
/// </summary>
public abstract class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T> {
    protected MonoSingleton() {

    }

    protected static T m_Instance;
    public static T Instance {
        get
        {
            if (m_Instance == null)
            {
                m_Instance = (T)UnityEngine.Object.FindObjectOfType(typeof(T));
                if (m_Instance == null)
                {
                    m_Instance = new GameObject(typeof(T).ToString(), typeof(T)).GetComponent<T>();
                }
                m_Instance.Init();
            }
            return m_Instance;
        }
    }

    /// <summary>
    /// Unity's bool conversion is false for a destroyed object, and unlike Instance this check
    /// never creates one.
    /// </summary>
    public static bool IsHasInstance() {
        return (bool)m_Instance;
    }

    public virtual void Destroy() {
        GameObject.Destroy(gameObject);
        m_Instance = (null);
    }

    public virtual void Init() {

    }
    /// <summary>
    /// 防止MonoSingleton脚本在关闭时重新实例化,报错 SendMessage cannot be called during Awake, CheckConsistency, or OnValidate
    /// </summary>
    void OnApplicationQuit() {
        m_Instance = (null);
    }
}
