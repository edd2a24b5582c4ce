/*
 * An empty component whose Start waits one frame and then ends.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 引擎库生成器
/// </summary>
public class EngineFrameworkCreater:MonoBehaviour
{
    IEnumerator Start()
    {
        yield return null;

        
    }

    void Update()
    {
    }

}
