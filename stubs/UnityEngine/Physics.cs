/*
 * Stand-in for UnityEngine.Physics: no physics is simulated.
 */
namespace UnityEngine
{
    public static class Physics
    {
    }
}
