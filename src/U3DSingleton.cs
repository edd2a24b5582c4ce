/*
 * On first access, finds an existing component of type T in the scene and caches it. Unlike
 * MonoSingleton it never creates one; it logs an error and returns null instead.
 */
using UnityEngine;

/// <summary>
/// MonoBehaviour 单例模式
/// </summary>
/// <typeparam name="T"></typeparam>
 public class U3DSingleton<T>: MonoBehaviour  where T:MonoBehaviour
{
    protected static T instance;

    /**
     * Unity单件模式
     **/
    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = (T)FindObjectOfType(typeof(T));

                if (instance == null)
                {
                    Debug.LogErrorFormat("An instance of {0} is needed in the scene, but there is none.", typeof(T));
                }
            }

            return instance;
        }
    }
}
