/*
 * Stand-in for the engine's bridge to Java objects on Android. No Java VM runs here, so reaching a
 * Java class fails, as it does off Android.
 */
using System;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        public AndroidJavaObject(string className)
        {
            throw NoJava(className);
        }

        public T GetStatic<T>(string fieldName)
        {
            throw NoJava(fieldName);
        }

        public T Call<T>(string methodName, params object[] args)
        {
            throw NoJava(methodName);
        }

        private static Exception NoJava(string name)
        {
            return new InvalidOperationException("no Java VM: " + name + " is only reachable on Android");
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}
