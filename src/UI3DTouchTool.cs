/*
 * Detects a hard press on an NGUI object. Awake hooks onPress to set a flag on press and clear it
 * on release. Trigger3DTouch, when called while that flag is set, fires On3DTouch once the first
 * touch's pressure exceeds 5.0.
 */
using UnityEngine;
using System;

/// <summary>
/// 사용방법
/// 1. 3D터치를 감응시키고자 하는 오브젝트에 컴포넌트 컨벤션 호출
/// 2. 함수 참조를 주입
/// </summary>
public class UI3DTouchTool : MonoBehaviour {

    public bool IsStartPresCheck = false;
    public float timmer = 0;

    public Action On3DTouch;
    public Action OnPressExit;

	void Awake () {
        UIEventListener.Get(this.gameObject).onPress = (go,isPress) =>
        {
            if (isPress) IsStartPresCheck = true;
            else
            {
                IsStartPresCheck = false;
                if (OnPressExit != null) OnPressExit();
            }
        };
	}
    public void Trigger3DTouch()
    {
        if (Input.touchCount > 0 && IsStartPresCheck)
        {
            if (Input.GetTouch(0).pressure > 5.0f && On3DTouch != null)
            {
                On3DTouch();
                // Clearing the flag makes the callback fire at most once per press.
                IsStartPresCheck = false;
            }
        }
    }
}
