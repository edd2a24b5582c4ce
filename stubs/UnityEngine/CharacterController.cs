/*
 * Stand-in for UnityEngine.CharacterController: Move moves its object by the motion. Nothing
 * collides.
 */
namespace UnityEngine
{
    public class CharacterController : Collider
    {
        public void Move(Vector3 motion)
        {
            transform.position = transform.position + motion;
        }
    }
}
