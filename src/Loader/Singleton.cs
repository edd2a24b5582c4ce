/*
 * Gives each T one lazily created shared instance, built through its parameterless constructor on
 * the first read of Instance. The private setter does nothing.
 */
using System;

namespace Loader
{
    public class Singleton<T> where T : class, new()
    {
        protected static T _instance;

        public static T Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = Activator.CreateInstance<T>();
                }
                return _instance;
            }
            private set
            {
            }
        }
    }
}
