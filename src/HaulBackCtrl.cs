/*
 * Keeps the player-recall state on the client: the player's invite code and recalled accounts, the
 * inviter's info, both sides' task lists, and the countdowns of bindings being undone. Server
 * notifications enter through the handler methods, which update the shared dictionaries and lists
 * and then fire the Action callbacks that Lua has registered. Lua reads the state back through the
 * Get…Table methods, which rebuild Lua tables on every call rather than caching them.
 * InitHaulbackData resets all data but keeps the registered callbacks.
 */
using System;
using System.Collections.Generic;
using telnorix.proto.msg;
using UnityEngine;
using LuaInterface;
using Table = LuaInterface.LuaTable;

public class HaulBackCtrl
{
    /// <summary>
    /// Recalled players' info keyed by acc_id; OnBindInviteListNotify adds, replaces or removes
    /// entries, and expiry notifications remove them.
    /// </summary>
    public Dictionary<string, FriendInfo> haulBackDic = new Dictionary<string, FriendInfo>();
    /// <summary>
    /// Accounts whose binding is being undone, mapped to the time value passed to AddInUnbinds; the
    /// first value for an account is kept.
    /// </summary>
    public Dictionary<string, int> unbindsTimeDic = new Dictionary<string, int>();
    public List<TaskItem> myTask = new List<TaskItem>();
    public string invite_code;
    public List<string> myChildren = new List<string>();
    /// <summary>
    /// Task lists of each recalled account, keyed by acc_id; flag-2 task updates only touch
    /// accounts already present here.
    /// </summary>
    public Dictionary<string, List<TaskItem>> childrenTaskDic = new Dictionary<string, List<TaskItem>>();
    public string bindCode = string.Empty;
    public Action updateLuaMasterInfo;
    /// <summary>
    /// Callbacks keyed by caller name; every one of them runs after each task update, whatever its
    /// flag.
    /// </summary>
    public Dictionary<string, Action> updateLuaInfo = new Dictionary<string, Action>();
    public Action timeOutAction;
    public Action updateChildren;

    public FriendInfo masterInfo;

    public HaulBackCtrl()
    {
    }
    /// <summary>
    /// Only empties haulBackDic; every other field keeps its value, unlike InitHaulbackData.
    /// </summary>
    public void ClearInfo()
    {
        haulBackDic.Clear();
    }
    /// <summary>
    /// Writes code and children through the MainPlayer singleton's controller, while task lists go
    /// into this instance's dictionary; an acc_id that already has tasks keeps its old list.
    /// </summary>
    public void InviteBindCodeHandler(NotifyBindCode resp)
    {
        Singleton<MainPlayer>.Instance.haulBackCtrl.invite_code = resp.code;
        Singleton<MainPlayer>.Instance.haulBackCtrl.myChildren = resp.success_openids;
        if (resp.dest_task_list != null)
        {
            foreach (AccidToTaskItem item in resp.dest_task_list)
            {
                if (!childrenTaskDic.ContainsKey(item.acc_id))
                {
                    childrenTaskDic[item.acc_id] = item.tasks;
                }
            }
        }
    }
    public void OnBindInviteListNotify(BindInviteListNotify resp)
    {
        // Flag 2 carries changes to the recalled-player list, with type 1 = add, 2 = upsert and 3
        // = remove; flag 1 carries the inviter.
        if (resp.flag == 2)
        {
            switch (resp.type)
            {
                case 1:
                    foreach (FriendInfo info in resp.infos)
                    {
                        // Dictionary.Add throws if the acc_id is already present, so type 1
                        // expects accounts not yet listed.
                        haulBackDic.Add(info.acc_id, info);
                    }
                    break;
                case 2:
                    foreach (FriendInfo info in resp.infos)
                    {
                        haulBackDic[info.acc_id] = info;
                    }
                    break;
                case 3:
                    foreach (FriendInfo info in resp.infos)
                    {
                        haulBackDic.Remove(info.acc_id);
                    }
                    break;
                default:
                    break;
            }
            if (updateChildren != null) updateChildren.Invoke();
        }
        else if (resp.flag == 1)
        {
            // Only the first entry is read as the inviter; any others are ignored.
            masterInfo = resp.infos[0];
            if (updateLuaMasterInfo != null) updateLuaMasterInfo.Invoke();
        }
    }
    public void OnUpdateInviteTaskInfo(UpdateInviteTaskInfo resp)
    {
        if (resp == null)
        {
            Debug.LogError("更新召回任务消息回调出错！");
            return;
        }
        if (resp.flag == 1)
        {
            Debug.Log("被召集人任务更新回调");
            // Replaces each held task with the server's task that has the same id, so the lists
            // never grow: a server task with an unknown id is dropped. For example, held ids [1,2]
            // and update ids [2,5] replace task 2 and ignore task 5.
            for (int i = 0; i < myTask.Count; i++)
            {
                for (int j = 0; j < resp.tasks.Count; j++)
                {
                    if (myTask[i].id == resp.tasks[j].id)
                    {
                        myTask[i] = resp.tasks[j];
                        break;
                    }
                }
            }
        }
        else if (resp.flag == 2)
        {
            Debug.Log("召集人更新召集人任务回调");
            if (childrenTaskDic.ContainsKey(resp.acc_id))
            {
                for (int i = 0; i < childrenTaskDic[resp.acc_id].Count; i++)
                {
                    for (int j = 0; j < resp.tasks.Count; j++)
                    {
                        if (childrenTaskDic[resp.acc_id][i].id == resp.tasks[j].id)
                        {
                            childrenTaskDic[resp.acc_id][i] = resp.tasks[j];
                            break;
                        }
                    }
                }
            }
        }
        
        foreach (KeyValuePair<string, Action> kv in updateLuaInfo)
        {
            kv.Value.Invoke();
        }
    }

