/*
 * A cubic Bezier curve from a start point through two control points to an end point.
 */
using UnityEngine;

public class Bezier
{
    private readonly Vector3 p0;
    private readonly Vector3 p1;
    private readonly Vector3 p2;
    private readonly Vector3 p3;

    public Bezier(Vector3 start, Vector3 startControl, Vector3 endControl, Vector3 end)
    {
        p0 = start;
        p1 = startControl;
        p2 = endControl;
        p3 = end;
    }

    /// <summary>The point at t, from 0 (the start) to 1 (the end).</summary>
    public Vector3 GetPointAtTime(float t)
    {
        float u = 1f - t;
        return p0 * (u * u * u) + p1 * (3f * u * u * t) + p2 * (3f * u * t * t) + p3 * (t * t * t);
    }
}
