/*
 * Interpolates a smooth curve through an ordered point array: SetSplinePoints stores the array,
 * IsOK checks that it holds at least two points, and GetPoint maps a fractional position to a
 * point on a cubic Hermite segment between two neighbouring points.
 */
using UnityEngine;

[System.Serializable]
public class Spline
{
    public bool IsOK
    {
        get
        {
            if (arPos == null)
                return false;

            if (arPos.Length < 2)
                return false;
            return true;
        }
    }

    public int PointNum
    {
        get { return arPos.Length; }
    }

    public void SetSplinePoints(Vector3[] pts)
    {
        arPos = pts;
    }

    public Vector3 GetPoint(float fLinePos)
    {
        // The position runs from 0 to PointNum-1. Its integer part picks the segment and its
        // fraction becomes t, so 1.25 gives the segment from point 1 to point 2 with t=0.25.
        fLinePos = Mathf.Clamp(fLinePos, 0, arPos.Length - 1);
        int n1 = Mathf.FloorToInt(fLinePos);
        int n2 = n1 + 1;

        if (n1 >= arPos.Length - 1)
        {
            return arPos[arPos.Length - 1];
        }

        Vector3 p1 = arPos[n2];
        Vector3 p0 = arPos[n1];
        float t = fLinePos - n1;
        float tt = t * t;
        float ttt = tt * t;

        // Each tangent is half the difference between the points on either side. At either end of
        // the array there is no outer neighbour, so the segment's own chord is used instead.
        float tension = 0.5f;
        Vector3 m1;
        if (n1 == 0)
        {
            m1 = tension * (p1 - p0);
        }
        else
        {
            m1 = tension * (p1 - arPos[n1 - 1]);
        }

        Vector3 m2;
        if (n2 >= (arPos.Length - 1))
        {
            m2 = tension * (p1 - p0);
        }
        else
        {
            m2 = tension * (arPos[n2 + 1] - p0);
        }

        // These are the Hermite basis weights: at t=0 only a1 is 1, which yields p0, and at t=1
        // only a2 is 1, which yields p1.
        float a1 = 2.0f * ttt - 3.0f * tt + 1;
        float a2 = -2.0f * ttt + 3.0f * tt;
        float a3 = ttt - 2.0f * tt + t;
        float a4 = ttt - tt;

        return a1 * p0 + a2 * p1 + a3 * m1 + a4 * m2;
    }

    public Vector3[] arPos;
}
