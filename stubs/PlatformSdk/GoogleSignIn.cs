/*
 * Stand-in for the Google sign-in plug-in. No Google account is signed in on this machine, so a
 * sign-in fails with the reason; on success the plug-in hands over "name*email*id".
 */
using System;

public static class GoogleSignIn
{
    public static void SignIn(Action<string> onSignedIn, Action<string> onFailed)
    {
        onFailed("no Google account is signed in on this device");
    }
}
