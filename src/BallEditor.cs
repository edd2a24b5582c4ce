/*
 * Holds inspector references for a ball, basket, shooting solutions and a random source; it has no
 * behavior.
 */
using UnityEngine;

public class BallEditor : MonoBehaviour
{
    public GameObject ball;
    public GameObject basket;
    public bool isConfigLoad = false;
    public ShootSolutionManager shootSolutionManager;
    public ShootSolution shootSolution;
    public IM.Random random;
}
