/*
 * Moves the object along a cubic Bezier curve from its current position to a target with easing-in
 * speed, then runs a completion callback and deactivates the object. PlayAni saves delay and
 * duration into start_dy and start_dt, and the coroutine writes them back when the run ends.
 */
using System;
using System.Collections;
using UnityEngine;

public class BezierAnimator : MonoBehaviour
{
    public float delay;
    public float duration;

    [HideInInspector]
    public float start_dy;
    [HideInInspector]
    public float start_dt;

    public Vector2 s_ctl_pos;
    public Vector2 e_ctl_pos;

    public Action eachFinishAct;

    [HideInInspector]
    public Vector3 posIdx;

    public void PlayAni(Vector3 endPos)
    {
        Vector3 curPos  = this.transform.position;

        Bezier bezier   = new Bezier(curPos, s_ctl_pos, e_ctl_pos, endPos);

        start_dy        = delay;
        start_dt        = duration;

        StartCoroutine(UpdateAniPos(bezier));
    }

    public void SetFinishCback(Action action)
    {
        eachFinishAct = action;
    }

    IEnumerator UpdateAniPos(Bezier bezier)
    {
        float t = 0;
        while (t <= duration)
        {
            // _v equals (t/duration)², so progress starts slow and speeds up; with duration 2 and
            // t 1, _v is 0.25.
            float _a    = 2.0f / (duration * duration);
            t           += Time.deltaTime;
            float _v    = t * t * _a / 2.0f;

            Vector2 _p              = bezier.GetPointAtTime(_v);
            this.transform.position = _p;

            // Re-applies the local x and y with z set to 0, keeping the object on its parent's z
            // plane after the world-space move.
            posIdx.x = transform.localPosition.x;
            posIdx.y = transform.localPosition.y;
            posIdx.z = 0;
            transform.localPosition = posIdx;
            posIdx = Vector3.zero;

            if (t >= duration)
            {
                if(eachFinishAct != null)
                {
                    eachFinishAct();
                }

                this.delay = this.start_dy;
                this.duration = this.start_dt;

                this.gameObject.SetActive(false);
            }

            yield return 0;
        }
    }
}
