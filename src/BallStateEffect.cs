/*
 * Holds an effect path for a target ball state, plus its object and done flag.
 */
using Double;
using UnityEngine;

public class BallStateEffect
{
    public BallState targetState;
    public GameObject goEffect;
    public string strEffect;
    public bool bDone = false;

    public BallStateEffect(BallState bs, string path)
    {
        targetState = bs;
        strEffect = path;
    }
}
