/*
 * Stand-in for UnityEngine.Screen: the size, density, full-screen flag and orientation of the
 * display, kept as plain values (a desktop window of 1280x720 by default); nothing is drawn.
 */
namespace UnityEngine
{
    public enum ScreenOrientation
    {
        Unknown,
        Portrait,
        PortraitUpsideDown,
        LandscapeLeft,
        LandscapeRight,
        AutoRotation,
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1280;
        public static int height { get; private set; } = 720;
        public static float dpi { get; private set; } = 96f;
        public static bool fullScreen;
        public static ScreenOrientation orientation = ScreenOrientation.LandscapeLeft;
    }
}
