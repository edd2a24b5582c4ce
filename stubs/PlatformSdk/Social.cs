/*
 * Stand-in for the engine's Social API as Game Center serves it. No Game Center account is signed
 * in on this machine, so authentication answers false and the local user stays anonymous.
 */
using System;

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        void Authenticate(Action<bool> callback);
        bool authenticated { get; }
        string userName { get; }
        string id { get; }
        bool underage { get; }
    }

    public static class Social
    {
        private static readonly ILocalUser user = new LocalUser();

        public static ILocalUser localUser
        {
            get { return user; }
        }

        private class LocalUser : ILocalUser
        {
            public void Authenticate(Action<bool> callback)
            {
                callback(false);
            }

            public bool authenticated
            {
                get { return false; }
            }

            public string userName
            {
                get { return string.Empty; }
            }

            public string id
            {
                get { return string.Empty; }
            }

            public bool underage
            {
                get { return false; }
            }

            public override string ToString()
            {
                return "local user (not signed in)";
            }
        }
    }
}
