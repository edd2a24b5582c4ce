/*
 * Attaches a single public float time value to a GameObject.
 */
using UnityEngine;

public class UPathTime : MonoBehaviour
{
    public float time;
}