    /// <summary>
    /// For each expired acc_id, removes that account from every store and fires timeOutAction once,
    /// so three ids produce three callbacks.
    /// </summary>
    public void OnUnbindCodeExpiredNotify(UnbindCodeExpiredNotify resp)
    {
        for (int i = 0; i < resp.acc_ids.Count; i++)
        {
            if (haulBackDic.ContainsKey(resp.acc_ids[i]))
            {
                haulBackDic.Remove(resp.acc_ids[i]);
            }
            if (childrenTaskDic.ContainsKey(resp.acc_ids[i]))
            {
                childrenTaskDic.Remove(resp.acc_ids[i]);
            }
            if (unbindsTimeDic.ContainsKey(resp.acc_ids[i]))
            {
                unbindsTimeDic.Remove(resp.acc_ids[i]);
            }
            // Walks the list from the end and stops after the first match, so only one occurrence
            // of the id is removed per expired account.
            for (int j = myChildren.Count; j >0 ; j--)
            {
                if (myChildren[j - 1] == resp.acc_ids[i])
                {
                    myChildren.Remove(myChildren[j-1]);
                    break;
                }
            }
            RemoveUnbinds(resp.acc_ids[i]);
            if (timeOutAction != null) timeOutAction.Invoke();
        }
    }
    /// <summary>
    /// Builds a Lua table keyed by acc_id whose values are converted FriendInfo tables.
    /// </summary>
    public Table GetHaulbackInfoTable()
    {
        if (haulBackDic == null) return null;
        Table allInfo = LuaTool.CreateLuaTable();
        foreach (KeyValuePair<string, FriendInfo> kv in haulBackDic)
        {
            Table info = LuaTool.CreateLuaTable();
            info = LuaTool.ObjectToLuaTable(kv.Value);
            allInfo[kv.Key] = info;
        }
        return allInfo;
    }
    /// <summary>
    /// The recalled count is the size of myChildren, not haulBackDic.
    /// </summary>
    public int GetHaulbackCur()
    {
        
        return myChildren.Count;
    }
    /// <summary>
    /// A repeated call for the same account neither resets nor updates its time.
    /// </summary>
    public void AddInUnbinds(string accid, int time)
    {
        if (!unbindsTimeDic.ContainsKey(accid))
        {
            unbindsTimeDic.Add(accid, time);
        }
    }
    public void RemoveUnbinds(string accid)
    {
        if (unbindsTimeDic.ContainsKey(accid))
        {
            unbindsTimeDic.Remove(accid);
        }
    }
    public Table GetInUnbinds()
    {
        if (unbindsTimeDic == null) return null;
        Table allInfo = LuaTool.CreateLuaTable();
        foreach (KeyValuePair<string, int> kv in unbindsTimeDic)
        {
            allInfo[kv.Key] = kv.Value;
        }
        return allInfo;
    }
    public void SetCode(string code)
    {
        bindCode = code;
    }
    public Table GetMasterInfo()
    {
        if(masterInfo == null) return null;
        return LuaTool.ObjectToLuaTable(masterInfo);
    }
    /// <summary>
    /// Lua arrays start at 1, so myTask[0] becomes allInfo[1] and myTask[n-1] becomes allInfo[n].
    /// </summary>
    public Table GetMyTaskInfoTable()
    {
        if (myTask == null) return null;
        Table allInfo = LuaTool.CreateLuaTable();
        for (int i = 0; i < myTask.Count; i++)
        {
            TaskItem item = myTask[i];
            Table info = LuaTool.CreateLuaTable();
            info = LuaTool.ObjectToLuaTable(item);
            allInfo[i+1] = info;
        }
        return allInfo;
    }
    /// <summary>
    /// Returns a nested table, acc_id → 1-based array of task tables.
    /// </summary>
    public Table GetMyChildrenTaskTable()
    {
        if (childrenTaskDic == null) return null;
        Table allInfo = LuaTool.CreateLuaTable();
        foreach (KeyValuePair<string, List<TaskItem>> kv in childrenTaskDic)
        {
            Table tasksTable = LuaTool.CreateLuaTable();
            for (int i = 0; i < kv.Value.Count; i++)
            {
                Table info = LuaTool.ObjectToLuaTable(kv.Value[i]);
                tasksTable[i + 1] = info;
            }
            allInfo[kv.Key] = tasksTable;
        }
        return allInfo;
    }

    /// <summary>
    /// Sets state 3 on every task of that account whose id matches; an unknown account or a null
    /// list leaves everything unchanged.
    /// </summary>
    public void SetMyChildrenTaskByTaskId(string accid, int task_id)
    {
        if (childrenTaskDic.ContainsKey(accid))
        {
            List<TaskItem> tasks = childrenTaskDic[accid];
            if (tasks == null) return;
            for (int i = 0; i < tasks.Count; i++)
            {
                TaskItem item = tasks[i];
                if (item.id == task_id)
                {
                    item.state = 3;
                }
            }
        }
    }
    /// <summary>
    /// Resets all data fields for a fresh session but leaves the Lua callbacks registered.
    /// </summary>
    public void InitHaulbackData()
    {
        haulBackDic.Clear();
        unbindsTimeDic.Clear();
        myTask.Clear();
        invite_code = string.Empty;
        myChildren.Clear();
        childrenTaskDic.Clear();
        bindCode = string.Empty;
        masterInfo = null;
    }
}
