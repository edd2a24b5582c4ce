/*
 * One model shown in a UI model view (ModelsShow): the player model it puts in front of the view's
 * camera, and the alignment of that camera to the model. Mute switches the model views' sounds off
 * (the sound setting's switch).
 */
using UnityEngine;

public class ModelShowItem : MonoBehaviour
{
    public enum CameraAlignmentType
    {
        Top,
        Bottom,
        Left,
        Right,
        LeftTop,
        LeftBottom,
        RightTop,
        RightBottom,
        Center,
    }

    public static bool Mute;

    public GameObject playerModel;
}
