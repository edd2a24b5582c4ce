/*
 * Holds side and index numbers, a pose name and a with-ball flag for one result pose.
 */
using UnityEngine;

public class UResultPose : MonoBehaviour
{           
    public int side;
    public int idx;
    public string pose;
    public bool withBall;
}
