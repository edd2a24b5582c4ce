/*
 * Stand-in for UnityEngine.MonoBehaviour: the engine calls its messages (Awake, OnEnable, Start,
 * Update, LateUpdate, OnDisable, OnDestroy, OnApplicationQuit) through EngineLoop, and it runs
 * coroutines that stop when it is destroyed.
 */
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return EngineLoop.StartCoroutine(this, routine);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            var method = EngineLoop.FindMessage(GetType(), methodName);
            Coroutine co = StartCoroutine((IEnumerator)method.Invoke(this, null));
            co.methodName = methodName;
            return co;
        }

        public void StopCoroutine(Coroutine routine)
        {
            EngineLoop.StopCoroutine(routine);
        }

        public void StopCoroutine(IEnumerator routine)
        {
            EngineLoop.StopCoroutine(this, routine);
        }

        public void StopAllCoroutines()
        {
            EngineLoop.StopAllCoroutines(this);
        }

        public void Invoke(string methodName, float time)
        {
            EngineLoop.StartCoroutine(this, InvokeLater(methodName, time)).invokeName = methodName;
        }

        public bool IsInvoking(string methodName)
        {
            return EngineLoop.IsInvoking(this, methodName);
        }

        public void CancelInvoke()
        {
            EngineLoop.StopInvokes(this, null);
        }

        public void CancelInvoke(string methodName)
        {
            EngineLoop.StopInvokes(this, methodName);
        }

        private IEnumerator InvokeLater(string methodName, float time)
        {
            yield return new WaitForSeconds(time);
            EngineLoop.SendMessage(this, methodName);
        }

        /// <summary>Stops the coroutines this behaviour started by the method's name.</summary>
        public void StopCoroutine(string methodName)
        {
            EngineLoop.StopCoroutines(this, methodName);
        }
    }
}
