/*
 * Moves Msdk relation and group results into Lua. The query methods queue one-shot callbacks on
 * OnQueryRelation, and OnRelationEvent, subscribed by Init, takes and clears that chain before
 * running it. The Update methods write person data into the global Lua table PlatGameFriendsData
 * and call its Lua functions to report it to the server. Group callbacks each fire once and are
 * then cleared. The class also keeps, for each friend, whether an invite can be sent, allowing one
 * a day and storing the time of the last share through CustomPlayerPrefs under the account id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using SDKManager;
using telnorix.proto.msg;

namespace SDKManager
{
    public class SDKFriendsManager : Singleton<SDKFriendsManager>
    {
        private bool inited = false;

        /// <summary>
        /// OnPlatInfoExceptionOnBadNetwork sets this flag. The next UpdateMyPlatData call then
        /// calls NotifyMySDKInfo and clears it.
        /// </summary>
        private bool platInfoException = false;

        /// <summary>
        /// QueryMyInfo clears this flag, and UpdateMyPlatData sets it on entry even when no data
        /// arrived.
        /// </summary>
        private bool myInfoReceived = false;

        /// <summary>
        /// Each callback receives the result code and the error code.
        /// </summary>
        public delegate void GroupCallBack(int ret, int error);
        public GroupCallBack OnBindGroup;
        public GroupCallBack OnUnbindGroup;
        public GroupCallBack OnCreateWXGroup;
        public GroupCallBack OnJoinWXGroup;
        public GroupCallBack OnJoinQQGroup;
        public GroupCallBack OnQueryGroup;
        public GroupCallBack OnQueryQQGroupKey;

        public delegate void QueryRelationCallBack(Msdk.RelationRet ret);
        public QueryRelationCallBack OnQueryRelation;
        public QueryRelationCallBack OnPlatNoGameFriends;
        /// <summary>
        /// InitFriendShareState creates the entries. An openid that is missing counts as available
        /// to invite.
        /// </summary>
        private Dictionary<string, bool> gameFriendsInviteStateList = new Dictionary<string, bool>();//key为玩家openid，value为bool类型，表明好友邀请按钮可用否

        public void Reset()
        {
        }

        /// <summary>
        /// Stops the wait UI, calls OnBindGroup once and clears it, so a later result reaches only
        /// a newly set callback.
        /// </summary>
        private void BindGroupEvent(Msdk.GroupRet ret)
        {
            UIManager.Instance.m_uiWait.StopWait();
            Debug.LogFormat("BindGroupEvent GroupRet is {0}", ret.ToString());
            if (OnBindGroup != null)
            {
                OnBindGroup(ret.code, ret.errorCode);
                OnBindGroup = null;
            }
        }

        /// <summary>
        /// Works like BindGroupEvent, but for OnUnbindGroup.
        /// </summary>
        private void UnbindGroupEvent(Msdk.GroupRet ret)
        {
            UIManager.Instance.m_uiWait.StopWait();
            Debug.LogFormat("UnbindGroupEvent GroupRet is {0}", ret.ToString());
            if (OnUnbindGroup != null)
            {
                OnUnbindGroup(ret.code, ret.errorCode);
                OnUnbindGroup = null;
            }
        }
        /// <summary>
        /// Works like BindGroupEvent, but for OnQueryQQGroupKey. HandleGroupResp also calls it for
        /// a successful key query.
        /// </summary>
        private void QueryQQGroupKeyEvent(Msdk.GroupRet ret)
        {
            UIManager.Instance.m_uiWait.StopWait();
            Debug.LogFormat("QueryQQGroupKeyEvent GroupRet is {0}", ret.ToString());
            if (OnQueryQQGroupKey != null)
            {
                OnQueryQQGroupKey(ret.code, ret.errorCode);
                OnQueryQQGroupKey = null;
            }
        }

        public void Init()
        {
            // The guard stops OnRelationEvent from being subscribed twice, which would run each
            // callback chain twice per event.
            if (inited == true) return;
            Msdk.MsdkEvent.Instance.RelationEvent += OnRelationEvent;  
            inited = true;
        }

        /// <summary>
        /// Clears OnQueryRelation first, which drops callbacks queued by QueryMyGameFriends, then
        /// adds the caller's callback ahead of UpdateMyPlatData, so the caller runs first. The
        /// method returns true only for the FACEBOOK login type.
        /// </summary>
        public bool QueryMyInfo(QueryRelationCallBack callback = null)
        {
            myInfoReceived = false;
            LOGIN_TYPE_US areaId = USSDKManager.Instance.loginTypeUs;
            OnQueryRelation = null;
            if (callback != null)
            {
                OnQueryRelation += callback;
            }
            OnQueryRelation += new QueryRelationCallBack(UpdateMyPlatData);
            Debug.Log("<QueryMyInfo> areaId ---->" + areaId);
            if (areaId == LOGIN_TYPE_US.FACEBOOK)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unlike QueryMyInfo, it does not clear the chain. Two calls before an event run
        /// UpdatePlatGameFriendsData twice.
        /// </summary>
        public bool QueryMyGameFriends(QueryRelationCallBack callback = null)
        {
            LOGIN_TYPE_US areaId =  USSDKManager.Instance.loginTypeUs;
            if (callback != null)
            {
                OnQueryRelation += callback;
            }
            OnQueryRelation += new QueryRelationCallBack(UpdatePlatGameFriendsData);
            Debug.Log("login_type -->" + areaId);
            if (areaId == LOGIN_TYPE_US.FACEBOOK)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clears the Lua friend list through ClearFriends before checking the result, so a null
        /// result leaves the list empty. Each person gets a new Lua entry from NewPerson, and the
        /// entry is filled only for a non-null person who is not the player. The method then calls
        /// NotifyPlatFriendsToServer, and any exception is only logged.
        /// </summary>
        public void UpdatePlatGameFriendsData(Msdk.RelationRet ret)
        {
            var globalTable = LuaScriptMgr.Instance.GetLuaTable("_G");
            LuaTable friendsData = globalTable["PlatGameFriendsData"] as LuaTable;
            if (friendsData == null)
            {
                Debug.LogError("Cant find Global LuaTable PlatGameFriendsData!Check whether its required in common.lua  and file exists!");
                return;
            }
            try
            {
                LuaFunction clearFunc = friendsData["ClearFriends"] as LuaFunction;
                clearFunc.Call(friendsData);

                if (ret == null || ret.persons == null)
                {
                    Debug.LogWarning("Got None friends info and will Clear PlatGameFriendsData");
                    return;
                }
                LuaFunction newPersonFunc = friendsData["NewPerson"] as LuaFunction;
                Debug.LogFormat("plat friends count {0}", ret.persons.Count);
                for (int i = 0; i < ret._persons.Count; i++)
                {
                    Msdk.PersonInfo person = ret._persons[i];
                    var newPerson = newPersonFunc.Call(friendsData);
                    LuaTable t = newPerson[0] as LuaTable;
                    Debug.Log("friend:" + person.ToString());
                    // Comparing against the player's own openId keeps the player out of the friend
                    // list.
                    if (person != null && person.openId != Singleton<LoginManager>.Instance.GetOpenId())
                    {
                        t["nickName"] = person.nickName;
                        t["openId"] = person.openId;
                        t["sex"] = person.gender;
                        t["pictureSmall"] = person.pictureSmall;
                        t["timestamp"] = person.timestamp;
                        t["isFriend"] = person.isFriend;
                        t["facebookId"] = person.facebookId;
                        
                        Debug.Log("--------------person---------------" + i);
                        Debug.Log("picture:" + person.pictureSmall);
                        Debug.Log("nickName:" + person.nickName);
                        Debug.Log("--------------person---------------" + i);
                        Debug.Log("设置好友平台数据  openId = " + person.openId + "_facebookId = " + person.facebookId);
                    }
                    else
                    {
                        Debug.LogFormat("plat friend info error ");
                    }
                }
                LuaFunction notifyPlatFriends = friendsData["NotifyPlatFriendsToServer"] as LuaFunction;
                notifyPlatFriends.Call(friendsData);
                notifyPlatFriends.Dispose();
                newPersonFunc.Dispose();
                clearFunc.Dispose();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        /// <summary>
        /// With no data, myInfo gets defaults: an empty name, the current openId, "男", and a
        /// timestamp equal to the current second of the minute (0–59). With data, each non-null
        /// person overwrites myInfo, so the last one wins. In both paths the server is notified
        /// only if platInfoException was set.
        /// </summary>
        private void UpdateMyPlatData(Msdk.RelationRet ret)
        {
            myInfoReceived = true;
            var globalTable = LuaScriptMgr.Instance.GetLuaTable("_G");
            LuaTable friendsData = globalTable["PlatGameFriendsData"] as LuaTable;
            if (friendsData == null)
            {
                Debug.LogError("Cant find Global LuaTable PlatGameFriendsData!Check whether its required in common.lua  and file exists!");
                return;
            }
            LuaTable myInfo = friendsData["myInfo"] as LuaTable;
            if (ret == null || ret.persons == null)
            {
                try
                {
                    Debug.LogWarning("Got None myInfo  and will Clear PlatGameFriendsData");
                    myInfo["nickName"] = string.Empty;
                    myInfo["openId"] = Singleton<LoginManager>.Instance.GetOpenId();
                    myInfo["sex"] = "男";
                    myInfo["pictureSmall"] = string.Empty;
                    myInfo["timestamp"] = System.DateTime.Now.Second;
                    myInfo["isFriend"] = "false";
                    Debug.LogError("Query my Plat info fail!,no data was got!");
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
                if (platInfoException)
                {
                    NotifyMySDKInfo();
                    platInfoException = false;
                }
                return;
            }
            try
            {
                for (int i = 0; i < ret._persons.Count; i++)
                {
                    Msdk.PersonInfo person = ret._persons[i];
                    if (person != null)
                    {
                        Debug.Log(person.ToString());
                        myInfo["nickName"] = person.nickName;
                        myInfo["openId"] = person.openId;
                        myInfo["sex"] = person.gender;
                        // The large picture is stored under the pictureSmall key.
                        myInfo["pictureSmall"] = person.pictureLarge;
                        myInfo["timestamp"] = person.timestamp;
                        myInfo["isFriend"] = person.isFriend;
                        Debug.LogFormat("my plat  info {0}", person.ToString());
                    }
                }
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
            if (platInfoException)
            {
                NotifyMySDKInfo();
                platInfoException = false;
            }
        }

        /// <summary>
        /// Differs from UpdateMyPlatData in three ways: it also fills iconTexture and facebookId,
        /// it calls NotifyMySDKInfo for every non-null person whatever platInfoException holds, and
        /// it never sets myInfoReceived.
        /// </summary>
        public void UpdateMyPlatData1(Msdk.RelationRet ret)
        {
            var globalTable = LuaScriptMgr.Instance.GetLuaTable("_G");
            LuaTable friendsData = globalTable["PlatGameFriendsData"] as LuaTable;
            if (friendsData == null)
            {
                Debug.LogError("Cant find Global LuaTable PlatGameFriendsData!Check whether its required in common.lua  and file exists!");
                return;
            }
            LuaTable myInfo = friendsData["myInfo"] as LuaTable;
            if (ret == null || ret.persons == null)
            {
                Debug.Log("ret.persons ----------------------null");
                try
                {
                    Debug.LogWarning("Got None myInfo  and will Clear PlatGameFriendsData");
                    myInfo["nickName"] = string.Empty;
                    myInfo["openId"] = Singleton<LoginManager>.Instance.GetOpenId();
                    myInfo["sex"] = "男";
                    myInfo["pictureSmall"] = string.Empty;
                    myInfo["iconTexture"] = string.Empty;
                    myInfo["timestamp"] = System.DateTime.Now.Second;
                    myInfo["isFriend"] = "false";
                    Debug.Log("PlatGameFriendData lua init data by local logic");
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
                if (platInfoException)
                {
                    NotifyMySDKInfo();
                    platInfoException = false;
                }
                return;
            }
            try
            {
                for (int i = 0; i < ret._persons.Count; i++)
                {
                    Msdk.PersonInfo person = ret._persons[i];
                    if (person != null)
                    {
                        Debug.Log("person-----------------" + person.ToString());
                        myInfo["nickName"] = person.nickName;
                        myInfo["openId"] = person.openId;
                        myInfo["sex"] = person.gender;
                        myInfo["pictureSmall"] = person.pictureSmall;
                        myInfo["iconTexture"] = person.pictureSmall;
                        myInfo["timestamp"] = person.timestamp;
                        myInfo["isFriend"] = person.isFriend;
                        myInfo["facebookId"] = person.facebookId;
                        NotifyMySDKInfo();
                    }
                }
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        private void UpdatePlatNoGameFriendsData(Msdk.RelationRet ret)
        {
            // Unsubscribing itself first makes the handler run once per subscription, even when
            // the Lua table is missing.
            OnPlatNoGameFriends -= UpdatePlatNoGameFriendsData;

            var globalTable = LuaScriptMgr.Instance.GetLuaTable("_G");
            LuaTable friendsData = globalTable["PlatGameFriendsData"] as LuaTable;
            if (friendsData == null)
            {
                Debug.Log("同步平台[非玩此游戏的好友]数据失败_全局lua变量PlatGameFriendsData不存在");
                return;
            }
            try
            {
                if (ret == null || ret.persons == null)
                {
                    Debug.Log("同步平台[非玩此游戏的好友]数据失败_此用户平台好友无【没有玩游戏的玩家】");
                    return;
                }

                // Entries are added through NewNoGamePlatFriends without clearing first. Lua is
                // then told about the update through NotifyUpdataNoGamePlatFriends.
                LuaFunction newNoGamePlatFriendFunc = friendsData["NewNoGamePlatFriends"] as LuaFunction;
                Debug.Log("同步平台[非玩此游戏的好友]数据总个数：" + ret.persons.Count);
                for (int i = 0; i < ret._persons.Count; i++)
                {
                    Msdk.PersonInfo person = ret._persons[i];
                    var newNoGamePlatFriend = newNoGamePlatFriendFunc.Call(friendsData);
                    LuaTable t = newNoGamePlatFriend[0] as LuaTable;
                    if (person != null && person.openId != Singleton<LoginManager>.Instance.GetOpenId())
                    {
                        t["nickName"] = person.nickName;
                        t["openId"] = person.openId;
                        t["sex"] = person.gender;
                        t["pictureSmall"] = person.pictureLarge;
                        t["timestamp"] = person.timestamp;
                        t["isFriend"] = person.isFriend;

                        Debug.Log("设置[非玩次游戏]好友平台数据,openId = " + person.openId + "_facebookId = " + person.facebookId);
                    }
                    else
                    {
                        Debug.LogFormat("plat friend info error ");
                    }
                }
                newNoGamePlatFriendFunc.Dispose();

                LuaFunction updateNoPlayPlatFriendsData = friendsData["NotifyUpdataNoGamePlatFriends"] as LuaFunction;

                updateNoPlayPlatFriendsData.Call(friendsData);
                updateNoPlayPlatFriendsData.Dispose();

            }
            catch (Exception e)
            {
                Debug.Log("--------ageException-----:" + e.ToString());
                Debug.LogException(e);
            }
        }

        /// <summary>
        /// Calls NotifyMyInfoToServer, then SetPlatType with the login type cast to int. An
        /// exception from either call is only logged.
        /// </summary>
        public void NotifyMySDKInfo()
        {
            Debug.Log("NotifyMySDKInfo");
            var globalTable = LuaScriptMgr.Instance.GetLuaTable("_G");
            LuaTable friendsData = globalTable["PlatGameFriendsData"] as LuaTable;
            if (friendsData == null)
            {
                Debug.LogError("Cant find Global LuaTable PlatGameFriendsData!Check whether its required in common.lua  and file exists!");
                return;
            }
            try
            {
                Debug.Log("调用www下载头像");
                LuaFunction notifyMyInfo = friendsData["NotifyMyInfoToServer"] as LuaFunction;
                notifyMyInfo.Call(friendsData);
                notifyMyInfo.Dispose();

                LuaFunction setPlatType = friendsData["SetPlatType"] as LuaFunction;
                setPlatType.Call(friendsData, (int)USSDKManager.Instance.loginTypeUs);
                setPlatType.Dispose();

            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        void OnPlatInfoExceptionOnBadNetwork()
        {
            platInfoException = true;
        }

        /// <summary>
        /// Only openids already known are updated. The share is marked unavailable, and
        /// DateTime.Now.Ticks is saved as a string under the account id.
        /// </summary>
        public void OnFriendShare(string openid)
        {
            if (gameFriendsInviteStateList.ContainsKey(openid))
            {
                gameFriendsInviteStateList[openid] = false;
                CustomPlayerPrefs.SetString(Singleton<MainPlayer>.Instance.AccountID, openid, System.DateTime.Now.Ticks.ToString());
                CustomPlayerPrefs.Save(Singleton<MainPlayer>.Instance.AccountID);
            }
        }

        /// <summary>
        /// The first call for an openid adds it as available without reading the stored time. Later
        /// calls read the stored ticks and allow a share only once a full day has passed. For
        /// example, a share on day D at 10:00 becomes available after D+1 at 10:00. The default "0"
        /// gives DateTime(0) plus one day, which is past, and so does an unparseable value, so both
        /// count as available.
        /// </summary>
        public void InitFriendShareState(string openid)
        {
            if (gameFriendsInviteStateList.ContainsKey(openid))
            {
                bool state = false;
                string lastFriendShare = CustomPlayerPrefs.GetString(Singleton<MainPlayer>.Instance.AccountID, openid, "0");
                long time = 0;
                if (!string.IsNullOrEmpty(lastFriendShare) && long.TryParse(lastFriendShare, out time))
                {
                    DateTime shareDate = new DateTime(time);
                    DateTime nextShareDate = shareDate.AddDays(1.0f);
                    if (nextShareDate.Ticks < System.DateTime.Now.Ticks)
                    {
                        state = true;
                    }
                    else
                    {
                        state = false;
                    }
                }
                else
                {
                    state = true;
                }
                gameFriendsInviteStateList[openid] = state;
            }
            else
            {
                gameFriendsInviteStateList.Add(openid, true);
            }
        }

        public bool ShareToFriendAvalible(string openid)
        {
            return (gameFriendsInviteStateList.ContainsKey(openid) == false || gameFriendsInviteStateList[openid] == true);
        }

        private void HandleGroupResp(Pack pack)
        {
            // Unregistering first means each registration handles only one response.
            GameSystem.Instance.mNetworkManager.m_platMsgHandler.UnregisterHandler((ushort)telnorix.proto.msg.MsgID.CorpsJoinGroupRespID, new MsgHandler<Pack>.Handle(HandleGroupResp));
            var resp = pack.Deserialize<CorpsJoinGroupResp>();
            Debug.LogFormat("handleGroupResp:{0},{1},{2},{3},{4}", resp.result,resp.optype, resp.group_key, resp.retmsg, resp.platcode);
            // A successful query is turned into a GroupRet for QueryQQGroupKeyEvent, and a
            // successful quit into one for UnbindGroupEvent.
            if (resp != null && resp.result == 0)
            {
                if (resp.optype == CorpsJoinGroupType.query)
                {
                    Msdk.GroupRet ret = new Msdk.GroupRet();
                    ret.flag = 0;
                    ret.errorCode = resp.platcode;
                    ret.desc = resp.retmsg;
                    ret.mQQGroupInfo.groupKey = resp.group_key;
                    ret.mQQGroupInfo.groupOpenid = resp.groupopenid;
                    QueryQQGroupKeyEvent(ret);
                    return;
                }
                else if (resp.optype == CorpsJoinGroupType.quit)
                {
                    Msdk.GroupRet ret = new Msdk.GroupRet();
                    ret.flag = 0;
                    ret.errorCode = resp.platcode;
                    ret.desc = resp.retmsg;
                    UnbindGroupEvent(ret);
                    return;
                }
            }
            // A failure or any other optype calls both callbacks with resp.result and 0, and does
            // not clear either of them.
            if (OnQueryGroup != null)
            {
                OnQueryGroup(resp.result, 0);
            }
            if (OnQueryQQGroupKey != null)
            {
                OnQueryQQGroupKey(resp.result, 0);
            }
        }
        private void OnRelationEvent(Msdk.RelationRet ret)
        {
            Debug.LogFormat("RelationRet is {0}", ret.ToString());
            if (OnQueryRelation != null)
            {
                // The chain is copied and cleared before it runs, so a callback that queues a new
                // query attaches it to the next event instead of having it erased here.
                QueryRelationCallBack callback = OnQueryRelation;
                OnQueryRelation = null;
                callback(ret);
            }
        }
    }
}
