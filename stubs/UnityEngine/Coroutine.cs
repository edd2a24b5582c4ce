/*
 * Stand-ins for the engine's coroutine handle and yield instructions. EngineLoop resumes a
 * coroutine when what it yielded is done: null next frame, WaitForSeconds after its (scaled) time,
 * WaitForEndOfFrame at the end of this frame, a nested coroutine or enumerator when it ends, a
 * CustomYieldInstruction or AsyncOperation when it stops waiting.
 */
using System.Collections;

namespace UnityEngine
{
    public class YieldInstruction
    {
        /// <summary>True while a coroutine that yielded this must keep waiting.</summary>
        internal virtual bool KeepWaiting
        {
            get { return false; }
        }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal object waitingOn;
        internal int resumeFrame;
        internal float resumeTime;
        internal bool endOfFrame;
        internal bool done;
        internal string invokeName;

        internal override bool KeepWaiting
        {
            get { return !done; }
        }
        internal string methodName;
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class WaitForFixedUpdate : YieldInstruction
    {
    }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }

        public object Current
        {
            get { return null; }
        }

        public bool MoveNext()
        {
            return keepWaiting;
        }

        public void Reset()
        {
        }
    }

    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        private readonly float until;

        public WaitForSecondsRealtime(float time)
        {
            until = Time.realtimeSinceStartup + time;
        }

        public override bool keepWaiting
        {
            get { return Time.realtimeSinceStartup < until; }
        }
    }

    public class AsyncOperation : YieldInstruction
    {
        public bool isDone;
        public float progress;
        public int priority;

        internal override bool KeepWaiting
        {
            get { return !isDone; }
        }
    }
}
