/*
 * Stand-ins for two animation plug-ins: iTween's path (a list of points an object may be
 * moved along) and the DOTween namespace (none of its members is used).
 */
using System.Collections.Generic;
using UnityEngine;

public class iTweenPath : MonoBehaviour
{
    public List<Vector3> nodes = new List<Vector3>();
}

namespace DG.Tweening
{
    public static class DOTween
    {
    }
}
