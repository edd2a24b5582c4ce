/*
 * Base of the game's disposable objects: Dispose runs OnDispose once, and the finalizer runs it
 * for objects nobody disposed.
 */
using System;

namespace ClientGame
{
    public class CDisposable : IDisposable
    {
        private bool m_disposed;

        ~CDisposable()
        {
            OnDispose(false);
        }

        public void Dispose()
        {
            if (m_disposed) return;
            m_disposed = true;
            OnDispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void OnDispose(bool disposing)
        {
        }
    }
}
