/*
 * Sizes a widget's width from the screen width times 1.33, scaled down on tall screens.
 */
using UnityEngine;

public class LoadBarAdaptive : MonoBehaviour
{
    void Awake()
    {
        UIWidget m_Lable = gameObject.GetComponent<UIWidget>();

        int Width = Screen.width;
        int height = Screen.height;
        float ScaleBig = 1;
        if (height > 554)
        {//高度超过554时按比例缩小
            // At 1920x1080 the scale is 554/1080, giving width 1309; at 800x480 it is 1064.
            ScaleBig = 554f / height;
        }

        m_Lable.width = (int)((Width * 1.33f) * ScaleBig);
    }
}
