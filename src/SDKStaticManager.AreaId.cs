/*
 * Smallest version of SDKStaticManager for the config area's HeadIconConfig while
 * SDKStaticManager.cs (sdk area) stays out of the build; it goes when that file comes in. The area
 * id is the one the platform sign-in reports; no platform SDK signs in here, so there is no area
 * and it is 0.
 */
public class SDKStaticManager
{
    public static uint GetAreaId()
    {
        return 0;
    }
}
