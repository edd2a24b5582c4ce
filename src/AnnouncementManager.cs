/*
 * Receives server notices, swaps each {number} token for the matching goods name, strips a leading
 * '#', and queues the text for a scrolling announcement panel. Each played announcement is then
 * copied into the world chat list. Notices are kept only while the game state is GAME_STATE_HOME,
 * which the constructor's state-change subscription tracks. AnmtMsgHander plays the head of the
 * queue, and the panel's finish callback dequeues it and starts the next, so items play one at a
 * time in arrival order.
 */
using telnorix.proto.config;
using telnorix.proto.msg;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

public class AnnouncementManager : Singleton<AnnouncementManager>
{
    private const int capacity = 50;

    /// <summary>
    /// Holds at most capacity items; Enqueue ignores new text once 50 are waiting.
    /// </summary>
    private Queue<string> announcementQueue = new Queue<string>(capacity);

    public System.Action onAnnounce = null;
    public System.Action onStateChange = null;

    public bool isShow = false;

    /// <summary>
    /// Subscribes to game state changes so isShow follows the current state for the life of the
    /// singleton; isShow stays false until the first change arrives.
    /// </summary>
    public AnnouncementManager()
    {
        isShow = false;
        GameSystemSateManager.OnGameSystemSateChange += new Action<GameSystemSateManager.GameSystemSate, GameSystemSateManager.GameSystemSate>((lastState, curState) =>
        {
            ShowOrNot(curState);
        });
    }

    //进入队列
    public int Enqueue(string content)
    {
        // With 50 items queued the content is dropped, and the returned count is the same as
        // before, so a caller only sees a full queue by checking for 50.
        if (announcementQueue.Count < capacity)
        {
            announcementQueue.Enqueue(content);
        }
        return announcementQueue.Count;
    }

    //出队列
    public string Dequeue()
    {
        if (announcementQueue.Count > 0)
        {
            return announcementQueue.Dequeue();
        }
        return null;
    }

    //查看指定位置的消息内容
    public string Peek()
    {
        if (announcementQueue.Count > 0)
        {
            return announcementQueue.Peek();
        }
        return null;
    }

    //获取队列长度
    public int GetCount()
    {
        return announcementQueue.Count;
    }

    void ShowOrNot(GameSystemSateManager.GameSystemSate mCurState)
    {
        if (mCurState == GameSystemSateManager.GameSystemSate.GAME_STATE_HOME)
        {
            isShow = true;
        }
        else
        {
            isShow = false;
        }

        // Listeners hear every state change, even when isShow keeps its previous value.
        if(onStateChange != null)
        {
            onStateChange();
        }

    }

    /// <summary>
    /// 解析聊天预制内容
    /// </summary>
    /// <param name="resp"></param>
    public void AnnouncementHandler(NoticeToClient resp)
    {

        if (Regex.IsMatch(resp.content, "{.*}"))//正则判断是否为预制内容
        {
            string reTag = resp.content;
            // Non-greedy match, so "{1001} and {1002}" yields two tokens rather than one match
            // spanning both braces.
            Regex reg = new Regex(@"(?<replaceStr>{.*?})");

            foreach (var item in reg.Matches(resp.content))
            {

                string temp = item.ToString();
                string tempCode = temp.Substring(1, temp.Length - 2);
                string replaceWord = string.Empty;

                //替换装备名字
                uint goodsId;
                // Example: token "{1001}" gives tempCode "1001"; if a goods config exists for id
                // 1001 its name replaces the token, otherwise (unknown id or non-numeric text) the
                // token is replaced by an empty string and disappears from the notice.
                GoodsAttrConfig goodscfg = uint.TryParse(tempCode, out goodsId) ? GameSystem.Instance.GoodsConfigData.GetgoodsAttrConfig(goodsId) : null;
                if (goodscfg != null)
                {
                    replaceWord = goodscfg.name;
                }

                // Replace swaps every occurrence, so a token repeated in the text is fully handled
                // on its first match and later matches change nothing.
                reTag = reTag.Replace(temp, replaceWord);
            }

            resp.content = reTag;
        }

        if (resp.content.Length > 0 && resp.content.Substring(0, 1) == "#")
        {
            resp.content = resp.content.Substring(1, resp.content.Length - 1);
        }

        // Notices outside the home state are discarded, not kept for later.
        if (!isShow)
        {
            return;
        }

        Enqueue(resp.content);

        if (announcementQueue.Count > 0)
        {
            AnmtMsgHander();
        }
    }

    /// <summary>
    /// 广播消息UI
    /// </summary>
    void AnmtMsgHander()
    {
        Transform transformRootUI = UIManager.Instance.m_uiRootBasePanel.transform;

        Transform tfAmt = transformRootUI.Find("UIAnnouncement");

        UIAnnoucement mUiAmt = tfAmt.GetComponent<UIAnnoucement>();

        if (GetCount() <= 0)
        {
            if (tfAmt.gameObject.activeSelf)
            {
                tfAmt.gameObject.SetActive(false);
            }

            return;
        }

        //正在播放说明正在播放中，不执行下一条
        if (mUiAmt.isRunning)
        {
            return;
        }

        string content = Peek();


        if (!string.IsNullOrEmpty(content))
        {
            if (!tfAmt.gameObject.activeSelf)
            {
                tfAmt.gameObject.SetActive(true);
            }

            mUiAmt.PlayTween(content);
            // The item leaves the queue only after playback ends, which is why Peek is used above.
            // onFinish is cleared before the recursive call so the next item installs its own
            // callback, and the finished text is sent to chat after the next one has started.
            mUiAmt.onFinish = new Action(() =>
            {
                Dequeue();

                if (GetCount() > 0)
                {
                    mUiAmt.onFinish = null;
                    AnmtMsgHander();
                }
                AddAnmtToChat(content);
            });
        }
        else
        {
            Debug.LogWarningFormat("content is null or empty!!");
        }
    }


    public void AddAnmtToChat(string content)
    {
        ChatBroadcast resp = new ChatBroadcast();
        ChatContent info = new ChatContent();
        info.content = content;
        resp.info = info;
        resp.type = 2;

        Singleton<MainPlayer>.Instance.WorldChatList.Add(resp);

        // Keeps world chat at 100 entries by dropping the oldest after each add.
        if (Singleton<MainPlayer>.Instance.WorldChatList.Count > 100)
        {
            Singleton<MainPlayer>.Instance.WorldChatList.Remove(Singleton<MainPlayer>.Instance.WorldChatList[0]);
        }

        if (Singleton<MainPlayer>.Instance.onNewChatMessage != null)
        {
            Singleton<MainPlayer>.Instance.onNewChatMessage.DynamicInvoke();            
        }
    }
}
