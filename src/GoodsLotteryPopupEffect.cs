/*
 * Plays a reward reveal: after playTime seconds an effect flies from slot to slot, landing on each
 * slot that holds an item, while two sounds play at 1 and 2 seconds. Slots are counted in Awake,
 * and each landing reports the current index through OnFlyOver. The coroutines run on
 * EngineFramework.Instance rather than on this component. A click on the popup moves the index to
 * the end, so the chain stops at its next step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GoodsLotteryPopupEffect : MonoBehaviour 
{
    [SerializeField]
    private List<Transform> nodes;
    [SerializeField]
    private float playTime = 3;
    [SerializeField]
    private float flyTime = 0.1f;
    [SerializeField]
    private GameObject blueEffect;
    [SerializeField]
    private GameObject yellowEffect;
    private int validNodeCount; //有效的节点数目
    private int curIndexNode = 0; //当前飞行到的位置
    public Action<int> OnFlyOver;

    void Awake()
    {
        blueEffect.SetActive(false);
        yellowEffect.SetActive(false);

        // Only slots with at least one child count. With none, no sound or effect plays and
        // OnFlyOver never fires.
        for (int i = 0; i < nodes.Count; i++)
        {
            if (nodes[i].transform.childCount > 0)
            {
                validNodeCount++;
            }
        }

        if (validNodeCount > 0)
        {
            //播放出现的音效
            EngineFramework.Instance.StartCoroutine(PlayerSound("Misc/3point_01", 1f));
            EngineFramework.Instance.StartCoroutine(PlayerSound("Misc/net_01", 2f));
            EngineFramework.Instance.StartCoroutine(PlayFlyEffect(playTime));
        }

        UIEventListener.Get(this.gameObject).onClick += OnClickCallBack;
    }

    IEnumerator PlayerSound(string clip, float time)
    {
        yield return new WaitForSeconds(time);
        AudioClip starAuidoClip = AudioManager.Instance.GetClip(clip, ResourceTag.UI);
        if (null != starAuidoClip)
        {
            AudioManager.Instance.PlaySound(starAuidoClip, 1u, false, 1f, 1f);
        }
    }

    IEnumerator PlayFlyEffect(float time)
    {
        yield return new WaitForSeconds(time);
        if (this == null) yield break;

        // Reached when a click moved the index to the end before this step. It reports the final
        // count once and ends the chain.
        if (curIndexNode == validNodeCount)
        {
            if (OnFlyOver != null) OnFlyOver(curIndexNode);
            yield break;
        }

        Transform node = null;
        // Because the branch above returns on equality, this normally adds one, so the filled
        // slots are visited in order. Example with three valid slots: the passes use the first,
        // second and third of them, each flying from the filled slot before it, the first from
        // nodes[0].
        curIndexNode = curIndexNode < validNodeCount ? ++curIndexNode : validNodeCount;
        if (validNodeCount == 1)
        {
            node = nodes[0].transform.GetChild(0);
        }
        else
        {
            node = nodes[SlotIndex(curIndexNode)].transform.GetChild(0);
        }

        // A child named s marks a rare item and gets the yellow effect.
        bool rare = node.name == "s" ? true : false;
        GameObject effect = rare ? GameObject.Instantiate(yellowEffect) : GameObject.Instantiate(blueEffect);
        effect.transform.SetParent(node.parent);
        effect.transform.localScale = Vector3.one;
        // The copy starts at the template's position. With several slots it is then moved to the
        // previous slot before its start is read.
        effect.transform.position = yellowEffect.transform.position;

        TweenPosition tween = effect.GetComponent<TweenPosition>();
        tween.duration = flyTime;

        //如果只有一个 那么不需要2个节点之间的差，单纯的表示出现出现
        if (validNodeCount == 1)
        {
            tween.from = effect.transform.localPosition;
        }
        else
        {
            //得到位置计算差
            effect.transform.position = nodes[SlotIndex(curIndexNode - 1)].transform.position;
            tween.from = effect.transform.localPosition;
        }
        // Local zero under node.parent is the target slot's own origin.
        tween.to = Vector3.zero;
        effect.gameObject.SetActive(true);
        tween.ResetToBeginning();
        tween.PlayForward();
        ShowEffect(tween, true);

        yield return new WaitForSeconds(flyTime);
        if (this == null) yield break;

        ShowEffect(tween, false);
        // After a click during the flight, this reports validNodeCount and the chain stops.
        if (OnFlyOver != null) OnFlyOver(curIndexNode);

        if (curIndexNode < validNodeCount)
        {
            EngineFramework.Instance.StartCoroutine(PlayFlyEffect(0.2f));
        }
    }

    private void ShowEffect(TweenPosition effect, bool fly)
    {
        if (effect != null)
        {
            Transform start = effect.transform.FindChild("Guangtuan");
            if (start != null) start.gameObject.SetActive(fly);
            Transform end = effect.transform.FindChild("End_yanwu");
            if (end != null) end.gameObject.SetActive(!fly);
        }
    }

    public void OnClickCallBack(GameObject obj)
    {
        curIndexNode = validNodeCount;
    }

    private int SlotIndex(int order)
    {
        int seen = 0;
        for (int i = 0; i < nodes.Count && order > 0; i++)
        {
            if (nodes[i].transform.childCount > 0 && ++seen == order) return i;
        }
        return order;
    }
}
