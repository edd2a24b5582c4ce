/*
 * Pushes an object driven by a CharacterController after a hit. AddImpact stores a velocity of
 * force divided by mass, and Update moves the controller by it every frame while the velocity
 * decays toward zero.
 */
using UnityEngine;

/// <summary>
/// Move the character in reaction to being hit by something like an explosion.
/// </summary>
[RequireComponent(typeof(CharacterController))]
public class ImpactReceiver : MonoBehaviour
{
    private CharacterController character;     // The CharacterController that this script will affect.

    /// <summary>
    /// In AddImpact, force 6 with mass 3 gives a push of 2 units per second.
    /// </summary>
    public float mass = 3.0f;                  // Affects how far the object is moved by impacts.

    private Vector3 impact = Vector3.zero;      // The current impact effect on this gameobject.

    // Set the needed variables.
    private void Start()
    {
        character = GetComponent<CharacterController>();
    }

    /// <summary>
    /// Moves only while the impact exceeds 0.2, then lerps 5 × deltaTime of the way to zero; at 60
    /// fps that removes about 8% per frame.
    /// </summary>
    private void Update()
    {
        // Apply the impact force:
        if (impact.magnitude > 0.2F) character.Move(impact * Time.deltaTime);
        // Dampen the force using the Lerp function.
        impact = Vector3.Lerp(impact, Vector3.zero, 5 * Time.deltaTime);

       
    }

    /// <summary>
    /// Call this function to add an impact force to thie gameObject.
    /// </summary>
    /// <param name="dir">The direction of the force</param>
    /// <param name="force">The strength of the force</param>
    public void AddImpact(Vector3 dir, float force)
    {
        // A new hit is ignored while the previous impact is still above 0.2, so hits never stack.
        if (impact.magnitude > 0.2F)
        {
            return;
        }
            
        // Normalize the direction.
        dir.Normalize();
        // If our normalized direction points downward, flip it so our object moves upwards.
        if (dir.y < 0) dir.y = -dir.y;
        // Add the force to our GameObjects current impact force.
        impact += dir.normalized * force / mass;
    }
}
