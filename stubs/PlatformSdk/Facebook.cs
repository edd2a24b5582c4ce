/*
 * Stand-in for the Facebook SDK's sharing and friend invitations. No Facebook app or account is on
 * this machine, so every share and invitation is answered as not sent.
 */
using System;

namespace Facebook.Unity
{
    public static class FB
    {
        public static void ShareLink(Uri link, Action<bool> onResult)
        {
            onResult(false);
        }

        public static void AppRequest(string message, Action<bool> onResult)
        {
            onResult(false);
        }
    }
}
