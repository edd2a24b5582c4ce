/*
 * Stand-in for the LINE plug-in's sharing. The LINE app is not installed on this machine, so a
 * picture is not shared.
 */
namespace Com.Ixvavo.LinePlugin
{
    public static class LineShare
    {
        public static bool SharePicture(string path)
        {
            return false;
        }
    }
}
